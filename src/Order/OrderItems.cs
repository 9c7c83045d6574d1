/*
 * Maps order_items rows, with Id as the auto-increment key and OrderId as the order_id column;
 * because of OptIn, only members marked [JsonProperty] are serialized.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace MenuXlsImport.Entity.Order
{
    /// <summary>
    /// 订单项表
    /// </summary>
    [JsonObject(memberSerialization: MemberSerialization.OptIn)]
    [Table(Name = "order_items")]
    public class OrderItems
    {
        [JsonProperty]
        [Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "order_id", DbType = "int unsigned")]
        public uint OrderId { get; set; }
    }
}
