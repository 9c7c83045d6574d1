/*
 * Maps one row of order_splits, which carries its own amounts and totals. OrderId ties the split
 * to an order, and SplitItemLists gathers the order_split_items rows whose SplitId equals this Id.
 * Unlike the payment navigations in OrderLists, this list carries JsonProperty. Once loaded, it is
 * serialized together with each nested Item that was loaded.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MenuXlsImport.Entity.Order
{
    [JsonObject(memberSerialization: MemberSerialization.OptIn)]
    [Table(Name = "order_splits")]
    public class OrderSplitLists
    {
        /// <summary>
        /// This identity key comes from the database; split item rows point to it through SplitId.
        /// </summary>
        [JsonProperty]
        [Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "amount")]
        public decimal Amount { get; set; }

        [JsonProperty]
        [Column(Name = "subtotal")]
        public decimal Subtotal { get; set; }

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

        /// <summary>
        /// This is nullable, so NULL is stored when it is unset, unlike the decimal amounts, which
        /// default to 0.
        /// </summary>
        [JsonProperty]
        [Column(Name = "item_split", DbType = "int unsigned")]
        public uint? ItemSplit { get; set; }

        [JsonProperty]
        [Column(Name = "tax")]
        public decimal Tax { get; set; }

        [JsonProperty]
        [Column(Name = "delivery_fee")]
        public decimal DeliveryFee { get; set; }

        [JsonProperty]
        [Column(Name = "service_fee")]
        public decimal ServiceFee { get; set; }

        [JsonProperty]
        [Column(Name = "notes", DbType = "varchar(245)")]
        public string Notes { get; set; }

        [JsonProperty]
        [Column(Name = "order_id", DbType = "int unsigned")]
        public uint OrderId { get; set; }

        [JsonProperty]
        [Column(Name = "status", DbType = "tinyint")]
        public sbyte Status { get; set; }

        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        /// This is null unless the query includes it with IncludeMany. When it is null, the
        /// serialized JSON carries a null value for this property.
        /// </summary>
        [JsonProperty]
        [Navigate(nameof(OrderSplitItemLists.SplitId))]
        public List<OrderSplitItemLists> SplitItemLists { get; set; }
    }
}
