/*
 * Maps the menu_item_to_sections link table, which attaches a section to a menu item with optional
 * Max, Min and Repeat settings and a sort position. Only the column properties are written to
 * JSON; the three navigation properties are load targets for FreeSql alone.
 */
using FreeSql.DataAnnotations;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "menu_item_to_sections")]
    public class MenuItemToSections
    {
        [JsonProperty]
        [Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "item_id", DbType = "int unsigned")]
        public uint ItemId { get; set; }

        [JsonProperty]
        [Column(Name = "section_id", DbType = "int unsigned")]
        public uint SectionId { get; set; }

        /// <summary>
        /// Max, Min and Repeat are nullable, so a link row can leave them NULL instead of storing 0
        /// or false.
        /// </summary>
        [JsonProperty]
        [Column(Name = "max")]
        public uint? Max { get; set; }

        [JsonProperty]
        [Column(Name = "min")]
        public uint? Min { get; set; }

        [JsonProperty]
        [Column(Name = "repeat")]
        public bool? Repeat { get; set; }

        [JsonProperty]
        [Column(Name = "sort", DbType = "int unsigned")]
        public uint Sort { get; set; }

        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; }

        [Navigate("SectionId")]
        public MenuSections Section { get; set; }

        [Navigate("SectionId")]
        public List<MenuSections> SectionLists { get; set; }

        /// <summary>
        /// As a list, this matches a SectionId property on ItemIDMenuSectionItems against this
        /// row's Id. It does not match against this row's SectionId, as Section does.
        /// </summary>
        [Navigate("SectionId")]
        public List<ItemIDMenuSectionItems> SectionItemLists { get; set; }
    }
}
