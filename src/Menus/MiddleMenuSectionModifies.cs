/*
 * Maps the menu_section_modifies table, which has the same columns as menu_section_items but whose
 * ItemId points to a ModifyItems row instead of a menu item. Rows hang off a section through the
 * nullable SectionId and carry display colours, limits, price settings and sort. All columns and
 * the three navigation properties are serialized.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "menu_section_modifies")]
    public class MiddleMenuSectionModifies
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

        /// <summary>
        /// Used by Modify as the key of a ModifyItems row.
        /// </summary>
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
        /// Non-nullable, so a new row defaults to false and writes false on insert.
        /// </summary>
        [JsonProperty]
        [Column(Name = "price_active")]
        public bool PriceActive { get; set; }

        [JsonProperty]
        [Column(Name = "repeat", DbType = "tinyint(4)")]
        public sbyte? Repeat { get; set; }

        /// <summary>
        /// Matched by MiddleMenuSections.SectionModifyLists against a section's Id. A null value
        /// leaves the row in no section.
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
        /// Modify matches on ItemId and Modifies on Id; both are serialized with the row.
        /// </summary>
        [JsonProperty]
        [Navigate("ItemId")]
        public ModifyItems Modify { get; set; }

        /// <summary>
        /// This is a list navigation, so FreeSql matches ModifyItems.Id against this row's Id
        /// rather than using ItemId, as Modify does.
        /// </summary>
        [JsonProperty]
        [Navigate("Id")]
        public List<ModifyItems> Modifies { get; set; }

        [JsonProperty]
        [Navigate("RefId")]
        public List<LanguageList> Language { get; set; }
    }
}
