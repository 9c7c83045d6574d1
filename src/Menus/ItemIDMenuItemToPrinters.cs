/*
 * Maps menu_item_to_printers for FreeSql with item_id as the primary key and no explicit column
 * types, so FreeSql picks the database types for the UInt32 columns. Only scalar columns reach
 * JSON, and neither printer navigation is serialized.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Setting;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "menu_item_to_printers")]
    public class ItemIDMenuItemToPrinters
    {
        [JsonProperty, Column(Name = "id", IsIdentity = true)]
        public UInt32 Id { get; set; } = 0;
        [JsonProperty, Column(Name = "item_id", IsPrimary = true)]
        public UInt32 ItemId { get; set; } = 0;
        [JsonProperty, Column(Name = "printer_id")]
        public UInt32 PrinterId { get; set; } = 0;
        [JsonProperty, Column(Name = "sort")]
        public UInt32 Sort { get; set; } = 10000;
        /// <summary>
        /// Timestamps are excluded from insert and update, so the defaults exist only in memory.
        /// </summary>
        [JsonProperty, Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        [JsonProperty, Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; } = DateTime.Now;
        /// <summary>
        /// 打印机
        /// </summary>
        [Navigate("PrinterId")]
        public SettingPrinterLists Printer { get; set; }
        /// <summary>
        /// 打印机lists
        /// </summary>
        [Navigate("PrinterId")]
        public List<SettingPrinterLists> PrinterLists { get; set; }
    }
}
