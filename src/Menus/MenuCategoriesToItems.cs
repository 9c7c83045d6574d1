/*
 * Maps menu_categories_to_items keyed by its own generated id, alongside the item-keyed mapping of
 * the same table. None of its navigations carry JsonProperty, so JSON holds only the scalar
 * columns.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "menu_categories_to_items")]
    public class MenuCategoriesToItems
    {
        [JsonProperty, Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public UInt32 Id { get; set; } = 0;
        [JsonProperty, Column(Name = "category_id", DbType = "int unsigned")]
        public UInt32 CategoryId { get; set; } = 0;
        [JsonProperty, Column(Name = "item_id", DbType = "int unsigned")]
        public UInt32 ItemId { get; set; } = 0;
        [JsonProperty, Column(Name = "sort", DbType = "int unsigned")]
        public UInt32 Sort { get; set; } = 10000;
        [JsonProperty, Column(Name = "created_at", DbType = "timestamp", CanUpdate = false)]
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        [JsonProperty, Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false)]
        public DateTime? UpdatedAt { get; set; } = DateTime.Now;
        /// <summary>
        /// Reads this row's CategoryId and loads the category with that Id.
        /// </summary>
        [Navigate("CategoryId")]
        public MenuCategories category { get; set; }
        public List<MenuCategories> Categories { get; set; }
        /// <summary>
        /// Matches MenuItems whose Id equals this link row's own Id, not its ItemId. The item-keyed
        /// mapping is the one that lines up by item id.
        /// </summary>
        [Navigate("Id")]
        public List<MenuItems> Items { get; set; }
    }
}
