/*
 * Maps a row of payment_refund_lists. PaymentId links the refund to OrderPayments.Id, and
 * OrderPayments.RefundLists loads these rows through it. Every field carries JsonProperty, so all
 * are serialized. Most columns are nullable, so fields left unset are stored as NULL.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace MenuXlsImport.Entity.Order
{
    /// <summary>
    /// 支付退款表
    /// </summary>
    [JsonObject(memberSerialization: MemberSerialization.OptIn)]
    [Table(Name = "payment_refund_lists")]
    public class PaymentRefundLists
    {
        /// <summary>
        /// This identity is generated by the database; a refund object holds 0 until it is
        /// inserted.
        /// </summary>
        [JsonProperty]
        [Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "approved_amount", DbType = "varchar(45)")]
        public decimal ApprovedAmount { get; set; }

        [JsonProperty]
        [Column(Name = "auth_code", DbType = "varchar(45)")]
        public string AuthCode { get; set; }

        [JsonProperty]
        [Column(Name = "card_num", DbType = "varchar(45)")]
        public string CardNum { get; set; }

        [JsonProperty]
        [Column(Name = "card_type", DbType = "varchar(45)")]
        public string CardType { get; set; }

        [JsonProperty]
        [Column(Name = "notes", DbType = "varchar(245)")]
        public string Notes { get; set; }

        [JsonProperty]
        [Column(Name = "operator_id", DbType = "int unsigned")]
        public uint? OperatorId { get; set; }

        /// <summary>
        /// This is nullable, so a refund with no payment stores NULL and is never reached through
        /// any payment's RefundLists.
        /// </summary>
        [JsonProperty]
        [Column(Name = "payment_id", DbType = "int unsigned")]
        public uint? PaymentId { get; set; }

        [JsonProperty]
        [Column(Name = "payment_method", DbType = "smallint")]
        public short? PaymentMethod { get; set; }

        [JsonProperty]
        [Column(Name = "ref_num", DbType = "varchar(45)")]
        public string RefNum { get; set; }

        [JsonProperty]
        [Column(Name = "station", DbType = "int")]
        public int? Station { get; set; }

        [JsonProperty]
        [Column(Name = "status", DbType = "tinyint")]
        public sbyte? Status { get; set; }

        [JsonProperty]
        [Column(Name = "terminal", DbType = "int")]
        public int? Terminal { get; set; }

        /// <summary>
        /// The timestamps are left out of INSERT and UPDATE, so the database sets them. New objects
        /// hold DateTime.MinValue until read back from a query.
        /// </summary>
        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime UpdatedAt { get; set; }
    }
}
