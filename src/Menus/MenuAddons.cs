/*
 * Maps menu_addons for FreeSql with a generated id as primary key. Each row holds a name, colours,
 * price, sort, method and status, plus translations matched on LanguageList.RefId. All properties
 * are serialized, so loaded translations appear in JSON.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace MenuXlsImport.Entity.Menus
{
    ///<summary>
    /// 菜单
    ///</summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "menu_addons")]
    public class MenuAddons
    {
        [JsonProperty, Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public UInt32 Id { get; set; } = 0;
        [JsonProperty, Column(Name = "bg_color", DbType = "varchar(45)")]
        public String BgColor { get; set; } = "";
        [JsonProperty, Column(Name = "font_color", DbType = "varchar(45)")]
        public String FontColor { get; set; } = "";
        /// <summary>
        /// Method and Status are nullable tinyint values starting at 0, and Sort is unsigned
        /// starting at 10000.
        /// </summary>
        [JsonProperty, Column(Name = "method", DbType = "tinyint(4)")]
        public sbyte? Method { get; set; } = 0;
        [JsonProperty, Column(Name = "name", DbType = "varchar(45)")]
        public String Name { get; set; } = "";
        [JsonProperty, Column(Name = "price")]
        public decimal? Price { get; set; } = 0;
        [JsonProperty, Column(Name = "sort")]
        public UInt32? Sort { get; set; } = 10000;
        [JsonProperty, Column(Name = "status", DbType = "tinyint(4)")]
        public sbyte? Status { get; set; } = 0;
        /// <summary>
        /// The timestamps can be inserted but not updated, so a new row stores the time the object
        /// was constructed and later updates leave both as they were.
        /// </summary>
        [JsonProperty, Column(Name = "created_at", DbType = "timestamp", CanUpdate = false)]
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        [JsonProperty, Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false)]
        public DateTime? UpdatedAt { get; set; } = DateTime.Now;
        /// <summary>
        /// Loads LanguageList rows whose RefId equals this add-on's Id.
        /// </summary>
        [JsonProperty, Navigate("RefId")]
        public List<LanguageList> Language { get; set; }
    }

}
