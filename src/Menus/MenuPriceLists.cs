/*
 * Maps the menu_price_lists table as a standalone row of name, item type, price, sort and status.
 * It has no navigation properties to other entities.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "menu_price_lists")]
    public class MenuPriceLists
    {
        [JsonProperty]
        [Column(Name = "id",IsPrimary = true,IsIdentity = true)]
        public uint Id{ get;set;}

        /// <summary>
        /// Stored as varchar text, whereas MenuItems.ItemType is a byte, so comparing the two needs
        /// a conversion.
        /// </summary>
        [JsonProperty]
        [Column(Name = "item_type",DbType = "varchar(45)")]
        public string ItemType{ get;set;}

        [JsonProperty]
        [Column(Name = "name",DbType = "varchar(45)")]
        public string Name{ get;set;}

        [JsonProperty]
        [Column(Name = "price")]
        public decimal? Price{ get;set;}

        /// <summary>
        /// byte? limits the sort to 0 through 255, or null.
        /// </summary>
        [JsonProperty]
        [Column(Name = "sort")]
        public byte? Sort{ get;set;}

        [JsonProperty]
        [Column(Name = "status")]
        public bool? Status{ get;set;}

        /// <summary>
        /// The database supplies both timestamps; FreeSql never inserts or updates them.
        /// </summary>
        [JsonProperty]
        [Column(Name = "created_at",DbType = "timestamp",CanUpdate = false,CanInsert = false)]
        public System.DateTime? CreatedAt{ get;set;}

        [JsonProperty]
        [Column(Name = "updated_at",DbType = "timestamp",CanUpdate = false,CanInsert = false)]
        public System.DateTime? UpdatedAt{ get;set;}
    }
}
