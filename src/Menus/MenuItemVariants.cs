/*
 * Maps menu_item_variants, where each row is a named variant of the menu item given by ItemId,
 * with its own optional price and sort. The JSON output includes the Language list along with the
 * columns.
 */
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MenuXlsImport.Entity.Menus
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "menu_item_variants")]
    public class MenuItemVariants
    {
        [JsonProperty]
        [Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public uint Id{ get;set;}

        [JsonProperty]
        [Column(Name = "item_id")]
        public uint ItemId{ get;set;}

        [JsonProperty]
        [Column(Name = "name", DbType = "varchar(45)")]
        public string Name{ get;set;}

        /// <summary>
        /// Nullable, so a variant may store no price at all rather than 0.
        /// </summary>
        [JsonProperty]
        [Column(Name = "price")]
        public decimal? Price{ get;set;}

        [JsonProperty]
        [Column(Name = "sort")]
        public uint? Sort{ get;set;}

        [JsonProperty]
        [Column(Name = "created_at",DbType = "timestamp",CanUpdate = false,CanInsert = false)]
        public System.DateTime? CreatedAt{ get;set;}

        [JsonProperty]
        [Column(Name = "updated_at",DbType = "timestamp",CanUpdate = false,CanInsert = false)]
        public System.DateTime? UpdatedAt{ get;set;}

        /// <summary>
        /// Loads the LanguageList rows whose RefId equals this variant's Id. It carries
        /// JsonProperty, so the loaded list is written out with the variant.
        /// </summary>
        [JsonProperty]
        [Navigate("RefId")]
        public List<LanguageList> Language { get; set; }
    }
}
