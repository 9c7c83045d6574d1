/*
 * Maps the menu_section_items table. Each row places a menu item, referenced by ItemId, into an
 * optional section with its own colours, price, limits and sort. Serializing a row pulls in the
 * loaded MenuItems. Because MenuItems writes only its columns and Language, the JSON nesting stops
 * there without looping back to sections.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "menu_section_items")]
    public class MiddleMenuSectionItems
    {
        [JsonProperty]
        [Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "bg_color", DbType = "varchar(45)")]
        public string BgColor { get; set; }

        [JsonProperty]
        [Column(Name = "font_color", DbType = "varchar(45)")]
        public string FontColor { get; set; }

        [JsonProperty]
        [Column(Name = "item_id")]
        public uint ItemId { get; set; }

        [JsonProperty]
        [Column(Name = "max")]
        public int? Max { get; set; }

        [JsonProperty]
        [Column(Name = "min")]
        public int? Min { get; set; }

        [JsonProperty]
        [Column(Name = "multiple_select")]
        public byte? MultipleSelect { get; set; }

        [JsonProperty]
        [Column(Name = "price")]
        public decimal? Price { get; set; }

        /// <summary>
        /// Not nullable, so a row created without a value holds false, and false is written on
        /// insert.
        /// </summary>
        [JsonProperty]
        [Column(Name = "price_active")]
        public bool PriceActive { get; set; }

        /// <summary>
        /// A signed tinyint mapped to sbyte?, while MiddleMenuSections.Repeat is a bool?.
        /// </summary>
        [JsonProperty]
        [Column(Name = "repeat", DbType = "tinyint(4)")]
        public sbyte? Repeat { get; set; }

        /// <summary>
        /// Nullable, so a row may belong to no section. MiddleMenuSections.SectionItemLists gathers
        /// the rows whose SectionId equals a section's Id.
        /// </summary>
        [JsonProperty]
        [Column(Name = "section_id")]
        public uint? SectionId { get; set; }

        [JsonProperty]
        [Column(Name = "sort")]
        public int? Sort { get; set; }

        [JsonProperty]
        [Column(Name = "status")]
        public bool? Status { get; set; }

        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; }

        /// <summary>
        /// Item matches on ItemId and Items on Id; both are serialized, so the linked menu item is
        /// written out in full.
        /// </summary>
        [JsonProperty]
        [Navigate("ItemId")]
        public MenuItems Item { get; set; }

        [JsonProperty]
        [Navigate("Id")]
        public List<MenuItems> Items { get; set; }

        /// <summary>
        /// Translation rows whose RefId equals this row's Id.
        /// </summary>
        [JsonProperty]
        [Navigate("RefId")]
        public List<LanguageList> Language { get; set; }
    }
}
