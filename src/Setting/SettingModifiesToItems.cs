/*
 * Maps the setting_modifies_to_items table, whose rows pair an ItemId with a ModifyId, each pair
 * with its own Sort and Status. FreeSql generates Id and reads the timestamps without writing
 * them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Setting
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "setting_modifies_to_items")]
	public class SettingModifiesToItems 
    {
        /// <summary>
        /// Unlike the other Setting entities shown, Id here is a signed int, while the two ids it
        /// links are unsigned.
        /// </summary>
        [JsonProperty,Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public int Id { get; set; }
       
        [JsonProperty,Column(Name = "item_id")]
        public uint ItemId { get; set; }
       
        [JsonProperty,Column(Name = "modify_id")]
        public uint ModifyId { get; set; }
       
        [JsonProperty,Column(Name = "sort")]
        public uint? Sort { get; set; }
       
        [JsonProperty,Column(Name = "status")]
        public sbyte? Status { get; set; }
       
        [JsonProperty,Column(Name = "created_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?CreatedAt { get; set; }
       
        [JsonProperty,Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?UpdatedAt { get; set; }
       
    }

}
