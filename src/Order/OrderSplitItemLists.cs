/*
 * Maps a row of order_split_items, which links an order item to a split.
 * OrderSplitLists.SplitItemLists matches a split's Id against the SplitId column here. Item is the
 * only navigation in this class, and it can be loaded by FreeSql and is also serialized.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace MenuXlsImport.Entity.Order
{
    /// <summary>
    /// 订单分割项表
    /// </summary>
    [JsonObject(memberSerialization: MemberSerialization.OptIn)]
    [Table(Name = "order_split_items")]
    public class OrderSplitItemLists
    {
        /// <summary>
        /// No column is marked IsPrimary, so no property is declared as this row's key. SplitId is
        /// nullable, and a row holding NULL there is reached by no split's SplitItemLists.
        /// </summary>
        [JsonProperty]
        [Column(Name = "order_id", DbType = "int unsigned")]
        public uint? OrderId { get; set; }

        [JsonProperty]
        [Column(Name = "order_item_id", DbType = "int unsigned")]
        public uint OrderItemId { get; set; }

        [JsonProperty]
        [Column(Name = "split_id", DbType = "int unsigned")]
        public uint? SplitId { get; set; }

        [JsonProperty]
        [Column(Name = "split_total", DbType = "int unsigned")]
        public uint? SplitTotal { get; set; }

        [JsonProperty]
        [Column(Name = "splits", DbType = "int unsigned")]
        public uint? Splits { get; set; }

        [JsonProperty]
        [Column(Name = "status", DbType = "tinyint")]
        public sbyte? Status { get; set; }

        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        /// Serialized with the record; FreeSql joins this row's OrderItemId to the order item.
        /// </summary>
        [JsonProperty]
        [Navigate("OrderItemId")]
        public OrderItems Item { get; set; }
    }
}
