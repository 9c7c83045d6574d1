/*
 * Drives a small Windows Forms tool that moves menu data between Excel .xls workbooks and a MySQL
 * database, and can also empty tables or back them up. The menu import opens one workbook and
 * reads six worksheets in a fixed order (groups, categories, category-to-item links, items,
 * modifier categories, modifier items). Each non-blank row is saved through the FreeSql
 * repository, and name rows are added to language_lists keyed by the saved row's Id. A second
 * import path writes products rows with parameterised SQL through MySqlHelper, reading column
 * names from each sheet's first row. Other handlers build template workbooks from table column
 * names, truncate lists of tables after a Yes/No prompt, and export or import an SQL dump with
 * MySqlBackup; none of these steps runs in a transaction, so a failure leaves earlier rows or
 * truncations in place.
 */
using Newtonsoft.Json;
using Spire.Xls;
using MenuXlsImport.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using System.Text.RegularExpressions;
using System.IO;
using MenuXlsImport.Entity.Menus;
using MenuXlsImport.Entity.Common;
using FreeSql;
using FreeSql.DataAnnotations;
using MySqlHelper = MenuXlsImport.Controls.MySqlHelper;

namespace MenuXlsImport
{
    public partial class Main : Form
    {
        /// <summary>
        /// InitializeComponent creates the three buttons and wires their Click events and the
        /// form's Load event; nothing else happens at construction, so the database is first
        /// reached from a click handler.
        /// </summary>
        public Main()
        {
            InitializeComponent();
        }
        /// <summary>
        /// --- 导出菜单分类表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Create_group_Click(object sender, EventArgs e)
        {

            // When the dialog is cancelled no workbook is created; on OK a two-sheet template is
            // written to the chosen path.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = "C:\\";
            saveFileDialog.Filter = "excel xls|*.xls";
            saveFileDialog.FileName = "Group.xls";
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.Title = "Save File";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ExcelOP excel = new ExcelOP(saveFileDialog.FileName);
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The categories column names come back as one comma-separated string, and Split
                // gives one entry per column; an empty string still yields one empty entry, which
                // becomes an empty A1.
                string[] columnNames = MySqlHelper.GetColumnName(MySqlHelper.Conn, "categories").Split(',');
                // i starts at 0 and is pre-incremented, so the first column name gets index 1.
                // Each key is that column's label followed by row 1, the same form as dic2's
                // literal keys; for example, three names give A1, B1 and C1.
                int i = 0;
                foreach (string s in columnNames)
                {
                    dic.Add(ExcelOP.IndexToColumn(++i) + 1, s);
                }
                Dictionary<string, string> dic2 = new Dictionary<string, string>();
                dic2.Add("A1", "categories_id");
                dic2.Add("B1", "english_name");
                dic2.Add("C1", "chinese_name");

                // Each dictionary in the list is one sheet's cells keyed by address. The first
                // holds the live column names of categories, and the second holds a fixed
                // three-column header.
                ArrayList sheets = new ArrayList();
                sheets.Add(dic);
                sheets.Add(dic2);
                excel.FillSheet(sheets);
            }
        }
        /// <summary>
        /// --- 导入菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Import_group_Click(object sender, EventArgs e)
        {
         
            // Cancelling the dialog leaves the database untouched; on OK all six sheet imports run
            // against the chosen file.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = "C:\\";
            openFileDialog.Filter = "excel xls|*.xls";
            openFileDialog.FileName = "*.xls";
            openFileDialog.DefaultExt = "xls";
            openFileDialog.Title = "Open File";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ExcelOP excel = new ExcelOP(openFileDialog.FileName);
                // The sheet imports run in this order, and each writes rows as it reads them. Only
                // Import_CategoryToItem catches its own exceptions; a parse or database error in
                // any other one ends this handler there, so later sheets are not read and rows
                // already written stay saved. The link sheet (index 5) runs before the items sheet
                // (index 2).
                Import_Group(excel);
                Import_Categories(excel);
                Import_CategoryToItem(excel);
                Import_MenuItem(excel);
                Import_ModifyCategories(excel);
                Import_ModifyItem(excel);
            }

        }
        #region 

        /// <summary>
        /// Reads sheet index 5 with column A as the category id, B as the item id and C as the
        /// sort, all parsed as uint. Unlike the other sheet imports, the whole loop sits in one
        /// try, so the first bad row shows its message and ends this sheet; earlier rows stay saved
        /// and the caller goes on to the next sheet.
        /// </summary>
        private void Import_CategoryToItem(ExcelOP excel)
        {
            try
            {
                Worksheet sheet = excel.ImportWorkbook(5);
                // When ImportWorkbook returns null, this sheet is skipped without any message.
                if (sheet == null)
                {
                    return;
                }
                int rows = sheet.Rows.Length;
                // The loop starts at row 1, so the sheet must hold data from its first row with no
                // header; text in column A would fail uint.Parse. A row whose column A is empty is
                // skipped, so blank lines between data rows are allowed.
                for (int i = 1; i <= rows; i++)
                {
                    MenuCategoriesToItems dbValue = new MenuCategoriesToItems();
                    if (!string.IsNullOrEmpty(sheet.Range[i, 1].Value))
                    {
                        // uint.Parse throws on blank, negative or non-integer text such as -1 or
                        // 3.5. A filled A cell next to a blank B or C cell therefore ends the
                        // sheet at that row.
                        dbValue.CategoryId = uint.Parse(sheet.Range[i, 1].Value);
                        dbValue.ItemId = uint.Parse(sheet.Range[i, 2].Value);
                        dbValue.Sort = uint.Parse(sheet.Range[i, 3].Value);
                        // A link row has no translated names, so unlike the other sheets nothing
                        // is added to language_lists here.
                        MySqlORM.DB.GetRepository<MenuCategoriesToItems>().InsertOrUpdate(dbValue);
                    }


                }


            }
            catch (System.Exception ex)
            {
                // Only the exception message is shown; the failing row number is not reported.
                MessageBox.Show(ex.Message);

            }
        }
        /// <summary>
        /// 导入菜单详情
        /// </summary>
        /// <param name="excel"></param>
        private void Import_ModifyItem(ExcelOP excel)
        {
          
            Worksheet sheet = excel.ImportWorkbook(4);
            if (sheet == null)
            {
                return;
            }
            int rows = sheet.Rows.Length;
            for (int i = 1; i <= rows; i++)
            {
                ModifyItems dbValue = new ModifyItems();
                // Rows are read from row 1 onward, and any row with an empty column A is skipped.
                if (!string.IsNullOrEmpty(sheet.Range[i, 1].Value))
                {
                    dbValue.CategoryId = uint.Parse(sheet.Range[i, 1].Value);
                    dbValue.Name = sheet.Range[i, 2].Value;
                    // decimal.Parse uses the current culture, so 12.50 reads as 12.5 only where
                    // the period is the decimal mark; an empty price cell throws.
                    dbValue.Price = decimal.Parse(sheet.Range[i, 3].Value);
                    dbValue.Sort = int.Parse(sheet.Range[i, 4].Value);
                    dbValue.FontColor = sheet.Range[i, 5].Value;
                    dbValue.BgColor = sheet.Range[i, 6].Value;
                    // sbyte.Parse accepts -128 to 127, so a status such as 200 throws
                    // OverflowException.
                    dbValue.Status = sbyte.Parse(sheet.Range[i, 7].Value);
                    // The entity returned by InsertOrUpdate supplies the Id used as RefId below,
                    // so the item must be saved before its name rows are built.
                    ModifyItems modifyItems = MySqlORM.DB.GetRepository<ModifyItems>().InsertOrUpdate(dbValue);
                    List<LanguageList> LanguageLists = new List<LanguageList>();
                   

                    if (!string.IsNullOrEmpty(sheet.Range[i, 8].Value))
                    {

                        LanguageList languageList = new LanguageList();
                        languageList.Name = sheet.Range[i, 8].Value;
                        languageList.RefId = modifyItems.Id;
                        languageList.Language = 1;
                        // This sheet uses FormSlug 6, and the other imports use 1, 2, 3 and 5.
                        // Name rows for different sheets can share a RefId and differ only by this
                        // value.
                        languageList.FormSlug = 6;
                        LanguageLists.Add(languageList);

                    }
                    if (!string.IsNullOrEmpty(sheet.Range[i, 9].Value))
                    {

                        LanguageList languageList = new LanguageList();
                        languageList.Name = sheet.Range[i, 9].Value;
                        languageList.RefId = modifyItems.Id;
                        languageList.Language = 2;
                        languageList.FormSlug = 6;
                        LanguageLists.Add(languageList);
                    }
                    // All name rows for one modifier item go in a single Insert call after the
                    // item itself is saved.
                    MySqlORM.DB.Insert(LanguageLists).ExecuteAffrows();

                }


            }
        }



        /// <summary>
        /// 导入菜单详情分类
        /// </summary>
        /// <param name="excel"></param>
        private void Import_ModifyCategories(ExcelOP excel)
        {

          
            // Reads sheet index 3 with these columns: A name, B sort, C font colour, D background
            // colour, E status, and F and G names for languages 1 and 2. Empty column A skips a
            // row, and a parse error throws out of the caller.
            Worksheet sheet = excel.ImportWorkbook(3);
            if (sheet == null)
            {
                return;
            }
            int rows = sheet.Rows.Length;
            for (int i = 1; i <= rows; i++)
            {
                ModifyCategories dbValue = new ModifyCategories();
                if (!string.IsNullOrEmpty(sheet.Range[i, 1].Value))
                {
                    dbValue.Name = sheet.Range[i, 1].Value;
                    // int.Parse and sbyte.Parse below throw on blank or non-numeric cells; for
                    // example, a status of 1 parses, while an empty E cell stops the import here.
                    dbValue.Sort = int.Parse(sheet.Range[i, 2].Value);
                    dbValue.FontColor = sheet.Range[i, 3].Value;
                    dbValue.BgColor = sheet.Range[i, 4].Value;
                    dbValue.Status = sbyte.Parse(sheet.Range[i, 5].Value);
                    // Saving first gives modifyCategories.Id, which both name rows below use as
                    // RefId.
                    ModifyCategories modifyCategories=MySqlORM.DB.GetRepository<ModifyCategories>().InsertOrUpdate(dbValue);
                    List<LanguageList> LanguageLists = new List<LanguageList>();
                    if (!string.IsNullOrEmpty(sheet.Range[i, 6].Value))
                    {

                        LanguageList languageList = new LanguageList();
                        languageList.Name = sheet.Range[i, 6].Value;
                        languageList.RefId = modifyCategories.Id;
                        languageList.Language = 1;
                        // FormSlug 5 marks these name rows as belonging to the modifier-category
                        // sheet.
                        languageList.FormSlug = 5;
                        LanguageLists.Add(languageList);

                    }
                    if (!string.IsNullOrEmpty(sheet.Range[i, 7].Value))
                    {

                        LanguageList languageList = new LanguageList();
                        languageList.Name = sheet.Range[i, 7].Value;
                        languageList.RefId = modifyCategories.Id;
                        languageList.Language = 2;
                        languageList.FormSlug = 5;
                        LanguageLists.Add(languageList);
                    }
                    // The name rows are inserted only after the category row exists, one Insert
                    // call per sheet row.
                    MySqlORM.DB.Insert(LanguageLists).ExecuteAffrows();


                }


            }
        }



        /// <summary>
        /// 导入菜单详情
        /// </summary>
        /// <param name="excel"></param>
        private void Import_MenuItem(ExcelOP excel)
        {

            
            Worksheet sheet = excel.ImportWorkbook(2);
            if (sheet == null)
            {
                return;
            }
            int rows = sheet.Rows.Length;
            for (int i = 1; i <= rows; i++)
            {
                MenuItems dbValue = new MenuItems();
                if (!string.IsNullOrEmpty(sheet.Range[i, 1].Value))
                {
                    dbValue.Name = sheet.Range[i, 1].Value;
                    // The price text is trimmed before parsing, and then read with the current
                    // culture's decimal mark.
                    dbValue.Price = decimal.Parse(sheet.Range[i, 2].Value.Trim());
                    // byte.Parse accepts 0 to 255; a negative or larger item type throws.
                    dbValue.ItemType = byte.Parse(sheet.Range[i, 3].Value);
                    dbValue.Sort = int.Parse(sheet.Range[i, 4].Value);
                    dbValue.FontColor = sheet.Range[i, 5].Value;
                    dbValue.BgColor = sheet.Range[i, 6].Value;
                    // Tax and item code are stored as the cell text without any parsing, so any
                    // text is accepted.
                    dbValue.Tax = sheet.Range[i, 7].Value;
                    dbValue.Status = sbyte.Parse(sheet.Range[i, 8].Value);
                    dbValue.ItemCode = sheet.Range[i, 9].Value;
                    // The saved entity's Id becomes RefId for up to three name rows.
                    MenuItems menuItems = MySqlORM.DB.GetRepository<MenuItems>().InsertOrUpdate(dbValue);
                    List<LanguageList> LanguageLists = new List<LanguageList>();


                    // This is the only import with a third language. Each of J, K and L adds a row
                    // with Language 1, 2 or 3 when it is filled; for example, a row with only J
                    // and L filled inserts two name rows, with Language 1 and 3.
                    if (!string.IsNullOrEmpty(sheet.Range[i, 10].Value))
                    {

                        LanguageList languageList = new LanguageList();
                        languageList.Name = sheet.Range[i, 10].Value;
                        languageList.RefId = menuItems.Id;
                        languageList.Language = 1;
                        // FormSlug 3 marks these name rows as belonging to the items sheet.
                        languageList.FormSlug = 3;
                        LanguageLists.Add(languageList);

                    }
                    if (!string.IsNullOrEmpty(sheet.Range[i, 11].Value))
                    {

                        LanguageList languageList = new LanguageList();
                        languageList.Name = sheet.Range[i, 11].Value;
                        languageList.RefId = menuItems.Id;
                        languageList.Language = 2;
                        languageList.FormSlug = 3;
                        LanguageLists.Add(languageList);
                    }
                    if (!string.IsNullOrEmpty(sheet.Range[i, 12].Value))
                    {

                        LanguageList languageList = new LanguageList();
                        languageList.Name = sheet.Range[i, 12].Value;
                        languageList.RefId = menuItems.Id;
                        languageList.Language = 3;
                        languageList.FormSlug = 3;
                        LanguageLists.Add(languageList);
                    }
                    MySqlORM.DB.Insert(LanguageLists).ExecuteAffrows();


                }


            }
        }



        /// <summary>
        /// 导入菜单组分类
        /// </summary>
        /// <param name="excel"></param>
        private void Import_Categories(ExcelOP excel)
        {
           
            // Reads sheet index 1 with these columns: A group id, B name, C sort, D font colour, E
            // background colour, F status, and G and H names for languages 1 and 2.
            Worksheet sheet = excel.ImportWorkbook(1);
            if (sheet == null)
            {
                return;
            }
            int rows = sheet.Rows.Length;
            for (int i = 1; i <= rows; i++)
            {
                MenuCategories dbValue = new MenuCategories();
                if (!string.IsNullOrEmpty(sheet.Range[i, 1].Value))
                {
                    // The group id is copied from column A as written; nothing here looks it up
                    // among the groups saved by Import_Group.
                    dbValue.GroupId = uint.Parse(sheet.Range[i, 1].Value);
                    dbValue.Name = sheet.Range[i, 2].Value;
                    dbValue.Sort = int.Parse(sheet.Range[i, 3].Value);
                    dbValue.FontColor = sheet.Range[i, 4].Value;
                    dbValue.BgColor = sheet.Range[i, 5].Value;
                    dbValue.Status = sbyte.Parse(sheet.Range[i, 6].Value);
                    // The saved category's Id is what the name rows below refer to.
                    MenuCategories menuCategories = MySqlORM.DB.GetRepository<MenuCategories>().InsertOrUpdate(dbValue);

                    List<LanguageList> LanguageLists = new List<LanguageList>();
                    if (!string.IsNullOrEmpty(sheet.Range[i, 7].Value))
                    {

                        LanguageList languageList = new LanguageList();
                        languageList.Name = sheet.Range[i, 7].Value;
                        languageList.RefId = menuCategories.Id;
                        languageList.Language = 1;
                        // FormSlug 2 marks these name rows as belonging to the categories sheet.
                        languageList.FormSlug = 2;
                        LanguageLists.Add(languageList);

                    }
                    if (!string.IsNullOrEmpty(sheet.Range[i, 8].Value))
                    {

                        LanguageList languageList = new LanguageList();
                        languageList.Name = sheet.Range[i, 8].Value;
                        languageList.RefId = menuCategories.Id;
                        languageList.Language = 2;
                        languageList.FormSlug = 2;
                        LanguageLists.Add(languageList);
                    }
                    MySqlORM.DB.Insert(LanguageLists).ExecuteAffrows();



                }


            }
        }



        /// <summary>
        /// 导入菜单组
        /// </summary>
        /// <param name="excel"></param>
        private void Import_Group(ExcelOP excel)
        {
         
            // Reads sheet index 0, the first import in the run, with these columns: A name, B
            // sort, C font colour, D background colour, E status, and F and G names for languages
            // 1 and 2.
            Worksheet sheet = excel.ImportWorkbook(0);
            if (sheet == null)
            {
                return;
            }
            int rows = sheet.Rows.Length;
            for (int i = 1; i <= rows; i++)
            {
                MenuGroups dbValue = new MenuGroups();
                if (!string.IsNullOrEmpty(sheet.Range[i, 1].Value))
                {
                    dbValue.Name = sheet.Range[i, 1].Value;
                    // A blank or non-numeric sort cell throws here and stops the whole import,
                    // before any later sheet is read.
                    dbValue.Sort = int.Parse(sheet.Range[i, 2].Value);
                    dbValue.FontColor = sheet.Range[i, 3].Value;
                    dbValue.BgColor = sheet.Range[i, 4].Value;
                    dbValue.Status = sbyte.Parse(sheet.Range[i, 5].Value);
                    // The saved group's Id is used as RefId for its name rows.
                    MenuGroups menuGroups = MySqlORM.DB.GetRepository<MenuGroups>().InsertOrUpdate(dbValue);
                    List<LanguageList> LanguageLists = new List<LanguageList>();
                    if (!string.IsNullOrEmpty(sheet.Range[i, 6].Value))
                    {

                        LanguageList languageList = new LanguageList();
                        languageList.Name = sheet.Range[i, 6].Value;
                        languageList.RefId = menuGroups.Id;
                        languageList.Language = 1;
                        // FormSlug 1 marks these name rows as belonging to the groups sheet.
                        languageList.FormSlug = 1;
                        LanguageLists.Add(languageList);

                    }
                    if (!string.IsNullOrEmpty(sheet.Range[i, 7].Value))
                    {

                        LanguageList languageList = new LanguageList();
                        languageList.Name = sheet.Range[i, 7].Value;
                        languageList.RefId = menuGroups.Id;
                        languageList.Language = 2;
                        languageList.FormSlug = 1;
                        LanguageLists.Add(languageList);
                    }
                    MySqlORM.DB.Insert(LanguageLists).ExecuteAffrows();




                }


            }
        }

       #endregion
        /// <summary>
        ///  导出Menu表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Create_menu_Click(object sender, EventArgs e)
        {

            // Same template as Create_group_Click, built from the products table; the second sheet
            // adds categories_id as a fourth header in D1.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = "C:\\";
            saveFileDialog.Filter = "excel xls|*.xls";
            saveFileDialog.FileName = "Menu.xls";
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.Title = "Save File";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ExcelOP excel = new ExcelOP(saveFileDialog.FileName);
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The products column names fill row 1 of the first sheet, one per column starting
                // at A1.
                string[] columnNames = MySqlHelper.GetColumnName(MySqlHelper.Conn, "products").Split(',');
                int i = 0;
                foreach (string s in columnNames)
                {
                    dic.Add(ExcelOP.IndexToColumn(++i) + 1, s);
                }
                Dictionary<string, string> dic2 = new Dictionary<string, string>();
                dic2.Add("A1", "products_id");
                dic2.Add("B1", "english_name");
                dic2.Add("C1", "chinese_name");
                dic2.Add("D1", "categories_id");
                ArrayList sheets = new ArrayList();
                sheets.Add(dic);
                sheets.Add(dic2);
                excel.FillSheet(sheets);
            }
        }
        /// <summary>
        /// 导入Menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Import_menu_Click(object sender, EventArgs e)
        {
      
            // Reads three sheets of one workbook. In sheet 0 (products columns) and sheet 2
            // (products_ext columns), row 1 holds the column names and each later row is one
            // record; sheet 1 holds names and category numbers by row.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = "C:\\";
            openFileDialog.Filter = "excel xls|*.xls";
            openFileDialog.FileName = "*.xls";
            openFileDialog.DefaultExt = "xls";
            openFileDialog.Title = "Open File";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
               


                ExcelOP excel =new ExcelOP(openFileDialog.FileName);

                Worksheet sheet = excel.ImportWorkbook(0);
                Worksheet sheet2 = excel.ImportWorkbook(2);
                // Only sheets 0 and 2 are checked for null before use; sheet 1 is read directly
                // below and again inside the loop.
                if (sheet == null || sheet2 == null)
                {
                    return;
                }
                // The number of used columns in sheet 0 decides how many header cells become SQL
                // columns and parameters.
                int columns = sheet.Columns.Length;
                int rows = sheet.Rows.Length;
                // For example, if products data ends at row 40 but the names sheet reaches row 55,
                // rows becomes 55 and rows 41 to 55 insert products built from empty cells.
                rows = Math.Max(rows, excel.ImportWorkbook(1).Rows.Length);//一个productID的31列可以全部为空，所以行数取到名称表的最后一行
                int columns2 = sheet2.Columns.Length;

                // myParams and myParams2 are reused for every row and cleared at its end; without
                // the Clear, the next row would append a second @p1 and so on to the same list.
                // myParams3 is cleared after each description insert.
                List<MySqlParameter> myParams= new List<MySqlParameter>();
                List<MySqlParameter> myParams2 = new List<MySqlParameter>();
                List<MySqlParameter> myParams3 = new List<MySqlParameter>();
                var columnList = new List<string>();
                var parameterList = new List<string>();
                var columnList2 = new List<string>();
                var parameterList2 = new List<string>();
                for (int i = 1; i <= columns; i++)
                {
                    // Each header is wrapped in backticks with any inner backtick doubled, so a
                    // header a`b becomes `a``b` and stays one MySQL identifier; an empty header
                    // cell gives an empty quoted name.
                    columnList.Add("`" + (sheet.Range[ExcelOP.IndexToColumn(i) + 1].Value ?? "").Replace("`", "``") + "`");
                    // Parameters are numbered by column position, so three headers give the column
                    // list (@p1,@p2,@p3) in the values clause.
                    parameterList.Add("@p" + i);
                }
                for (int i = 1; i <= columns2; i++)
                {
                    columnList2.Add("`" + (sheet2.Range[ExcelOP.IndexToColumn(i) + 1].Value ?? "").Replace("`", "``") + "`");
                    // sql2 reuses the same @p names as sql; this works because it runs as a
                    // separate command with its own parameter array.
                    parameterList2.Add("@p" + i);
                }
                var parameterString = string.Join(",", parameterList);
                var columnString = string.Join(",", columnList);
                var parameterString2 = string.Join(",", parameterList2);
                var columnString2 = string.Join(",", columnList2);
                // Only header text and parameter names go into the SQL text; cell values are
                // always passed as parameters.
                string sql = "insert into products (" + columnString + ") values(" + parameterString + ")";
                string sql2 = "insert into products_ext (" + columnString2 + ") values(" + parameterString2 + ")";
                // Data starts at row 2 because row 1 holds the column names. The loop runs to
                // rows, the last row of the products or the names sheet, whichever is further.
                for (int i = 2; i <= rows; i++)
                {
                    for (int j = 1; j <= columns; j++)
                    {
                        // The cell address is the column label followed by the row number, so j =
                        // 2 on row 5 reads B5.
                        string value = sheet.Range[ExcelOP.IndexToColumn(j) + i].Value;
                        myParams.Add(new MySqlParameter("@p" + j, value));
                    }
                    for (int j = 1; j <= columns2; j++)
                    {
                        string value2 = sheet2.Range[ExcelOP.IndexToColumn(j) + i].Value;
                        myParams2.Add(new MySqlParameter("@p" + j, value2));
                    }

                    MySqlParameter[] parameters = myParams.ToArray();
                    // The id returned by the products insert is kept as a string and reused as
                    // products_id for every dependent statement in this row.
                    string id = MySqlHelper.ExecuteNonQuery_GetID(MySqlHelper.Conn, CommandType.Text, sql, parameters).ToString();
                    MySqlParameter[] parameters2 = myParams2.ToArray();
                    // The products_ext row is inserted whether or not the names sheet has a name
                    // in column B for this row.
                    MySqlHelper.ExecuteNonQuery(MySqlHelper.Conn, CommandType.Text, sql2, parameters2);
                    // In the names sheet, column B is the language-1 name, C is the language-3
                    // name, and D is the category number.
                    Worksheet sheet3 = excel.ImportWorkbook(1);
                    // When column B is empty, only the products and products_ext rows are written.
                    // The description rows, the pos_id update, the printer cleanup and the
                    // category link are all skipped.
                    if (sheet3.Range["B" + i].Value != "")
                    {

                        // Two description rows are written, language 1 from column B and language
                        // 3 from column C; the list is cleared between them so each command gets
                        // exactly three parameters.
                        myParams3.Add(new MySqlParameter("@products_id", id));
                        myParams3.Add(new MySqlParameter("@language_id", 1));
                        myParams3.Add(new MySqlParameter("@products_name", sheet3.Range["B" + i].Value));
                        string sql3 = "insert into products_description (products_id,language_id, products_name) values(@products_id,@language_id,@products_name)";
                        MySqlParameter[] parameters3 = myParams3.ToArray();
                        MySqlHelper.ExecuteNonQuery(MySqlHelper.Conn, CommandType.Text, sql3, parameters3);
                        myParams3.Clear();
                        myParams3.Add(new MySqlParameter("@products_id", id));
                        myParams3.Add(new MySqlParameter("@language_id", 3));
                        myParams3.Add(new MySqlParameter("@products_name", sheet3.Range["C" + i].Value));
                        string sql4 = "insert into products_description (products_id,language_id, products_name) values(@products_id,@language_id,@products_name)";
                        MySqlParameter[] parameters4 = myParams3.ToArray();
                        MySqlHelper.ExecuteNonQuery(MySqlHelper.Conn, CommandType.Text, sql4, parameters4);
                        myParams3.Clear();
                        // pos_id is set to the same value as the new products_id.
                        string sql5 = "update products set pos_id=@pos_id where products_id=@products_id";
                        MySqlHelper.ExecuteNonQuery(MySqlHelper.Conn, CommandType.Text, sql5, new MySqlParameter[] { new MySqlParameter("@pos_id", id), new MySqlParameter("@products_id", id) });
                        // Any printer links for this products_id are removed before the category
                        // link is added.
                        string sql6 = "delete from products_to_printers where products_id=@products_id";
                        MySqlHelper.ExecuteNonQuery(MySqlHelper.Conn, CommandType.Text, sql6, new MySqlParameter[] { new MySqlParameter("@products_id", id) });
                        // The sheet category number is shifted down by one before use. For
                        // example, 5 in column D is stored as categories_id 4. An empty cell
                        // gives -1.
                        int categories_id = sheet3.Range["D" + i].Value == "" ? -1 : Convert.ToInt32(sheet3.Range["D" + i].Value) - 1;
                        // The insert names no columns, so it depends on products_to_categories
                        // having exactly two columns in the order product then category.
                        string sql7 = "insert into products_to_categories values(@products_id,@categories_id)";
                        MySqlHelper.ExecuteNonQuery(MySqlHelper.Conn, CommandType.Text, sql7, new MySqlParameter[] { new MySqlParameter("@products_id", id), new MySqlParameter("@categories_id", categories_id) });
                    }

                    // Clearing here, after both inserts, starts the next row with empty parameter
                    // lists.
                    myParams.Clear();
                    myParams2.Clear();
                }


            }
           

        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 清空菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CleanMenu_Click(object sender, EventArgs e)
        {

            // Only a Yes answer empties anything; No leaves every table as it is.
            if (MessageBox.Show("清空后无法恢复，确定清空菜单吗？", "确定清空菜单吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                

                // The tables are emptied one by one, not in a single transaction. If one fails,
                // the tables before it are already empty, and the rest are left as they were. The
                // error is shown in a message box.
                try
                {
                   
                    // language_lists is emptied along with the menu tables because it holds the
                    // name rows that each sheet import adds.
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "language_lists");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_addons");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_categories");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_categories_to_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_course");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_category_to_modifies");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_groups");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_item_to_modifies");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_item_to_printers");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_item_to_happy_hour");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "promotion_happy_hour_list");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_item_to_sections");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_item_variants");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_price_lists");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_section_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_section_modifies");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_sections");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "modify_categories");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "modify_item_to_printers");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "modify_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "setting_modifies_to_items");


                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                }




            }
        }

        /// <summary>
        /// 清空数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button1_Click(object sender, EventArgs e)
        {

            // Shows the same prompt text as CleanMenu_Click. It first empties the same 22 menu
            // tables, with the two happy-hour tables moved to the end, then order, payment, gift
            // card, token, customer and other operational tables.
            if (MessageBox.Show("清空后无法恢复，确定清空菜单吗？", "确定清空菜单吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
    
                // Any exception shows its message. The tables after the failing one are not
                // emptied.
                try
                {
                    //菜单表
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "language_lists");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_addons");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_categories");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_categories_to_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_course");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_category_to_modifies");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_groups");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_item_to_modifies");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_item_to_printers");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_item_to_sections");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_item_variants");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_price_lists");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_section_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_section_modifies");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_sections");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "modify_categories");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "modify_item_to_printers");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "modify_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "setting_modifies_to_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "menu_item_to_happy_hour");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "promotion_happy_hour_list");
                    //其他表
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "admin_access_tokens");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "batch_histories");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "call_history");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "customers");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "driver");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "gift_card");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "gift_card_history");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "gift_card_lists");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "order_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "order_items_additionals");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "order_lists");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "order_payments");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "order_scheduled");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "order_split_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "order_splits");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "order_void_lists");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "payment_refund_lists");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "payment_void_lists");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "personal_access_tokens");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "setting_cash_drawer_lists");
                    //用户表不能清空啊
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "modify_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "modify_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "modify_items");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "customers");
                    MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, "setting_warehouse_lists");


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
           

        }

        /// <summary>
        /// 导出sql数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {

            // Writes a dump of the listed tables to the chosen .sql file; cancelling the dialog
            // does nothing.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = "C:\\";
            saveFileDialog.Filter = "sql|*.sql";
            saveFileDialog.FileName = "back";
            saveFileDialog.DefaultExt = "sql";
            saveFileDialog.Title = "Export SQL";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
              
                string path = saveFileDialog.FileName;
                // The command gets its connection and is opened before MySqlBackup exports; the
                // using blocks dispose the backup, the command and the connection afterwards, even
                // if the export throws.
                using (MySqlConnection connection = new MySqlConnection(MySqlHelper.Conn))
                {
                    using (MySqlCommand command = new MySqlCommand())
                    {
                        using (MySqlBackup mb = new MySqlBackup(command))
                        {
                            command.Connection = connection;
                            connection.Open();
                            // Only the tables in this list are exported, and any table not named
                            // here is left out of the dump.
                            mb.ExportInfo.TablesToBeExportedList =
                              new List<string>()
                              {
                                    "admin", "admin_access_tokens", "batch_histories", "call_history", "customers", "driver", "failed_jobs", "gift_card", "gift_card_history", "gift_card_lists", "language_lists", "language_system_lists", "languages", "menu_addons",
                                    "menu_categories", "menu_categories_to_items", "menu_category_to_modifies", "menu_course", "menu_groups", "menu_item_to_happy_hour", "menu_item_to_modifies", "menu_item_to_printers", "menu_item_to_sections",
                                    "menu_item_variants", "menu_items", "menu_price_lists", "menu_section_items", "menu_section_modifies", "menu_sections", "migrations",
                                    "modify_categories", "modify_item_to_printers", "modify_items", "order_items", "order_items_additionals", "order_lists", "order_payments",
                                    "order_scheduled", "order_split_items", "order_splits", "order_void_lists", "payment_refund_lists", "payment_void_lists", "personal_access_tokens",
                                    "platform_lists", "promotion_happy_hour_list", "setting_cash_drawer_lists", "setting_config_lists", "setting_config_options", "setting_discount_lists", "setting_modifies_to_items",
                                    "setting_printer_formats", "setting_printer_lists", "setting_printer_templates", "setting_station_lists", "setting_station_options", "setting_tax_lists",
                                    "setting_terminal_lists", "setting_tickets", "setting_tips_lists", "setting_warehouse_lists", "system_dashboard_lists", "system_permissions", "system_role_permissions",
                                    "system_role_users", "system_roles", "users", "zone_table_reserve", "zone_tables", "zones"
                              };
                            mb.ExportToFile(path);
                        }
                    }
                }
            }
        }


       


        /// <summary>
        /// 导入sql数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            // Rewrites the chosen .sql file in place before importing it, so after an import the
            // file on disk no longer matches what was exported.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = "C:\\";
            openFileDialog.Filter = "sql|*.sql";
            openFileDialog.FileName = "*.sql";
            openFileDialog.DefaultExt = "sql";
            openFileDialog.Title = "Import SQL";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = openFileDialog.FileName;

                //强制替换掉插入语句中的'System.Byte[];'为''
                string text = File.ReadAllText(path);
                // Every occurrence of the text System.Byte[]; is removed, wherever it appears in
                // the file.
                text = text.Replace("System.Byte[];", "");
                File.WriteAllText(path, text);
                //正则表达式替换掉所有drop
                var regex = new Regex(@"(?m)^(DROP TABLE IF EXISTS)(.*)$");
                // The file is read again from disk instead of reusing text; since it was just
                // written, the content is the same.
                text = regex.Replace(File.ReadAllText(path), "");
                File.WriteAllText(path, text);
                //导入sql文件到数据库
                using (MySqlConnection connection = new MySqlConnection(MySqlHelper.Conn))
                {
                    using (MySqlCommand command = new MySqlCommand())
                    {
                        using (MySqlBackup mb = new MySqlBackup(command))
                        {
                            command.Connection = connection;
                            connection.Open();
                            // The import runs the rewritten file, so none of the removed DROP
                            // TABLE lines run before the dump's other statements.
                            mb.ImportFromFile(path);
                            // Closing here comes before the using blocks end; disposal would also
                            // release the connection.
                            connection.Close();

                        }
                    }
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
           

        }
    }
}
