/*
 * Maps order_void_lists as a flat record that ties an order, an order item and an item to a voided
 * quantity. There are no navigation properties, and every column carries JsonProperty, so all of
 * them are serialized.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace MenuXlsImport.Entity.Order
{
    /// <summary>
    /// 订单作废表
    /// </summary>
    [JsonObject(memberSerialization: MemberSerialization.OptIn)]
    [Table(Name = "order_void_lists")]
    public class OrderVoidLists
    {
        [JsonProperty]
        [Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        /// <summary>
        /// OrderId, OrderItemId and ItemId are non-nullable, so any left unset are written as 0
        /// rather than NULL.
        /// </summary>
        [JsonProperty]
        [Column(Name = "order_id", DbType = "int unsigned")]
        public uint OrderId { get; set; }

        [JsonProperty]
        [Column(Name = "order_item_id", DbType = "int unsigned")]
        public uint OrderItemId { get; set; }

        [JsonProperty]
        [Column(Name = "item_id", DbType = "int unsigned")]
        public uint ItemId { get; set; }

        /// <summary>
        /// This is a signed int, so the column can hold negative quantities as well as positive
        /// ones.
        /// </summary>
        [JsonProperty]
        [Column(Name = "quantity", DbType = "int")]
        public int Quantity { get; set; }

        [JsonProperty]
        [Column(Name = "operator_id", DbType = "int unsigned")]
        public uint? OperatorId { get; set; }

        [JsonProperty]
        [Column(Name = "notes", DbType = "varchar(245)")]
        public string Notes { get; set; }

        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime UpdatedAt { get; set; }
    }
}
