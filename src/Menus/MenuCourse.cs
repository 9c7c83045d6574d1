/*
 * Maps menu_course for FreeSql with a generated id key, a name, priority and sort, and a
 * category_id column that no navigation here resolves. Translations load through
 * LanguageList.RefId and are serialized with the rest.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "menu_course")]
    public class MenuCourse
    {
        [JsonProperty, Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public UInt32 Id { get; set; } = 0;
        [JsonProperty, Column(Name = "category_id")]
        public UInt32 CategoryId { get; set; } = 0;
        [JsonProperty, Column(Name = "name", DbType = "varchar(45)")]
        public String Name { get; set; } = "";
        /// <summary>
        /// Priority and Sort default to 0 rather than the 10000 used
        /// elsewhere.
        /// </summary>
        [JsonProperty, Column(Name = "priority")]
        public UInt32? Priority { get; set; } = 0;
        [JsonProperty, Column(Name = "sort")]
        public UInt32? Sort { get; set; } = 0;
        /// <summary>
        /// Both timestamps are excluded from insert and update, so their DateTime.Now defaults are
        /// never written.
        /// </summary>
        [JsonProperty, Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        [JsonProperty, Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; } = DateTime.Now;
        /// <summary>
        /// Matches translations whose RefId equals this course's Id.
        /// </summary>
        [JsonProperty, Navigate("RefId")]
        public List<LanguageList> Language { get; set; }
    }
}
