/*
 * Maps a row of language_lists, which attaches a name to another entity's Id through RefId;
 * MenuSections, ModifyCategories and ModifyItems load these rows through Navigate("RefId") as
 * their Language lists.
 */
using System;
using Newtonsoft.Json;
using FreeSql;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Common
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "language_lists")]
    public class LanguageList
    {
        [JsonProperty]
        [Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        /// <summary>
        /// FormSlug is a single unsigned byte, so it holds values from 0 to 255.
        /// </summary>
        [JsonProperty]
        [Column(Name = "form_slug", DbType = "tinyint unsigned")]
        public Byte FormSlug { get; set; }

        [JsonProperty]
        [Column(Name = "language")]
        public uint Language { get; set; }

        [JsonProperty]
        [Column(Name = "name", DbType = "varchar(145)")]
        public string Name { get; set; }

        [JsonProperty]
        [Column(Name = "ref_id")]
        public uint RefId { get; set; }

        /// <summary>
        /// Unlike the other Common entities, both timestamps are nullable here, and FreeSql never
        /// writes them.
        /// </summary>
        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; }
    }
}
