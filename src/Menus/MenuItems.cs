/*
 * Maps the menu_items table, the main menu item record, with its display, pricing, tax and status
 * columns. It reaches five collections of link and variant rows whose ItemId equals this item's
 * Id. None of those five carries JsonProperty, so an item's JSON holds its columns and
 * translations but never its link rows.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Common;
using MenuXlsImport.Entity.Menus.MiddleTable;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "menu_items")]
    public class MenuItems
    {

        [JsonProperty]
        [Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public uint Id{ get;set;}

        [JsonProperty]
        [Column(Name = "bg_color",DbType = "varchar(45)")]
        public string BgColor{ get;set;}

        [JsonProperty]
        [Column(Name = "description",DbType = "varchar(245)")]
        public string Description{ get;set;}

        [JsonProperty]
        [Column(Name = "is_discountable")]
        public bool? Discountable{ get;set;}

        [JsonProperty]
        [Column(Name = "font_color",DbType = "varchar(45)")]
        public string FontColor{ get;set;}

        /// <summary>
        /// Stored as tinyint(4) and mapped to bool?, so a NULL column stays null rather than
        /// reading as false.
        /// </summary>
        [JsonProperty]
        [Column(Name = "has_variants",DbType = "tinyint(4)")]
        public bool? HasVariants{ get;set;}

        [JsonProperty]
        [Column(Name = "icon", DbType = "varchar(245)")]
        public string Icon{ get;set;}

        [JsonProperty]
        [Column(Name = "item_code", DbType = "varchar(45)")]
        public string ItemCode{ get;set;}

        [JsonProperty]
        [Column(Name = "item_type")]
        public byte? ItemType{ get;set;}

        [JsonProperty]
        [Column(Name = "is_modifiable")]
        public bool? Modifiable{ get;set;}

        [JsonProperty]
        [Column(Name = "name", DbType = "varchar(145)")]
        public string Name{ get;set;}

        [JsonProperty]
        [Column(Name = "out_of_stock")]
        public bool? OutOfStock{ get;set;}

        /// <summary>
        /// decimal(10,2) unsigned allows 8 integer digits and 2 decimals, for example 12345678.99,
        /// and no negative prices.
        /// </summary>
        [JsonProperty]
        [Column(Name = "price", DbType = "decimal(10,2) unsigned")]
        public decimal? Price{ get;set;}

        [JsonProperty]
        [Column(Name = "recommend")]
        public bool? Recommend{ get;set;}

        [JsonProperty]
        [Column(Name = "short_words", DbType = "varchar(45)")]
        public string ShortWords{ get;set;}

        /// <summary>
        /// Signed int? here, while the link tables keep their sort as uint.
        /// </summary>
        [JsonProperty]
        [Column(Name = "sort")]
        public int? Sort{ get;set;}

        [JsonProperty]
        [Column(Name = "spicy")]
        public bool? Spicy{ get;set;}

        [JsonProperty]
        [Column(Name = "status")]
        public sbyte? Status{ get;set;}

        [JsonProperty]
        [Column(Name = "tare")]
        public int? Tare{ get;set;}

        [JsonProperty]
        [Column(Name = "tax")]
        public string Tax{ get;set;}

        /// <summary>
        /// A byte flag, unlike the bool? used for Discountable and Modifiable.
        /// </summary>
        [JsonProperty]
        [Column(Name = "is_taxable")]
        public byte? Taxable{ get;set;}

        [JsonProperty]
        [Column(Name = "created_at",DbType = "timestamp",CanUpdate = false,CanInsert = false)]
        public System.DateTime? CreatedAt{ get;set;}

        [JsonProperty]
        [Column(Name = "updated_at",DbType = "timestamp",CanUpdate = false,CanInsert = false)]
        public System.DateTime? UpdatedAt{ get;set;}

        [Navigate("ItemId")]
        public List<MenuCategoriesToItems> ITC { get; set; }

        [Navigate("ItemId")]
        public List<ItemIDMenuItemToPrinters> ITP { get; set; }

        [Navigate("ItemId")]
        public List<MiddleMenuItemToModifies> ITM { get; set; }

        [Navigate("ItemId")]
        public List<MiddleMenuItemToSections> ITS { get; set; }

        /// <summary>
        /// Matches MenuItemVariants.ItemId against this item's Id, so it gathers every variant row
        /// of the item.
        /// </summary>
        [Navigate("ItemId")]
        public List<MenuItemVariants> VariantLists { get; set; }

        /// <summary>
        /// LanguageList rows whose RefId equals this item's Id. This is the only navigation
        /// property in the class that is serialized.
        /// </summary>
        [JsonProperty]
        [Navigate("RefId")]
        public List<LanguageList> Language { get; set; }
    }
}
