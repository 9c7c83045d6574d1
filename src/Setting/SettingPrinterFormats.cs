/*
 * Maps the setting_printer_formats table, where each row belongs to a printer template through
 * ParentId. SettingPrinterTemplates.Formats gathers these rows by matching ParentId to the
 * template's Id. Several properties carry initializers, so a newly constructed object already
 * holds defaults before anything is set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Setting
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "setting_printer_formats")]
	public class SettingPrinterFormats 
    {
        [JsonProperty,Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }
       
        [JsonProperty,Column(Name = "title", DbType = "varchar(45)")]
        public string Title { get; set; }
       
        [JsonProperty,Column(Name = "type", DbType = "tinyint")]
        public sbyte Type { get; set; }
       
        [JsonProperty,Column(Name = "alignment", DbType = "tinyint unsigned")]
        public byte Alignment { get; set; }
       
        /// <summary>
        /// The initializers here and below (Fontsize 10, Fontstyle 0, Owner 1, Sort 1, Status 1,
        /// Width 1) only shape new objects and JSON that omits the field. A row read by FreeSql
        /// overwrites them with the stored values.
        /// </summary>
        [JsonProperty,Column(Name = "fontsize", DbType = "int")]
        public int Fontsize { get; set; } = 10;
       
        [JsonProperty,Column(Name = "fontstyle", DbType = "tinyint unsigned")]
        public byte? Fontstyle { get; set; } = 0;
       
        [JsonProperty,Column(Name = "height", DbType = "int")]
        public int Height { get; set; }
       
        [JsonProperty,Column(Name = "notes", DbType = "tinytext")]
        public string Notes { get; set; }
       
        [JsonProperty,Column(Name = "offset")]
        public float Offset { get; set; }
       
        [JsonProperty,Column(Name = "owner", DbType = "tinyint")]
        public sbyte Owner { get; set; } = 1;
       
        /// <summary>
        /// Non-nullable, so an unset value is written as 0 rather than null.
        /// </summary>
        [JsonProperty,Column(Name = "parent_id", DbType = "int unsigned")]
        public uint ParentId { get; set; }
       
        [JsonProperty,Column(Name = "sort", DbType = "int")]
        public int Sort { get; set; } = 1;
       
        [JsonProperty,Column(Name = "status", DbType = "tinyint")]
        public sbyte Status { get; set; } = 1;
       
        [JsonProperty,Column(Name = "width")]
        public float Width { get; set; } = 1;
       
        /// <summary>
        /// Until FreeSql reads the row back, a new object holds DateTime.MinValue here. That value
        /// is never sent, since the column is excluded from inserts and updates.
        /// </summary>
        [JsonProperty,Column(Name = "created_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime CreatedAt { get; set; }
       
        [JsonProperty,Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime UpdatedAt { get; set; }
       
    }

}
