/*
 * Maps the menu_categories_to_items link table for FreeSql with item_id as the primary key instead
 * of id, so key lookups and the Items navigation go by item id. The timestamps can be inserted but
 * not updated, so a new row stores the time the object was built.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "menu_categories_to_items")]
    public class ItemIDMenuCategoriesToItems
    {
        [JsonProperty, Column(Name = "id", DbType = "int unsigned", IsIdentity = true)]
        public UInt32 Id { get; set; } = 0;
        [JsonProperty, Column(Name = "category_id", DbType = "int unsigned")]
        public UInt32 CategoryId { get; set; } = 0;
        [JsonProperty, Column(Name = "item_id", DbType = "int unsigned", IsPrimary = true)]
        public UInt32 ItemId { get; set; } = 0;
        [JsonProperty, Column(Name = "sort", DbType = "int unsigned")]
        public UInt32 Sort { get; set; } = 10000;
        [JsonProperty, Column(Name = "created_at", DbType = "timestamp", CanUpdate = false)]
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        [JsonProperty, Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false)]
        public DateTime? UpdatedAt { get; set; } = DateTime.Now;
        /// <summary>
        /// Matches MenuItems whose Id equals this row's key, so a row with ItemId 42 loads item 42.
        /// It lacks JsonProperty, so it stays out of JSON.
        /// </summary>
        [Navigate("Id")]
        public List<MenuItems> Items { get; set; }
    }
}
