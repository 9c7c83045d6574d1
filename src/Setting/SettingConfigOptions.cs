/*
 * Maps the setting_config_options table, where each row is one option whose ParentId holds the Id
 * of a setting_config_lists row. That link is what lets SettingConfigLists.OptionList collect the
 * row. FreeSql never writes the two timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Setting
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "setting_config_options")]
	public class SettingConfigOptions 
    {
        [JsonProperty,Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }
       
        [JsonProperty,Column(Name = "notes", DbType = "tinytext")]
        public string Notes { get; set; }
       
        /// <summary>
        /// Nullable, so an option can exist without a parent, and such a row falls into no
        /// OptionList.
        /// </summary>
        [JsonProperty,Column(Name = "parent_id", DbType = "int unsigned")]
        public uint? ParentId { get; set; }
       
        [JsonProperty,Column(Name = "title", DbType = "varchar(45)")]
        public string Title { get; set; }
       
        [JsonProperty,Column(Name = "type", DbType = "int")]
        public int? Type { get; set; }
       
        /// <summary>
        /// Always a string of up to 245 characters; Type is a separate int column, and nothing here
        /// ties the two together.
        /// </summary>
        [JsonProperty,Column(Name = "value", DbType = "varchar(245)")]
        public string Value { get; set; }
       
        [JsonProperty,Column(Name = "sort")]
        public int Sort { get; set; }
       
        /// <summary>
        /// A nullable bool, so three states reach the code: true, false, and null when the column
        /// is empty.
        /// </summary>
        [JsonProperty,Column(Name = "status")]
        public bool? Status { get; set; }
       
        [JsonProperty,Column(Name = "created_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?CreatedAt { get; set; }
       
        [JsonProperty,Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?UpdatedAt { get; set; }
       
    }

}
