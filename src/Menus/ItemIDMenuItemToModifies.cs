/*
 * Maps the menu_item_to_modifies link table with item_id as the FreeSql primary key, so the
 * generated id is only a column and plays no part in matching. Only scalar columns are serialized,
 * and both ModifyItems navigations are left out of JSON.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "menu_item_to_modifies")]
    public class ItemIDMenuItemToModifies
    {
        [JsonProperty, Column(Name = "id", DbType = "int unsigned", IsIdentity = true)]
        public UInt32 Id { get; set; } = 0;
        [JsonProperty, Column(Name = "item_id", DbType = "int unsigned", IsPrimary = true)]
        public UInt32 ItemId { get; set; } = 0;
        [JsonProperty, Column(Name = "modify_id", DbType = "int unsigned")]
        public UInt32 ModifyId { get; set; } = 0;
        [JsonProperty, Column(Name = "sort", DbType = "int unsigned")]
        public UInt32 Sort { get; set; } = 10000;
        /// <summary>
        /// Both timestamps are skipped on insert and on update, so their DateTime.Now defaults
        /// never reach the database.
        /// </summary>
        [JsonProperty, Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        [JsonProperty, Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; } = DateTime.Now;
        /// <summary>
        /// Modify resolves through ModifyId; ModifyLists through this row's key.
        /// </summary>
        [Navigate("ModifyId")]
        public ModifyItems Modify { get; set; }
        /// <summary>
        /// Because ItemId is the key, a row with ItemId 7 and ModifyId 3 gets Modify set to modify
        /// 3 but ModifyLists filled with modifies whose Id is 7.
        /// </summary>
        [Navigate("Id")]
        public List<ModifyItems> ModifyLists { get; set; }
    }
}
