/*
 * Tests the main form's title ending and its three buttons in control order. The assembly
 * attribute turns off parallel test runs because all tests share one database.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MenuXlsImport.Tests
{
    public class StartTests
    {
        [Fact]
        public void FormOffersItsThreeButtons()
        {
            using (var form = new Main())
            {
                Assert.EndsWith("菜单导入工具", form.Text);
                Assert.Equal(new[] { "清空数据库", "清空菜单", "导入菜单" },
                    form.Controls.OfType<Button>().Select(b => b.Text));
            }
        }
    }
}
