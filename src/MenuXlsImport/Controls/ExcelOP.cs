/*
 * Writes string values into cells of new Excel 2013 workbooks with Spire.Xls and reads worksheets
 * back from the file at the stored path. The three FillSheet overloads each build a fresh workbook
 * and save over that path, so data from earlier writes is not kept. A static helper turns 1-based
 * column numbers into letter names.
 */
using Spire.Xls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace MenuXlsImport.Controls
{
    class ExcelOP
    {
        private const Int32 ColumnBase = 26;
        /// <summary>
        /// Seven letters are enough for any positive int, because 26^7 is greater than
        /// int.MaxValue.
        /// </summary>
        private const Int32 DigitMax = 7;
        private const String Digits = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public String path;

        public ExcelOP(String path)
        {
            this.path = path;
        }

        public Workbook CreateExcel()
        {
            return new Workbook();
        }

        /// <summary>
        /// 往sheet中写入数据
        /// </summary>
        /// <param name="lists">Dictionary对象传递EXCEL单元格的位置及其数据</param>
        public void FillSheet(Dictionary<string, string> lists)
        {

            Workbook workbook = new Workbook();
            Worksheet sheet = workbook.Worksheets[0];

            foreach (var v in lists)
            {
                sheet.Range[v.Key].Value = v.Value;
            }

            //保存excel文件  
            workbook.SaveToFile(path, ExcelVersion.Version2013);

        }
        /// <summary>
        /// Writes each dictionary in the list into the sheet at the same index, keyed by cell
        /// address.
        /// </summary>
        public void FillSheet(ArrayList lists)
        {
            Workbook workbook = new Workbook();
            // Creates empty sheets when the list holds more dictionaries than the new workbook has
            // sheets, so every list position can be indexed.
            if (lists.Count > workbook.Worksheets.Count)
            {
                workbook.CreateEmptySheets(lists.Count);
            }
            foreach (var v in lists)
            {
                Worksheet sheet = workbook.Worksheets[lists.IndexOf(v)];
                foreach (var i in (Dictionary<String, String>)v)
                {
                    sheet.Range[i.Key].Value = i.Value;
                }
            }
            workbook.SaveToFile(path, ExcelVersion.Version2013);
        }
        public void FillSheet(Dictionary<string, string> lists, int page)
        {
            Workbook workbook = new Workbook();
            // Guarantees that index page exists; for example, page 5 gives 6 sheets, indexes 0 to
            // 5.
            if (page >= workbook.Worksheets.Count)
            {
                workbook.CreateEmptySheets(page + 1);
            }
            Worksheet sheet = workbook.Worksheets[page];
            foreach (var v in lists)
            {
                sheet.Range[v.Key].Value = v.Value;
            }

            //保存excel文件  
            workbook.SaveToFile(path, ExcelVersion.Version2013);

        }

        public Worksheet ImportWorkbook() 
        {
            Workbook workbook = new Workbook();
            Worksheet sheet;
            // 打开excel
            workbook.LoadFromFile(path);
            // 读取范围
            sheet = workbook.Worksheets[0];
            // 传回去Worksheet对象
            return sheet;
        }
        /// <summary>
        /// Returns null after any load failure, and shows a message box first, so callers must
        /// check for null.
        /// </summary>
        public Worksheet ImportWorkbook(int page)
        {
            Workbook workbook = new Workbook();
            Worksheet sheet;
            // 打开excel
            try
            {
                workbook.LoadFromFile(path);
            }
            catch (Exception)
            {

                MessageBox.Show("文件已被打开");
                return null;
            }
            // 读取范围
            sheet = workbook.Worksheets[page];
            // 传回去Worksheet对象
            return sheet;
        }
        /// <summary>
        /// Converts a 1-based column number to its letters, for example 1 to "A" and 26 to "Z".
        /// </summary>
        public static string IndexToColumn(int index)
        {
            if (index <= 0)
            {
                throw new IndexOutOfRangeException("index must be a positive number");
            }

            if (index <= ColumnBase)
            {
                return Digits[index - 1].ToString();
            }

            var sb = new StringBuilder().Append(' ', DigitMax);
            var current = index;
            var i = DigitMax;
            while (current > 0)
            {
                // Works in bijective base 26 by decrementing before each modulo. For 28: current
                // becomes 27, 27 % 26 = 1 gives 'B', and 27 / 26 = 1; then current becomes 0,
                // giving 'A'; the result is "AB".
                sb[--i] = Digits[--current % ColumnBase];
                current /= ColumnBase;
            }
            // Letters are filled from the right, so only the part from i to the end is returned.
            return sb.ToString(i, DigitMax - i);
        }
    }
}
