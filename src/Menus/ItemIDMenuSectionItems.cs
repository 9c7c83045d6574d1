/*
 * Maps menu_section_items for FreeSql with item_id as the primary key, so updates, deletes and key
 * lookups address a row by item id. Every property, navigations included, carries JsonProperty, so
 * a loaded item and its language rows go out in JSON with the row, and unloaded ones serialize as
 * null. Its columns match the section-modifies mapping and differ only in table and navigation
 * targets.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace MenuXlsImport.Entity.Menus
{
    ///<summary>
    /// 菜单Items
    ///</summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "menu_section_items")]
    public class ItemIDMenuSectionItems
    {
        [JsonProperty, Column(Name = "id", IsIdentity = true)]
        public UInt32 Id { get; set; } = 0;
        /// <summary>
        /// The colour columns start as empty strings, so a new row writes empty text rather than
        /// NULL.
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
        /// Sort is a signed nullable int starting at 10000, unlike the unsigned sort in the link
        /// tables.
        /// </summary>
        [JsonProperty, Column(Name = "sort")]
        public Int32? Sort { get; set; } = 10000;
        [JsonProperty, Column(Name = "status")]
        public sbyte? Status { get; set; } = 0;
        /// <summary>
        /// The timestamps are never inserted or updated from this object, so DateTime.Now here
        /// stays in memory.
        /// </summary>
        [JsonProperty, Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        [JsonProperty, Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; } = DateTime.Now;
        /// <summary>
        /// Navigates via this row's ItemId, and is serialized to JSON along with the rest.
        /// </summary>
        [JsonProperty, Navigate("ItemId")]
        public MenuItems Item { get; set; }
        /// <summary>
        /// Matches MenuItems by their Id against ItemId, the key here, so it holds the same item as
        /// Item, but in a list.
        /// </summary>
        [JsonProperty, Navigate("Id")]
        public List<MenuItems> Items { get; set; }
        /// <summary>
        /// LanguageList rows are matched on RefId against ItemId, not against the generated Id.
        /// </summary>
        [JsonProperty, Navigate("RefId")]
        public List<LanguageList> Language { get; set; }
    }
}
