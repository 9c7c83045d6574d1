/*
 * Maps one row of order_payments for FreeSql and Newtonsoft.Json. OrderId ties the row to
 * OrderLists.Id, which is how OrderLists.Payments finds it. The row's own Id is in turn the key
 * that refund and void rows point to through their PaymentId. Only properties marked JsonProperty
 * are serialized, so the two navigation lists never reach the JSON.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MenuXlsImport.Entity.Order
{
    /// <summary>
    /// 客人的付款表
    /// </summary>
    [JsonObject(memberSerialization: MemberSerialization.OptIn)]
    [Table(Name = "order_payments")]
    public class OrderPayments
    {
        /// <summary>
        /// The database generates this on insert, so a new payment holds 0 here until it is
        /// inserted and read back.
        /// </summary>
        [JsonProperty]
        [Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "cdp")]
        public decimal Cdp { get; set; }

        /// <summary>
        /// The fees and Discount are nullable and may be NULL where the row has none. Tax, Tips,
        /// Total, Paid and Change are not nullable and default to 0 in a new object.
        /// </summary>
        [JsonProperty]
        [Column(Name = "delivery_fee")]
        public decimal? DeliveryFee { get; set; }

        [JsonProperty]
        [Column(Name = "discount")]
        public decimal? Discount { get; set; }

        [JsonProperty]
        [Column(Name = "discount_tag", DbType = "varchar(45)")]
        public string DiscountTag { get; set; }

        [JsonProperty]
        [Column(Name = "notes", DbType = "varchar(245)")]
        public string Notes { get; set; }

        [JsonProperty]
        [Column(Name = "operator_id", DbType = "int unsigned")]
        public uint? OperatorId { get; set; }

        [JsonProperty]
        [Column(Name = "station", DbType = "int")]
        public int? Station { get; set; }

        [JsonProperty]
        [Column(Name = "terminal", DbType = "int")]
        public int Terminal { get; set; }

        /// <summary>
        /// This is non-nullable, so an unset value is written as 0 rather than NULL.
        /// </summary>
        [JsonProperty]
        [Column(Name = "order_id", DbType = "int unsigned")]
        public uint OrderId { get; set; }

        [JsonProperty]
        [Column(Name = "split_id", DbType = "int unsigned")]
        public uint SplitId { get; set; }

        [JsonProperty]
        [Column(Name = "payment_method", DbType = "smallint")]
        public short PaymentMethod { get; set; }

        [JsonProperty]
        [Column(Name = "service_fee")]
        public decimal? ServiceFee { get; set; }

        [JsonProperty]
        [Column(Name = "type", DbType = "tinyint")]
        public byte? Type { get; set; }

        [JsonProperty]
        [Column(Name = "status", DbType = "tinyint")]
        public sbyte? Status { get; set; }

        [JsonProperty]
        [Column(Name = "tax")]
        public decimal Tax { get; set; }

        [JsonProperty]
        [Column(Name = "tips")]
        public decimal Tips { get; set; }

        [JsonProperty]
        [Column(Name = "total")]
        public decimal Total { get; set; }

        [JsonProperty]
        [Column(Name = "paid")]
        public decimal Paid { get; set; }

        [JsonProperty]
        [Column(Name = "change")]
        public decimal Change { get; set; }

        [JsonProperty]
        [Column(Name = "batch_id")]
        public uint BatchId { get; set; }

        [JsonProperty]
        [Column(Name = "auth_code", DbType = "varchar(45)")]
        public string AuthCode { get; set; }

        [JsonProperty]
        [Column(Name = "ref_num", DbType = "varchar(45)")]
        public string RefNum { get; set; }

        [JsonProperty]
        [Column(Name = "card_num", DbType = "varchar(45)")]
        public string CardNum { get; set; }

        [JsonProperty]
        [Column(Name = "card_type", DbType = "varchar(45)")]
        public string CardType { get; set; }

        [JsonProperty]
        [Column(Name = "card_tag", DbType = "text")]
        public string CardTag { get; set; }

        [JsonProperty]
        [Column(Name = "approved_amount")]
        public decimal ApprovedAmount { get; set; }

        [JsonProperty]
        [Column(Name = "signature", DbType = "varchar(245)")]
        public string Signature { get; set; }

        /// <summary>
        /// CanInsert and CanUpdate exclude both timestamps from INSERT and UPDATE. The database
        /// supplies them, so setting them in code has no effect on the stored row.
        /// </summary>
        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        /// IncludeMany loads this with the payment_refund_lists rows whose PaymentId equals this
        /// Id. Refund rows with a NULL PaymentId never appear here.
        /// </summary>
        [Navigate(nameof(PaymentRefundLists.PaymentId))]
        public List<PaymentRefundLists> RefundLists { get; set; }

        /// <summary>
        /// This follows the same one-to-many pattern keyed on the void rows' PaymentId. Without
        /// JsonProperty, neither list reaches JSON.
        /// </summary>
        [Navigate(nameof(PaymentVoidLists.PaymentId))]
        public List<PaymentVoidLists> VoidLists { get; set; }
    }
}
