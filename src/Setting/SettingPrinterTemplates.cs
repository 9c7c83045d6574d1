/*
 * Maps the setting_printer_templates table, one row per print template; on a new object, copies,
 * copies style, owner, sort and status all start at 1. Its format rows live in
 * setting_printer_formats and reach it through two lists. FreeSql loads Formats, while FormatList
 * is the one JSON carries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Setting
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "setting_printer_templates")]
	public class SettingPrinterTemplates 
    {
        [JsonProperty,Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }
       
        [JsonProperty,Column(Name = "separate", DbType = "tinyint")]
        public sbyte Separate { get; set; }
       
        [JsonProperty,Column(Name = "title", DbType = "varchar(45)")]
        public string Title { get; set; }
       
        [JsonProperty,Column(Name = "language", DbType = "varchar(45)")]
        public string Language { get; set; }
       
        /// <summary>
        /// Nullable but set to 1 on construction, so null appears only when a stored row or
        /// incoming JSON sets it.
        /// </summary>
        [JsonProperty,Column(Name = "type", DbType = "tinyint")]
        public sbyte? Type { get; set; } = 1;
       
        [JsonProperty,Column(Name = "copies", DbType = "tinyint unsigned")]
        public byte Copies { get; set; } = 1;
       
        [JsonProperty,Column(Name = "copies_style", DbType = "tinyint unsigned")]
        public byte CopiesStyle { get; set; } = 1;
       
        [JsonProperty,Column(Name = "owner", DbType = "tinyint unsigned")]
        public byte Owner { get; set; } = 1;
       
        [JsonProperty,Column(Name = "sort", DbType = "int")]
        public int Sort { get; set; } = 1;
       
        [JsonProperty,Column(Name = "status", DbType = "tinyint")]
        public sbyte Status { get; set; } = 1;
       
        [JsonProperty,Column(Name = "created_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime CreatedAt { get; set; }
       
        [JsonProperty,Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime UpdatedAt { get; set; }
       
        /// <summary>
        /// Serialized to and from JSON but has no Navigate attribute, so filling it from loaded
        /// formats is up to the caller.
        /// </summary>
        [JsonProperty]
        public List<SettingPrinterFormats> FormatList { get; set; }
        /// <summary>
        /// Loaded from format rows whose ParentId equals this Id; it has no [JsonProperty], so it
        /// never appears in JSON.
        /// </summary>
        [FreeSql.DataAnnotations.Navigate("ParentId")]
        public List<SettingPrinterFormats> Formats { get; set; }
    }

}
