/*
 * Maps menu_groups for FreeSql with a generated id key and reaches categories in two ways, both
 * serialized when loaded. Colours default to empty strings, Sort to 10000 and Status to 0.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "menu_groups")]
    public class MenuGroups
    {
        [JsonProperty, Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public UInt32 Id { get; set; } = 0;
        [JsonProperty, Column(Name = "bg_color", DbType = "varchar(45)")]
        public String BgColor { get; set; } = "";
        [JsonProperty, Column(Name = "font_color", DbType = "varchar(45)")]
        public String FontColor { get; set; } = "";
        [JsonProperty, Column(Name = "name", DbType = "varchar(45)")]
        public String Name { get; set; } = "";
        [JsonProperty, Column(Name = "sort")]
        public Int32? Sort { get; set; } = 10000;
        [JsonProperty, Column(Name = "status")]
        public sbyte? Status { get; set; } = 0;
        /// <summary>
        /// Timestamps are skipped on insert and update, so the defaults stay in memory only.
        /// </summary>
        [JsonProperty, Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        [JsonProperty, Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; } = DateTime.Now;
        /// <summary>
        /// A single-row navigation through this group's own Id, so group 5 loads the category whose
        /// Id is 5, whatever that category's GroupId is.
        /// </summary>
        [JsonProperty, Navigate("Id")]
        public MenuCategories Category { get; set; }
        /// <summary>
        /// Loads every category whose GroupId equals this group's Id.
        /// </summary>
        [JsonProperty, Navigate("GroupId")]
        public List<MenuCategories> CategoryLists { get; set; }

        [JsonProperty, Navigate("RefId")]
        public List<LanguageList> Language { get; set; }
    }
}
