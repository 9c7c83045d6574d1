/*
 * Maps menu_item_to_modifies for FreeSql and opt-in JSON: a link row joining a menu item (ItemId)
 * to a modifier item (ModifyId), with a sort position.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using FreeSql;
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Menus;

namespace MenuXlsImport.Entity.Menus.MiddleTable
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "menu_item_to_modifies")]
    public class MiddleMenuItemToModifies
    {
        /// <summary>
        /// Id is generated by the database but is not the primary key; FreeSql identifies a row by
        /// ModifyId, so updates and deletes by entity match on modify_id.
        /// </summary>
        [JsonProperty]
        [Column(Name = "id", DbType = "int unsigned", IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "item_id", DbType = "int unsigned")]
        public uint ItemId { get; set; }

        [JsonProperty]
        [Column(Name = "modify_id", DbType = "int unsigned", IsPrimary =true)]
        public uint ModifyId { get; set; }

        [JsonProperty]
        [Column(Name = "sort", DbType = "int unsigned")]
        public uint Sort { get; set; }

        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; }

        #region 级联数据获取
        /// <summary>
        /// Modify joins this link row's ModifyId with ModifyItems.Id, ModifyLists its key; neither
        /// is serialised.
        /// </summary>
        [Navigate("ModifyId")]
        public Entity.Menus.ModifyItems Modify { get; set; }

        /// <summary>
        /// As a one-to-many list, this matches ModifyItems.Id against this row's primary key,
        /// ModifyId: a row with ModifyId 7 loads the ModifyItems row with Id 7, and at most one,
        /// since Id is that table's key.
        /// </summary>
        [Navigate("Id")]
        public List<Entity.Menus.ModifyItems> ModifyLists { get; set; }

        #endregion 级联数据获取
    }
}
