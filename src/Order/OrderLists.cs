/*
 * Maps one row of the order_lists table for FreeSql and sets its JSON shape with Newtonsoft.Json.
 * FreeSql reads and writes the columns named in each Column attribute. Items is excluded from the
 * table, so the caller has to fill it. Payments and OrderPayment are loaded through the OrderId
 * column of order_payments. Serialization is opt-in, so only properties marked JsonProperty appear
 * in JSON, and the two payment navigations stay out of it even when loaded.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MenuXlsImport.Entity.Order
{
    /// <summary>
    /// Because serialization is opt-in, any property later added without JsonProperty is left out
    /// of JSON output and ignored when reading JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "order_lists")]
    public class OrderLists
    {
        /// <summary>
        /// The database assigns this identity value on insert; until an object is inserted and read
        /// back, it holds the default 0.
        /// </summary>
        [JsonProperty]
        [Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "cdp")]
        public decimal Cdp { get; set; }

        /// <summary>
        /// This is nullable, so an order without a check-in time stores NULL rather than
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty]
        [Column(Name = "check_in", DbType = "datetime")]
        public DateTime? CheckIn { get; set; }

        [JsonProperty]
        [Column(Name = "check_out", DbType = "datetime")]
        public DateTime? CheckOut { get; set; }

        [JsonProperty]
        [Column(Name = "customer_id", DbType = "int unsigned")]
        public uint? CustomerId { get; set; }

        [JsonProperty]
        [Column(Name = "customer_tag", DbType = "varchar(45)")]
        public string CustomerTag { get; set; }

        [JsonProperty]
        [Column(Name = "notes")]
        public string Notes { get; set; }

        [JsonProperty]
        [Column(Name = "operator_id", DbType = "int")]
        public int OperatorId { get; set; }

        [JsonProperty]
        [Column(Name = "driver", DbType = "int")]
        public int Driver { get; set; }

        [JsonProperty]
        [Column(Name = "order_type", DbType = "smallint")]
        public short OrderType { get; set; }

        [JsonProperty]
        [Column(Name = "platform", DbType = "int unsigned")]
        public uint? Platform { get; set; }

        [JsonProperty]
        [Column(Name = "seats", DbType = "smallint")]
        public short? Seats { get; set; }

        [JsonProperty]
        [Column(Name = "server_tag", DbType = "varchar(45)")]
        public string ServerTag { get; set; }

        [JsonProperty]
        [Column(Name = "delivery_fee")]
        public decimal DeliveryFee { get; set; }

        [JsonProperty]
        [Column(Name = "service_fee")]
        public decimal ServiceFee { get; set; }

        [JsonProperty]
        [Column(Name = "status", DbType = "tinyint")]
        public sbyte Status { get; set; }

        [JsonProperty]
        [Column(Name = "send_status", DbType = "tinyint")]
        public sbyte SendStatus { get; set; }

        [JsonProperty]
        [Column(Name = "payment_status", DbType = "tinyint")]
        public sbyte PaymentStatus { get; set; }

        [JsonProperty]
        [Column(Name = "duty_free", DbType = "tinyint")]
        public sbyte DutyFree { get; set; }

        [JsonProperty]
        [Column(Name = "subtotal")]
        public decimal Subtotal { get; set; }

        [JsonProperty]
        [Column(Name = "table_id", DbType = "int unsigned")]
        public uint? TableId { get; set; }

        [JsonProperty]
        [Column(Name = "table_tag", DbType = "varchar(45)")]
        public string TableTag { get; set; }

        [JsonProperty]
        [Column(Name = "tax")]
        public decimal Tax { get; set; }

        [JsonProperty]
        [Column(Name = "ticket_num", DbType = "int unsigned")]
        public uint TicketNum { get; set; }

        [JsonProperty]
        [Column(Name = "tips")]
        public decimal Tips { get; set; }

        [JsonProperty]
        [Column(Name = "order_tips")]
        public decimal OrderTips { get; set; }

        [JsonProperty]
        [Column(Name = "total")]
        public decimal Total { get; set; }

        [JsonProperty]
        [Column(Name = "order_discount")]
        public decimal OrderDiscount { get; set; }

        [JsonProperty]
        [Column(Name = "order_discount_tag", DbType = "varchar(245)")]
        public string OrderDiscountTag { get; set; }

        [JsonProperty]
        [Column(Name = "item_discount")]
        public decimal ItemDiscount { get; set; }

        [JsonProperty]
        [Column(Name = "station", DbType = "varchar(45)")]
        public string Station { get; set; }

        [JsonProperty]
        [Column(Name = "is_split", DbType = "tinyint")]
        public sbyte IsSplit { get; set; }

        /// <summary>
        /// CanInsert and CanUpdate are false, so FreeSql leaves this column out of INSERT and
        /// UPDATE statements. Its value comes from the database and is only read back by queries.
        /// </summary>
        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; }

        /// <summary>
        /// IsIgnore keeps this list out of every SQL statement, yet JsonProperty still serializes
        /// it, so it is null unless code fills it before serializing.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public List<OrderItems> Items { get; set; }

        /// <summary>
        /// Neither this nor Payments has JsonProperty, so both stay out of JSON. Both bind by the
        /// name OrderId taken from OrderPayments.
        /// </summary>
        [Navigate(nameof(OrderPayments.OrderId))]
        public OrderPayments OrderPayment { get; set; }

        /// <summary>
        /// When a query includes it with IncludeMany, FreeSql fills this one-to-many list with the
        /// order_payments rows whose OrderId equals this order's Id; otherwise it stays null.
        /// </summary>
        [Navigate(nameof(OrderPayments.OrderId))]
        public List<OrderPayments> Payments { get; set; }
    }
}
