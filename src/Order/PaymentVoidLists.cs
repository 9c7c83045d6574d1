/*
 * Maps payment_void_lists for FreeSql as a flat row of amount, card fields, codes, operator,
 * payment reference, method, station, terminal and status. Every property is serialized and there
 * are no navigations, so any related payment must be loaded by a separate query on PaymentId.
 * Status starts at 1, while the id-like fields start at 0.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity;
using Newtonsoft.Json;
using System;
namespace MenuXlsImport.Entity.Order
{
    ///<summary>
    /// 订单集 
    ///</summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "payment_void_lists")]
    public class PaymentVoidLists
    {
        /// <summary>
        /// id
        /// </summary>
        [JsonProperty, Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public UInt32 Id { get; set; } = 0;
        /// <summary>
        /// ApprovedAmount is non-nullable and starts at 0, so an unset amount serializes as 0
        /// rather than null.
        /// </summary>
        [JsonProperty, Column(Name = "approved_amount", DbType = "varchar(45)")]
        public decimal ApprovedAmount { get; set; } = 0;
        /// <summary>
        /// The text columns default to empty strings, so an insert without source values writes
        /// empty text rather than NULL.
        /// </summary>
        [JsonProperty, Column(Name = "auth_code", DbType = "varchar(45)")]
        public String AuthCode { get; set; } = "";
        [JsonProperty, Column(Name = "card_num", DbType = "varchar(45)")]
        public String CardNum { get; set; } = "";
        [JsonProperty, Column(Name = "card_type", DbType = "varchar(45)")]
        public String CardType { get; set; } = "";
        /// <summary>
        /// notes
        /// </summary>
        [JsonProperty, Column(Name = "notes", DbType = "varchar(245)")]
        public String Notes { get; set; } = "";
        /// <summary>
        /// 操作人标识
        /// </summary>
        [JsonProperty, Column(Name = "operator_id", DbType = "int unsigned")]
        public UInt32? OperatorId { get; set; } = 0;
        /// <summary>
        /// 本payment记录在payment中的id
        /// </summary>
        [JsonProperty, Column(Name = "payment_id", DbType = "int unsigned")]
        public UInt32? PaymentId { get; set; } = 0;
        /// <summary>
        /// 支付方式标识
        /// </summary>
        [JsonProperty, Column(Name = "payment_method", DbType = "smallint")]
        public Int16? PaymentMethod { get; set; } = 0;
        /// <summary>
        /// RefNum follows the same empty-string default as the card fields.
        /// </summary>
        [JsonProperty, Column(Name = "ref_num", DbType = "varchar(45)")]
        public String RefNum { get; set; } = "";
        /// <summary>
        /// 订单对应前台ID
        /// </summary>
        [JsonProperty, Column(Name = "station", DbType = "int")]
        public Int32? Station { get; set; } = 0;
        /// <summary>
        /// 对应状态
        /// </summary>
        [JsonProperty, Column(Name = "status", DbType = "tinyint")]
        public sbyte? Status { get; set; } = 1;
        /// <summary>
        /// 终端号
        /// </summary>
        [JsonProperty, Column(Name = "terminal", DbType = "int")]
        public Int32? Terminal { get; set; } = 0;
        /// <summary>
        /// Unlike the menu entities, these timestamps are non-nullable. They are excluded from
        /// insert and update, so the construction-time defaults are never written.
        /// </summary>
        [JsonProperty, Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime CreatedAt { get; set; } = DateTime.Now;
        [JsonProperty, Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime UpdatedAt { get; set; } = DateTime.Now;
    }
}
