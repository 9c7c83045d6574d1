/*
 * Maps a row of gift_card_history for FreeSql and opt-in JSON: an amount, a balance, the card
 * string and optional card, order and payment ids. No navigation properties are declared, so
 * CardId, OrderId and PaymentId load as plain numbers and nothing is joined.
 */
using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Common
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "gift_card_history")]
    public class GiftCardHistories
    {
        [JsonProperty]
        [Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        /// <summary>
        /// No DbType is given for amount and balance, so FreeSql applies its default mapping for
        /// decimal?, and null stays distinct from zero.
        /// </summary>
        [JsonProperty]
        [Column(Name = "amount")]
        public decimal? Amount { get; set; }

        [JsonProperty]
        [Column(Name = "balance")]
        public decimal? Balance { get; set; }

        [JsonProperty]
        [Column(Name = "card", DbType = "varchar(45)")]
        public string Card { get; set; }


        [JsonProperty]
        [Column(Name = "card_id", DbType = "int unsigned")]
        public uint? CardId { get; set; }


        [JsonProperty]
        [Column(Name = "order_id", DbType = "int unsigned")]
        public uint? OrderId { get; set; }


        [JsonProperty]
        [Column(Name = "payment_id", DbType = "int unsigned")]
        public uint? PaymentId { get; set; }


        [JsonProperty]
        [Column(Name = "type", DbType = "tinyint")]
        public sbyte? Type { get; set; }

      
        [JsonProperty]
        [Column(Name = "status")]
        public sbyte? Status { get; set; }


        /// <summary>
        /// The timestamps are read-only to the ORM and are never written on insert or update.
        /// </summary>
        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime UpdatedAt { get; set; }
    }
}
