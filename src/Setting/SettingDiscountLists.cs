/*
 * Maps the setting_discount_lists table through FreeSql, with only [JsonProperty] members
 * serialized. The database generates Id on insert, and the timestamps are read back but never
 * written.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Setting
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "setting_discount_lists")]
	public class SettingDiscountLists 
    {
        [JsonProperty,Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }
       
        [JsonProperty,Column(Name = "name", DbType = "varchar(45)")]
        public string Name { get; set; }
       
        /// <summary>
        /// Stored as text in varchar(45), so no numeric type or range is enforced at this level.
        /// </summary>
        [JsonProperty,Column(Name = "rate", DbType = "varchar(45)")]
        public string Rate { get; set; }
       
        [JsonProperty,Column(Name = "sort")]
        public uint? Sort { get; set; }
       
        /// <summary>
        /// A nullable signed byte, so it holds -128 to 127 or null.
        /// </summary>
        [JsonProperty,Column(Name = "status")]
        public sbyte? Status { get; set; }
       
        [JsonProperty,Column(Name = "created_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?CreatedAt { get; set; }
       
        [JsonProperty,Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?UpdatedAt { get; set; }
       
    }

}
