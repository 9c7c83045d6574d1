/*
 * Maps order_scheduled, which is keyed by OrderId rather than an identity, so each order has at
 * most one row and the caller must supply the key on insert. Items is loaded through the OrderId
 * column of OrderItems; it lacks JsonProperty, so it is omitted from JSON.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MenuXlsImport.Entity.Order
{
    [JsonObject(memberSerialization: MemberSerialization.OptIn)]
    [Table(Name = "order_scheduled")]
    public class OrderScheduled
    {
        [JsonProperty]
        [Column(Name = "order_id", IsPrimary = true)]
        public uint OrderId { get; set; }

        [JsonProperty]
        [Column(Name = "status", DbType = "tinyint")]
        public sbyte? Status { get; set; }

        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; }

        [Navigate(nameof(OrderItems.OrderId))]
        public List<OrderItems> Items { get; set; }
    }
}
