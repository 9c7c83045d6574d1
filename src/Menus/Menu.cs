/*
 * Maps the menu's section and modifier tables for FreeSql and opt-in JSON: sections, the link rows
 * placing sections on menu items, modifier categories, modifier items, and the link rows tying
 * modifier items to printers. Navigate attributes tell FreeSql how to fill related objects when a
 * query includes them. A single-object property names a key on its own class, which is matched to
 * the target's primary key. A list names a property on the child that holds this class's primary
 * key. Language lists on sections, categories and items load the LanguageList rows whose RefId
 * equals the owner's Id. The ORM never writes the created and updated timestamps.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using FreeSql;
using FreeSql.DataAnnotations;
using MenuXlsImport.Entity.Common;
using MenuXlsImport.Entity.Menus.MiddleTable;
using MenuXlsImport.Entity.Setting;

namespace MenuXlsImport.Entity.Menus
{
    /// <summary>
    /// A selectable section with colours, a name, optional min and max counts, a repeat flag, a
    /// sort position and a status; all its navigations are serialised, so any children that are
    /// loaded appear in its JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "menu_sections")]
    public class MenuSections
    {
        [JsonProperty]
        [Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "bg_color", DbType = "varchar(45)")]
        public string BgColor { get; set; }

        [JsonProperty]
        [Column(Name = "font_color", DbType = "varchar(45)")]
        public string FontColor { get; set; }

        [JsonProperty]
        [Column(Name = "name", DbType = "varchar(45)")]
        public string Name { get; set; }

        /// <summary>
        /// Min and Max are signed and nullable here, while the per-item values in
        /// MiddleMenuItemToSections use uint?.
        /// </summary>
        [JsonProperty]
        [Column(Name = "min")]
        public int? Min { get; set; }

        [JsonProperty]
        [Column(Name = "max")]
        public int? Max { get; set; }

        [JsonProperty]
        [Column(Name = "repeat")]
        public bool? Repeat { get; set; }

        [JsonProperty]
        [Column(Name = "sort")]
        public int? Sort { get; set; }
        
        [JsonProperty]
        [Column(Name = "status")]
        public sbyte? Status { get; set; }

        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; }

        /// <summary>
        /// SectionItem matches this section's own Id against the primary key of
        /// ItemIDMenuSectionItems; SectionItemLists instead gathers every such row whose SectionId
        /// equals this Id.
        /// </summary>
        [JsonProperty]
        [Navigate("Id")]
        public ItemIDMenuSectionItems SectionItem{ get; set; }

        [JsonProperty]
        [Navigate("SectionId")]
        public List<ItemIDMenuSectionItems> SectionItemLists { get; set; }

        /// <summary>
        /// The modifier navigations follow the same pattern with ItemIDMenuSectionModifies: one row
        /// keyed by this Id, or all rows whose SectionId equals it.
        /// </summary>
        [JsonProperty]
        [Navigate("Id")]
        public ItemIDMenuSectionModifies SectionModify { get; set; }

        [JsonProperty]
        [Navigate("SectionId")]
        public List<ItemIDMenuSectionModifies> SectionModifyLists { get; set; }

        [JsonProperty]
        [Navigate("RefId")]
        public List<MenuXlsImport.Entity.Common.LanguageList> Language { get; set; }
    }

    /// <summary>
    /// Link row placing a section on a menu item with its own max, min, repeat and sort values; its
    /// navigations have no JsonProperty, so they are never serialised even when loaded.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "menu_item_to_sections")]
    public class MiddleMenuItemToSections
    {

        /// <summary>
        /// Id is an identity column but not the primary key; FreeSql keys this entity on SectionId,
        /// so updates and deletes by entity select rows by section_id alone.
        /// </summary>
        [JsonProperty]
        [Column(Name = "id", DbType = "int unsigned", IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "item_id", DbType = "int unsigned")]
        public uint ItemId { get; set; }

        [JsonProperty]
        [Column(Name = "section_id", DbType = "int unsigned", IsPrimary = true)]
        public uint SectionId { get; set; }

        [JsonProperty]
        [Column(Name = "max")]
        public uint? Max { get; set; }

        [JsonProperty]
        [Column(Name = "min")]
        public uint? Min { get; set; }

        [JsonProperty]
        [Column(Name = "repeat")]
        public bool? Repeat { get; set; }

        /// <summary>
        /// Sort is a non-nullable uint, so an unset value inserts as 0.
        /// </summary>
        [JsonProperty]
        [Column(Name = "sort", DbType = "int unsigned")]
        public uint Sort { get; set; }

        #region 级联数据获取
        /// <summary>
        /// Section resolves SectionId to MenuSections.Id, while SectionItemLists and
        /// SectionModifyLists match the children's SectionId against this row's primary key, which
        /// is SectionId itself.
        /// </summary>
        [Navigate("SectionId")]
        public MenuSections Section { get; set; }

        [Navigate("SectionId")]
        public List<MenuSections> SectionLists { get; set; }

        [Navigate("SectionId")]
        public List<ItemIDMenuSectionItems> SectionItemLists { get; set; }

        [Navigate("SectionId")]
        public List<ItemIDMenuSectionModifies> SectionModifyLists { get; set; }
        #endregion 级联数据获取

        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; }
    }

    /// <summary>
    /// A modifier category with colours, a name, a sort position and a status, plus serialised
    /// child navigations.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "modify_categories")]
    public class ModifyCategories
    {
        [JsonProperty]
        [Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "bg_color", DbType = "varchar(45)")]
        public string BgColor { get; set; }

        [JsonProperty]
        [Column(Name = "font_color", DbType = "varchar(45)")]
        public string FontColor { get; set; }

        [JsonProperty]
        [Column(Name = "name", DbType = "varchar(45)")]
        public string Name { get; set; }

        [JsonProperty]
        [Column(Name = "sort")]
        public int? Sort { get; set; }

        [JsonProperty]
        [Column(Name = "status", DbType = "tinyint(4)")]
        public sbyte? Status { get; set; }

        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; }

        /// <summary>
        /// ModifyItem matches this category's own Id against ModifyItems.Id, whereas
        /// ModifyItemLists collects the items whose CategoryId equals this Id; an item with a null
        /// CategoryId appears in no category's list.
        /// </summary>
        [JsonProperty]
        [Navigate("Id")]
        public ModifyItems ModifyItem { get; set; }

        [JsonProperty]
        [Navigate("CategoryId")]
        public List<ModifyItems> ModifyItemLists { get; set; }

        [JsonProperty]
        [Navigate("RefId")]
        public List<MenuXlsImport.Entity.Common.LanguageList> Language { get; set; }
    }

    /// <summary>
    /// A modifier item with display fields, an optional category, a price, and tinyint flags for
    /// discountable, print and taxable, each limited by sbyte to -128 to 127.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "modify_items")]
    public class ModifyItems
    {
        [JsonProperty]
        [Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "bg_color", DbType = "varchar(45)")]
        public string BgColor { get; set; }

        [JsonProperty]
        [Column(Name = "category_id")]
        public uint? CategoryId { get; set; }

        [JsonProperty]
        [Column(Name = "description", DbType = "varchar(245)")]
        public string Description { get; set; }

        [JsonProperty]
        [Column(Name = "discountable", DbType = "tinyint(4)")]
        public sbyte? Discountable { get; set; }

        [JsonProperty]
        [Column(Name = "font_color", DbType = "varchar(45)")]
        public string FontColor { get; set; }

        [JsonProperty]
        [Column(Name = "icon", DbType = "varchar(245)")]
        public string Icon { get; set; }

        [JsonProperty]
        [Column(Name = "name", DbType = "varchar(45)")]
        public string Name { get; set; }

        /// <summary>
        /// Price is nullable, so an item can be stored with no price instead of 0.
        /// </summary>
        [JsonProperty]
        [Column(Name = "price")]
        public decimal? Price { get; set; }

        [JsonProperty]
        [Column(Name = "print", DbType = "tinyint(4)")]
        public sbyte? Print { get; set; }

        [JsonProperty]
        [Column(Name = "sort")]
        public int? Sort { get; set; }

        [JsonProperty]
        [Column(Name = "status")]
        public sbyte? Status { get; set; }

        [JsonProperty]
        [Column(Name = "taxable", DbType = "tinyint(4)")]
        public sbyte? Taxable { get; set; }

        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; }

        /// <summary>
        /// FreeSql ignores ItemToPrinter, so it is never read from or written to a column, yet
        /// JsonProperty still emits whatever object the caller assigns to it.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public Object ItemToPrinter { get; set; }
       
        /// <summary>
        /// ITP loads the ModifyItemToPrinters rows whose ItemId equals this item's Id; it has no
        /// JsonProperty, so it stays out of the JSON output.
        /// </summary>
        [Navigate("ItemId")]
        public List<ModifyItemToPrinters> ITP { get; set; }

        [JsonProperty]
        [Navigate("RefId")]
        public List<MenuXlsImport.Entity.Common.LanguageList> Language { get; set; }
    }


    /// <summary>
    /// Link row tying a modifier item to a printer with a sort position; Id is the primary key
    /// here, so several rows can share one ItemId.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "modify_item_to_printers")]
    public class ModifyItemToPrinters
    {
   
        [JsonProperty]
        [Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

        [JsonProperty]
        [Column(Name = "item_id")]
        public uint ItemId { get; set; }

        [JsonProperty]
        [Column(Name = "printer_id")]
        public uint PrinterId { get; set; }

        [JsonProperty]
        [Column(Name = "sort")]
        public uint Sort { get; set; }

        [JsonProperty]
        [Column(Name = "created_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? CreatedAt { get; set; }

        [JsonProperty]
        [Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false, CanInsert = false)]
        public DateTime? UpdatedAt { get; set; }
        #region  级联查询
        /// <summary>
        /// Printer resolves PrinterId to the primary key of SettingPrinterLists; PrinterLists, as a
        /// list, matches a PrinterId property on SettingPrinterLists against this row's Id. Neither
        /// is serialised.
        /// </summary>
        [Navigate("PrinterId")]
        public SettingPrinterLists Printer { get; set; }
        [Navigate("PrinterId")]
        public List<SettingPrinterLists> PrinterLists { get; set; }
        #endregion 级联查询
    }




}
