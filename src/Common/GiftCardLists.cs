/*
 * Maps a row of gift_card_lists for FreeSql and opt-in JSON: an entry with a title, an amount, a
 * price, and an optional operator id and status.
 */
using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Common
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "gift_card_lists")]
    public class GiftCardLists
    {
        [JsonProperty]
        [Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }


        [JsonProperty]
        [Column(Name = "title", DbType = "varchar(45)")]
        public string Title { get; set; }

 
        /// <summary>
        /// Amount and Price are non-nullable, so an object built without setting them inserts 0
        /// rather than NULL.
        /// </summary>
        [JsonProperty]
        [Column(Name = "amount")]
        public decimal Amount { get; set; }


        [JsonProperty]
        [Column(Name = "price")]
        public decimal Price { get; set; }


        /// <summary>
        /// OperatorId is a signed int, unlike the unsigned ids used by the other entities here.
        /// </summary>
        [JsonProperty]
        [Column(Name = "operator_id", DbType = "int")]
        public int? OperatorId { get; set; }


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
