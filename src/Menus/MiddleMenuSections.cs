/*
 * Maps the menu_sections table: a named group with min and max limits, a repeat flag, colours and
 * a sort. It gathers its section items and section modifies through their SectionId. Every
 * property is serialized, including all five navigation properties. A section loaded with its
 * includes is therefore written out with its items, their menu items and its modifies nested
 * inside.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "menu_sections")]
    public class MiddleMenuSections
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
        [Column(Name = "name", DbType = "varchar(45)")]
        public string Name { get; set; }

        [JsonProperty]
        [Column(Name = "min")]
        public int? Min { get; set; }

        [JsonProperty]
        [Column(Name = "max")]
        public int? Max { get; set; }

        [JsonProperty]
        [Column(Name = "repeat")]
        public bool? Repeat { get; set; }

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
        /// This is a single navigation, so Id is read as this section's own key, and the section
        /// item whose primary key equals it is loaded.
        /// </summary>
        [JsonProperty]
        [Navigate("Id")]
        public MiddleMenuSectionItems SectionItem { get; set; }

        /// <summary>
        /// Rows of menu_section_items whose SectionId equals this section's Id. Items with a null
        /// SectionId never appear here.
        /// </summary>
        [JsonProperty]
        [Navigate("SectionId")]
        public List<MiddleMenuSectionItems> SectionItemLists { get; set; }

        [JsonProperty]
        [Navigate("Id")]
        public MiddleMenuSectionModifies SectionModify { get; set; }

        [JsonProperty]
        [Navigate("SectionId")]
        public List<MiddleMenuSectionModifies> SectionModifyLists { get; set; }

        /// <summary>
        /// Translations whose RefId equals this section's Id.
        /// </summary>
        [JsonProperty]
        [Navigate("RefId")]
        public List<LanguageList> Language { get; set; }
    }
}
