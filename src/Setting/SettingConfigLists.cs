/*
 * Maps the setting_config_lists table, where each row is a titled section that groups child rows
 * of setting_config_options.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Setting
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "setting_config_lists")]
	public class SettingConfigLists 
    {
        [JsonProperty,Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }
       
        [JsonProperty,Column(Name = "section", DbType = "varchar(45)")]
        public string Section { get; set; }
       
        [JsonProperty,Column(Name = "title", DbType = "varchar(45)")]
        public string Title { get; set; }
       
        [JsonProperty,Column(Name = "sort")]
        public int Sort { get; set; }
        /// <summary>
        /// FreeSql fills this from option rows whose ParentId equals this Id, and only when the
        /// load is requested. It carries no [JsonProperty], so opt-in serialization leaves it out
        /// of JSON.
        /// </summary>
        [FreeSql.DataAnnotations.Navigate("ParentId")]
        public List<SettingConfigOptions> OptionList { get; set; }
    }

}
