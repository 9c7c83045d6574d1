/*
 * Maps one row of the setting_cash_drawer_lists table through FreeSql. Because serialization is
 * opt-in, Newtonsoft writes only the [JsonProperty] members. The database generates Id on insert,
 * and the code only reads the two timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Setting
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "setting_cash_drawer_lists")]
	public class SettingCashDrawerLists 
    {
        [JsonProperty,Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }
       
        [JsonProperty,Column(Name = "device_model", DbType = "varchar(45)")]
        public string DeviceModel { get; set; }
       
        [JsonProperty,Column(Name = "name", DbType = "varchar(45)")]
        public string Name { get; set; }
       
        /// <summary>
        /// Stored in a json column but held as a raw string; nothing here parses or validates its
        /// content.
        /// </summary>
        [JsonProperty,Column(Name = "permission", DbType = "json")]
        public string Permission { get; set; }
       
        [JsonProperty,Column(Name = "printer")]
        public uint? Printer { get; set; }
       
        [JsonProperty,Column(Name = "sort")]
        public int? Sort { get; set; }
       
        /// <summary>
        /// CanInsert and CanUpdate set to false keep both timestamps out of INSERT and UPDATE
        /// statements, so their values come from the database and are only read back.
        /// </summary>
        [JsonProperty,Column(Name = "created_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?CreatedAt { get; set; }
       
        [JsonProperty,Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?UpdatedAt { get; set; }
       
    }

}
