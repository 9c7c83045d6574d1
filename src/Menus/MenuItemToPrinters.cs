/*
 * Maps the menu_item_to_printers link table, pairing a menu item with a printer and a sort value.
 * Its columns carry no DbType, so FreeSql derives their types from the unsigned CLR properties.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Setting;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "menu_item_to_printers")]
    public class MenuItemToPrinters
    {
        [JsonProperty]
        [Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public uint Id{ get;set;}

        [JsonProperty]
        [Column(Name = "item_id")]
        public uint ItemId{ get;set;}

        [JsonProperty]
        [Column(Name = "printer_id")]
        public uint PrinterId{ get;set;}

        [JsonProperty]
        [Column(Name = "sort")]
        public uint Sort{ get;set;}

        [JsonProperty]
        [Column(Name = "created_at",DbType = "timestamp",CanUpdate = false,CanInsert = false)]
        public System.DateTime? CreatedAt{ get;set;}

        [JsonProperty]
        [Column(Name = "updated_at",DbType = "timestamp",CanUpdate = false,CanInsert = false)]
        public System.DateTime? UpdatedAt{ get;set;}

        [Navigate("PrinterId")]
        public SettingPrinterLists Printer { get; set; }

        /// <summary>
        /// On a list, FreeSql reads the Navigate name as a property of SettingPrinterLists matched
        /// against this row's Id. The same name therefore means something different here than on
        /// Printer, where PrinterId is this row's own key.
        /// </summary>
        [Navigate("PrinterId")]
        public List<SettingPrinterLists> PrinterLists { get; set; }
    }
}
