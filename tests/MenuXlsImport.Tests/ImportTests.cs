/*
 * Runs the form's private import steps by reflection on workbooks built by Support.Workbook, then
 * checks what lands in the menu tables. Each step reads its own sheet by position: Import_MenuItem
 * reads the third sheet and Import_CategoryToItem the sixth. The tests cover a full import,
 * skipped rows, a bad number partway through a sheet, and a file that cannot be read.
 */
using MenuXlsImport.Controls;
using System;
using Xunit;
using static MenuXlsImport.Tests.Support;

namespace MenuXlsImport.Tests
{
    public class ImportTests : IDisposable
    {
        /// <summary>
        /// One form per test, disposed in Dispose; the steps are invoked on it without showing it.
        /// </summary>
        private readonly Main form = new Main();

        public ImportTests()
        {
            // Truncating restarts the auto-increment ids at 1, and the expected ids below depend
            // on that.
            Clear("menu_groups", "menu_categories", "menu_categories_to_items", "menu_items", "modify_categories", "modify_items", "language_lists");
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private void ImportAll(ExcelOP excel)
        {
            // Import_group_Click's steps, in its order
            foreach (var step in new[] { "Import_Group", "Import_Categories", "Import_CategoryToItem", "Import_MenuItem", "Import_ModifyCategories", "Import_ModifyItem" })
            {
                // Order matters only for the ids: each table's rows are numbered from 1 in sheet
                // order.
                Step(form, step, excel);
            }
        }

        [Fact]
        public void WorkbookSheetsReachTheirTables()
        {
            // Sheets in order: groups, categories, menu items, modifier categories, modifier
            // items, then category-to-item links. The trailing text cells of each row become names
            // in successive languages.
            ImportAll(Workbook(
                new[] { new object[] { "Drinks", 1d, "#000", "#fff", 1d, "饮料", "Boissons" }, new object[] { "Mains", 2d, "#111", "#eee", 0d, "主菜", "Plats" } },
                new[] { new object[] { 1d, "Tea", 3d, "#222", "#ddd", 1d, "茶", "Thé" }, new object[] { 2d, "Noodles", 4d, "#333", "#ccc", 1d, "面", "Nouilles" } },
                new[] { new object[] { "Green tea", 12.5, 1d, 5d, "#444", "#bbb", "GST", 1d, "T01", "绿茶", "Thé vert", "Green tea" },
                        new object[] { "Beef noodles", 18d, 2d, 6d, "#555", "#aaa", "", 1d, "N01", "牛肉面", "Nouilles", "Beef noodles" } },
                new[] { new object[] { "Sugar", 7d, "#666", "#999", 1d, "糖", "Sucre" }, new object[] { "Spice", 8d, "#777", "#888", 1d, "辣", "Épice" } },
                new[] { new object[] { 1d, "Less sugar", 0.5, 9d, "#000", "#fff", 1d, "少糖", "Peu sucré" }, new object[] { 2d, "Extra hot", 1d, 10d, "#000", "#fff", 1d, "特辣", "Très épicé" } },
                new[] { new object[] { 1d, 1d, 11d }, new object[] { 2d, 2d, 12d } }));

            // created_at is not null checks that every imported row is stamped. Cells map in
            // order, so Drinks' 1, #000, #fff, 1 become sort, font_color, bg_color and status.
            Assert.Equal(new[] { "1|Drinks|1|#000|#fff|1", "2|Mains|2|#111|#eee|0" },
                Rows("select id, name, sort, font_color, bg_color, status from menu_groups where created_at is not null order by id"));
            Assert.Equal(new[] { "1|1|Tea|3|#222|#ddd|1", "2|2|Noodles|4|#333|#ccc|1" },
                Rows("select id, group_id, name, sort, font_color, bg_color, status from menu_categories where created_at is not null order by id"));
            // The link sheet's three numbers become category_id, item_id and sort, so the row 1,
            // 1, 11 gives "1|1|11".
            Assert.Equal(new[] { "1|1|11", "2|2|12" }, Rows("select category_id, item_id, sort from menu_categories_to_items order by id"));
            // The price column reads back with two decimals, so 12.5 shows as 12.50; the empty tax
            // cell reads back as nothing between the bars.
            Assert.Equal(new[] { "1|Green tea|12.50|1|5|#444|#bbb|GST|1|T01", "2|Beef noodles|18.00|2|6|#555|#aaa||1|N01" },
                Rows("select id, name, price, item_type, sort, font_color, bg_color, tax, status, item_code from menu_items where created_at is not null order by id"));
            Assert.Equal(new[] { "1|Sugar|7|#666|#999|1", "2|Spice|8|#777|#888|1" },
                Rows("select id, name, sort, font_color, bg_color, status from modify_categories where created_at is not null order by id"));
            Assert.Equal(new[] { "1|1|Less sugar|0.50|9|1", "2|2|Extra hot|1.00|10|1" },
                Rows("select id, category_id, name, price, sort, status from modify_items where created_at is not null order by id"));
            // Each name cell becomes a row with form_slug 1 for groups, 2 for categories, 3 for
            // menu items, 5 for modifier categories and 6 for modifier items; language follows the
            // cell order and ref_id is the new row's id. No slug 4 rows are expected.
            Assert.Equal(new[]
            {
                "1|1|1|饮料", "1|2|1|Boissons", "1|1|2|主菜", "1|2|2|Plats",
                "2|1|1|茶", "2|2|1|Thé", "2|1|2|面", "2|2|2|Nouilles",
                "3|1|1|绿茶", "3|2|1|Thé vert", "3|3|1|Green tea", "3|1|2|牛肉面", "3|2|2|Nouilles", "3|3|2|Beef noodles",
                "5|1|1|糖", "5|2|1|Sucre", "5|1|2|辣", "5|2|2|Épice",
                "6|1|1|少糖", "6|2|1|Peu sucré", "6|1|2|特辣", "6|2|2|Très épicé",
            }, Rows("select form_slug, language, ref_id, name from language_lists where created_at is not null order by id"));
        }

        [Fact]
        public void RowsWithoutFirstCellAndEmptyNamesAreSkipped()
        {
            // The first group row has an empty first cell and the second an empty first-language
            // name; the menu item has empty first- and third-language names; the second sheet is
            // empty.
            var excel = Workbook(
                new[] { new object[] { "", 1d, "#000", "#fff", 1d, "空", "Empty" }, new object[] { "Soup", 2d, "#000", "#fff", 1d, "", "Soupe" } },
                new object[0][],
                new[] { new object[] { "Rice", 2d, 1d, 1d, "#000", "#fff", "", 1d, "R01", "", "Riz", "" } });
            Step(form, "Import_Group", excel);
            Step(form, "Import_MenuItem", excel);

            // A row whose first cell is empty is not imported at all, so Soup gets id 1.
            Assert.Equal(new[] { "1|Soup" }, Rows("select id, name from menu_groups"));
            Assert.Equal(new[] { "1|Rice" }, Rows("select id, name from menu_items"));
            // Empty names add no language row, while the other names of the same row are kept, so
            // only Soupe and Riz remain.
            Assert.Equal(new[] { "1|2|1|Soupe", "3|2|1|Riz" }, Rows("select form_slug, language, ref_id, name from language_lists order by id"));
        }

        [Fact]
        public void BadNumberInLinkSheetShowsItsMessageAndKeepsEarlierRows()
        {
            // Only the sixth sheet, the one Import_CategoryToItem reads, has rows; its second row
            // holds text where a number belongs.
            var excel = Workbook(new object[0][], new object[0][], new object[0][], new object[0][], new object[0][],
                new[] { new object[] { 1d, 1d, 1d }, new object[] { "x", 2d, 2d }, new object[] { 3d, 3d, 3d } });

            var shown = Answering(System.Windows.Forms.DialogResult.OK, () => Step(form, "Import_CategoryToItem", excel));

            // The single box carries the FormatException message that uint.Parse gives for "x";
            // row 1 is kept, and the row after the bad one is never written.
            Assert.Equal(new[] { Assert.Throws<FormatException>(() => uint.Parse("x")).Message }, shown);
            Assert.Equal(new[] { "1|1|1" }, Rows("select category_id, item_id, sort from menu_categories_to_items"));
        }

        [Fact]
        public void FileThatCannotBeLoadedWritesNothing()
        {
            string path = System.IO.Path.GetTempFileName();
            // Plain text cannot be loaded as a workbook, so the step shows one message and writes
            // no group.
            System.IO.File.WriteAllText(path, "not a workbook");

            var shown = Answering(System.Windows.Forms.DialogResult.OK, () => Step(form, "Import_Group", new ExcelOP(path)));

            Assert.Equal(new[] { "文件已被打开" }, shown);
            Assert.Empty(Rows("select id from menu_groups"));
        }
    }
}
