/*
 * Maps a row of the gift_card table for FreeSql and opt-in JSON: the card string with its pin,
 * holder name and phone, an amount, an optional expiry date, type and status, plus timestamps kept
 * by the database.
 */
using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Common
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "gift_card")]
    public class GiftCards
    {
   
        [JsonProperty]
        [Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        /// <summary>
        /// Amount is a non-nullable decimal, so a new instance carries 0 until it is set.
        /// </summary>
        [JsonProperty]
        [Column(Name = "amount")]
        public decimal Amount { get; set; }


        [JsonProperty]
        [Column(Name = "card", DbType = "varchar(45)")]
        public string Card { get; set; }


        /// <summary>
        /// The column type is date, so only the date part of Expired is stored; a value of 14:30 on
        /// a given day reads back as midnight of that day.
        /// </summary>
        [JsonProperty]
        [Column(Name = "expired", DbType = "date")]
        public DateTime? Expired { get; set; }


        [JsonProperty]
        [Column(Name = "name", DbType = "varchar(45)")]
        public string Name { get; set; }


        [JsonProperty]
        [Column(Name = "phone", DbType = "varchar(45)")]
        public string Phone { get; set; }


        [JsonProperty]
        [Column(Name = "pin", DbType = "varchar(45)")]
        public string Pin { get; set; }


        [JsonProperty]
        [Column(Name = "type", DbType = "tinyint")]
        public sbyte? Type { get; set; }


        [JsonProperty]
        [Column(Name = "status")]
        public sbyte? Status { get; set; }


        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime UpdatedAt { get; set; }
    }
}
