/*
 * Maps one row of the menu_item_to_modifies link table, which pairs a menu item id with a modify
 * id and a sort position, for FreeSql reads and writes and for Newtonsoft JSON output. Only the
 * column properties reach JSON.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "menu_item_to_modifies")]
    public class MenuItemToModifies
    {
        /// <summary>
        /// Identity column, so the database assigns the value on insert.
        /// </summary>
        [JsonProperty]
        [Column(Name = "id",DbType = "int unsigned",IsPrimary = true,IsIdentity = true)]
        public uint Id{ get;set;}

        [JsonProperty]
        [Column(Name = "item_id",DbType = "int unsigned")]
        public uint ItemId{ get;set;}

        [JsonProperty]
        [Column(Name = "modify_id",DbType = "int unsigned")]
        public uint ModifyId{ get;set;}

        [JsonProperty]
        [Column(Name = "sort",DbType = "int unsigned")]
        public uint Sort{ get;set;}

        /// <summary>
        /// CanInsert and CanUpdate are false, so FreeSql leaves this column and UpdatedAt out of
        /// INSERT and UPDATE statements. The database fills them, and any value set here is never
        /// written.
        /// </summary>
        [JsonProperty]
        [Column(Name = "created_at",DbType = "timestamp",CanUpdate = false,CanInsert = false)]
        public System.DateTime? CreatedAt{ get;set;}

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public System.DateTime? UpdatedAt{ get;set;}

        /// <summary>
        /// Modify matches on ModifyId and ModifyLists on Id; they are not serialized because they
        /// lack JsonProperty.
        /// </summary>
        [Navigate("ModifyId")]
        public ModifyItems Modify { get; set; }

        [Navigate("Id")]
        public List<ModifyItems> ModifyLists { get; set; }
    }
}
