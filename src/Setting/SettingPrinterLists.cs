/*
 * Maps the setting_printer_lists table, one row per printer, with an optional FormatId and the
 * fields Ip, PrinterName, Model and Package. Only [JsonProperty] members are serialized, and here
 * that is every property. The database generates Id on insert, and the timestamps are read-only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Setting
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "setting_printer_lists")]
	public class SettingPrinterLists 
    {
        [JsonProperty,Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }
       
        /// <summary>
        /// Nullable, so a printer can have no format, and null is stored as SQL NULL.
        /// </summary>
        [JsonProperty,Column(Name = "format_id")]
        public uint ? FormatId { get; set; }
       
        [JsonProperty,Column(Name = "ip", DbType = "varchar(45)")]
        public string Ip { get; set; }
       
        [JsonProperty,Column(Name = "title", DbType = "varchar(45)")]
        public string Title { get; set; }
       
        [JsonProperty,Column(Name = "printer_name", DbType = "varchar(45)")]
        public string PrinterName { get; set; }
       
        [JsonProperty,Column(Name = "model", DbType = "varchar(45)")]
        public string Model { get; set; }
       
        [JsonProperty,Column(Name = "paper_size")]
        public double PaperSize { get; set; }
       
        [JsonProperty,Column(Name = "sort")]
        public uint? Sort { get; set; }
       
        [JsonProperty,Column(Name = "type")]
        public byte Type { get; set; }
       
        /// <summary>
        /// Nullable, unlike Type, so a row can leave the com_type column empty.
        /// </summary>
        [JsonProperty,Column(Name = "com_type")]
        public byte? COMType { get; set; }
       
        [JsonProperty,Column(Name = "package", DbType = "varchar(45)")]
        public string Package { get; set; }
       
        /// <summary>
        /// Non-nullable here, so a new object holds DateTime.MinValue until the row is read back
        /// from the database.
        /// </summary>
        [JsonProperty,Column(Name = "created_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime CreatedAt { get; set; }
       
        [JsonProperty,Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime UpdatedAt { get; set; }
       
    }

}
