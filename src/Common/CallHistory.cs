/*
 * Maps one row of the call_history table for FreeSql and for Newtonsoft.Json; with opt-in
 * serialisation only members marked JsonProperty reach JSON, which here is every mapped column.
 */
using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;


namespace MenuXlsImport.Entity.Common
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "call_history")]
    public class CallHistory
    {
        [JsonProperty]
        [Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "line", DbType = "varchar(45)")]
        public string Line { get; set; }

        [JsonProperty]
        [Column(Name = "name", DbType = "varchar(45)")]
        public string Name { get; set; }

        [JsonProperty]
        [Column(Name = "number", DbType = "varchar(45)")]
        public string Number { get; set; }

        [JsonProperty]
        [Column(Name = "status", DbType = "tinyint")]
        public sbyte Status { get; set; }

        /// <summary>
        /// CanInsert and CanUpdate are false, so FreeSql leaves created_at and updated_at out of
        /// its INSERT and UPDATE statements; the values come only from what the database holds when
        /// a row is read.
        /// </summary>
        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime UpdatedAt { get; set; }
    }
}
