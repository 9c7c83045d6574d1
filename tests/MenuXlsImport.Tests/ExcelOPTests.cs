/*
 * Tests that ExcelOP.FillSheet can write beyond the three sheets a new workbook starts with. Four
 * dictionaries fill sheets 0 to 3, a single dictionary then fills sheet 4, and ImportWorkbook
 * reads each one back.
 */
using MenuXlsImport.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace MenuXlsImport.Tests
{
    public class ExcelOPTests
    {
        [Fact]
        public void FillSheetWritesPastTheThreeSheetsOfANewWorkbook()
        {
            var excel = new ExcelOP(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls"));
            var lists = new ArrayList();
            for (int i = 0; i < 4; i++)
            {
                lists.Add(new Dictionary<string, string> { { "A1", "sheet " + i } });
            }

            excel.FillSheet(lists);
            Assert.Equal("sheet 3", excel.ImportWorkbook(3).Range["A1"].Value);

            excel.FillSheet(new Dictionary<string, string> { { "B2", "page 4" } }, 4);
            Assert.Equal("page 4", excel.ImportWorkbook(4).Range["B2"].Value);
        }
    }
}
