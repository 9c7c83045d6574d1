/*
 * Maps menu_section_modifies for FreeSql with item_id as the primary key, so key lookups, updates
 * and deletes address a row by item id. Its columns mirror the section-items mapping, and its
 * navigations point at ModifyItems and LanguageList instead. Every property is serialized, so
 * loaded modifies and translations appear in JSON and unloaded ones appear as null.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace MenuXlsImport.Entity.Menus
{
    ///<summary>
    /// 单项
    ///</summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "menu_section_modifies")]
    public class ItemIDMenuSectionModifies
    {
        [JsonProperty, Column(Name = "id", IsIdentity = true)]
        public UInt32 Id { get; set; } = 0;
        /// <summary>
        /// Colours default to empty strings, so new rows store empty text rather than NULL.
        /// </summary>
        [JsonProperty, Column(Name = "bg_color", DbType = "varchar(45)")]
        public String BgColor { get; set; } = "";
        [JsonProperty, Column(Name = "font_color", DbType = "varchar(45)")]
        public String FontColor { get; set; } = "";
        [JsonProperty, Column(Name = "item_id", IsPrimary = true)]
        public UInt32 ItemId { get; set; } = 0;
        [JsonProperty, Column(Name = "max")]
        public Int32? Max { get; set; } = 0;
        [JsonProperty, Column(Name = "min")]
        public Int32? Min { get; set; } = 0;
        [JsonProperty, Column(Name = "multiple_select")]
        public Byte? MultipleSelect { get; set; } = 0;
        [JsonProperty, Column(Name = "price")]
        public decimal? Price { get; set; } = 0;
        [JsonProperty, Column(Name = "price_active")]
        public Boolean PriceActive { get; set; } = false;
        [JsonProperty, Column(Name = "repeat", DbType = "tinyint(4)")]
        public sbyte? Repeat { get; set; } = 0;
        [JsonProperty, Column(Name = "section_id")]
        public UInt32? SectionId { get; set; } = 0;
        /// <summary>
        /// Sort is signed and nullable with a start of 10000, while Max, Min, Repeat and Status
        /// start at 0.
        /// </summary>
        [JsonProperty, Column(Name = "sort")]
        public Int32? Sort { get; set; } = 10000;
        [JsonProperty, Column(Name = "status")]
        public sbyte? Status { get; set; } = 0;
        /// <summary>
        /// Excluded from insert and update, so these defaults are never written.
        /// </summary>
        [JsonProperty, Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        [JsonProperty, Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; } = DateTime.Now;
        /// <summary>
        /// Modify and Modifies navigate through this row's ItemId.
        /// </summary>
        [JsonProperty, Navigate("ItemId")]
        public ModifyItems Modify { get; set; }
        /// <summary>
        /// Matches ModifyItems whose Id equals this row's ItemId. For ItemId 9 it holds modify 9,
        /// the same row Modify resolves to.
        /// </summary>
        [JsonProperty, Navigate("Id")]
        public List<ModifyItems> Modifies { get; set; }
        /// <summary>
        /// Translations are bound by RefId against ItemId, the key in this mapping.
        /// </summary>
        [JsonProperty, Navigate("RefId")]
        public List<LanguageList> Language { get; set; }
    }
}
