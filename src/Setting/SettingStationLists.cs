/*
 * Maps the setting_station_lists table, one row per station. It holds the ids of the station's
 * cash drawer, receipt printer and terminal as plain unsigned columns, with no navigation to those
 * rows. Per-station options are reached through OptionList. The database generates Id on insert,
 * and the timestamps are read-only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Setting
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "setting_station_lists")]
	public class SettingStationLists 
    {
        [JsonProperty,Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }
       
        [JsonProperty,Column(Name = "caller_id", DbType = "tinyint")]
        public sbyte? CallerId { get; set; }
       
        /// <summary>
        /// Non-nullable, unlike ReceiptPrinter and Terminal, so a station without a drawer is
        /// stored with 0 rather than null.
        /// </summary>
        [JsonProperty,Column(Name = "cash_drawer", DbType = "int unsigned")]
        public uint CashDrawer { get; set; }
       
        [JsonProperty,Column(Name = "name", DbType = "varchar(45)")]
        public string Name { get; set; }
       
        [JsonProperty,Column(Name = "receipt_printer", DbType = "int unsigned")]
        public uint? ReceiptPrinter { get; set; }
       
        [JsonProperty,Column(Name = "serial_number", DbType = "varchar(145)")]
        public string SerialNumber { get; set; }
       
        [JsonProperty,Column(Name = "terminal", DbType = "int unsigned")]
        public uint? Terminal { get; set; }
       
        [JsonProperty,Column(Name = "sort")]
        public uint ? Sort { get; set; }
       
        [JsonProperty,Column(Name = "created_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?CreatedAt { get; set; }
       
        [JsonProperty,Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?UpdatedAt { get; set; }
       
        /// <summary>
        /// Filled from SettingStationOptions rows whose StationId equals this Id when the load is
        /// requested. It has no [JsonProperty], so it is excluded from JSON.
        /// </summary>
        [FreeSql.DataAnnotations.Navigate("StationId")]
        public List<SettingStationOptions> OptionList { get; set; }
    }

}
