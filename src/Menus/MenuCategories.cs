/*
 * Maps menu_categories for FreeSql, keyed by a generated id, with a group_id column and two
 * collections attached. One holds link rows from the item-keyed mapping of
 * menu_categories_to_items, the other holds translations matched by RefId. Of the collections,
 * only the translations are serialized.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace MenuXlsImport.Entity.Menus
{
    ///<summary>
    /// 菜单类
    ///</summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "menu_categories")]
    public class MenuCategories
    {
        [JsonProperty, Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public UInt32 Id { get; set; } = 0;
        [JsonProperty, Column(Name = "bg_color", DbType = "varchar(45)")]
        public String BgColor { get; set; } = "";
        [JsonProperty, Column(Name = "font_color", DbType = "varchar(45)")]
        public String FontColor { get; set; } = "";
        [JsonProperty, Column(Name = "group_id")]
        public UInt32? GroupId { get; set; } = 0;
        [JsonProperty, Column(Name = "name", DbType = "varchar(45)")]
        public String Name { get; set; } = "";
        [JsonProperty, Column(Name = "sort")]
        public Int32? Sort { get; set; } = 10000;
        /// <summary>
        /// Status is non-nullable and starts at 1, while groups and add-ons start at 0.
        /// </summary>
        [JsonProperty, Column(Name = "status")]
        public sbyte Status { get; set; } = 1;
        /// <summary>
        /// The timestamps are inserted with the construction time and skipped on updates.
        /// </summary>
        [JsonProperty, Column(Name = "created_at", DbType = "timestamp", CanUpdate = false)]
        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        [JsonProperty, Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false)]
        public DateTime? UpdatedAt { get; set; } = DateTime.Now;
        /// <summary>
        /// Has neither a Navigate binding nor JsonProperty, so it never appears in JSON.
        /// </summary>
        public List<MenuItems> Items { get; set; }
        /// <summary>
        /// Loads link rows whose CategoryId equals this category's Id. It is not serialized.
        /// </summary>
        [Navigate("CategoryId")]
        public List<ItemIDMenuCategoriesToItems> IFC { get; set; }
        [JsonProperty, Navigate("RefId")]
        public List<LanguageList> Language { get; set; }
    }
}
