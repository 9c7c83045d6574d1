/*
 * Maps two MySQL tables, language_system_lists and platform_lists, to classes for FreeSql reads
 * and writes and for Newtonsoft.Json serialization. Both classes use OptIn JSON serialization, so
 * only properties carrying JsonProperty are written. Their primary keys are identity columns, and
 * their timestamps are left out of every insert and update.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace MenuXlsImport.Entity.Common
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "language_system_lists")]
    public class LanguageSystemList
    {
        /// <summary>
        /// Primary key generated by the database as an identity, so a value set before insert is
        /// not the one stored.
        /// </summary>
        [ColumnAttribute(Name = "id", IsPrimary = true, IsIdentity = true), JsonPropertyAttribute]
        public uint Id { get; set; }

        /// <summary>
        /// Has no DbType, so FreeSql picks the column type from the uint property.
        /// </summary>
        [ColumnAttribute(Name = "language" ), JsonPropertyAttribute]
        public uint Language { get; set; }

        /// <summary>
        /// The column type caps the stored text at 45 characters.
        /// </summary>
        [ColumnAttribute(Name = "name", DbType = "varchar(45)"), JsonPropertyAttribute]
        public string Name { get; set; }

        [ColumnAttribute(Name = "title", DbType = "varchar(45)"), JsonPropertyAttribute]
        public string Title { get; set; }

        [ColumnAttribute(Name = "type", DbType = "varchar(45)"), JsonPropertyAttribute]
        public string Type { get; set; }

        /// <summary>
        /// Excluded from inserts and updates, so the database supplies and keeps this value; it
        /// stays null on objects that were never read back.
        /// </summary>
        [ColumnAttribute(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false), JsonPropertyAttribute]
        public DateTime? CreatedAt { get; set; }

        [ColumnAttribute(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false), JsonPropertyAttribute]
        public DateTime? UpdatedAt { get; set; }
    }

    /// <summary>
    /// Same mapping pattern as above: an identity key, free-text columns, and timestamps that are
    /// read-only to the ORM.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "platform_lists")]
    public class PlatformLists
    {
        /// <summary>
        /// 平台ID
        /// </summary>
        [ColumnAttribute(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true), JsonPropertyAttribute]
        public uint Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [ColumnAttribute(Name = "name", DbType = "varchar(45)"), JsonPropertyAttribute]
        public string Name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [ColumnAttribute(Name = "notes", DbType = "varchar(245)"), JsonPropertyAttribute]
        public string Notes { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnAttribute(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false), JsonPropertyAttribute]
        public DateTime? CreatedAt { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        [ColumnAttribute(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false), JsonPropertyAttribute]
        public DateTime? UpdatedAt { get; set; }
    }
}
