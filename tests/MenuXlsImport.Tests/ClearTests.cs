/*
 * Tests the form's two clearing buttons against seeded tables. Each test clicks a button, answers
 * its confirmation and compares row counts. Counts lists them in the order of Tables, so
 * "0,0,0,0,1,1,1" means the first four tables were emptied and the last three kept.
 */
using System.Windows.Forms;
using Xunit;
using static MenuXlsImport.Tests.Support;

namespace MenuXlsImport.Tests
{
    public class ClearTests
    {
        private static readonly string[] Tables = { "language_lists", "menu_groups", "menu_addons", "setting_modifies_to_items", "order_lists", "customers", "setting_warehouse_lists" };

        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with exactly one row in
        /// each table.
        /// </summary>
        public ClearTests()
        {
            Clear(Tables);
            Execute("insert into language_lists (form_slug, language, ref_id, name) values (1, 1, 1, '饮料')");
            Execute("insert into menu_groups (name) values ('Drinks')");
            foreach (var table in new[] { "menu_addons", "setting_modifies_to_items", "order_lists", "customers", "setting_warehouse_lists" })
            {
                // An empty column list inserts a row of default values, which is enough to be
                // counted.
                Execute("insert into " + table + " () values ()");
            }
        }

        private static string Counts()
        {
            return string.Join(",", System.Array.ConvertAll(Tables, table => Rows("select count(*) from " + table)[0]));
        }

        private static void Click(string button, DialogResult answer)
        {
            using (var form = new Main())
            {
                form.Show();
                // Assert.Single checks that the click shows exactly one message box, which is
                // answered with the given result.
                Assert.Single(Answering(answer, ((Button)form.Controls[button]).PerformClick));
            }
        }

        [Fact]
        public void CleanMenuEmptiesMenuTablesOnly()
        {
            Click("cleanMenu", DialogResult.Yes);

            Assert.Equal("0,0,0,0,1,1,1", Counts());
        }

        [Fact]
        public void ClearDatabaseEmptiesMenuAndOtherTables()
        {
            Click("button1", DialogResult.Yes);

            Assert.Equal("0,0,0,0,0,0,0", Counts());
        }

        [Fact]
        public void NoLeavesEveryRow()
        {
            Click("cleanMenu", DialogResult.No);
            Click("button1", DialogResult.No);

            Assert.Equal("1,1,1,1,1,1,1", Counts());
        }
    }
}
