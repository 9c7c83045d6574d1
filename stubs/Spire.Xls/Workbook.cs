// Stand-in for Spire.XLS (not served here): a small replacement with only the members this program
// calls, handing the reading and writing of .xls and .xlsx workbooks on to NPOI.
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Spire.Xls
{
    public enum ExcelVersion
    {
        Version2013
    }

    public class Workbook
    {
        private IWorkbook book;

        /// <summary>
        /// A new workbook has three empty sheets.
        /// </summary>
        public Workbook()
        {
            CreateEmptySheets(3);
        }

        public List<Worksheet> Worksheets => Enumerable.Range(0, book.NumberOfSheets).Select(i => new Worksheet(book.GetSheetAt(i))).ToList();

        /// <summary>
        /// Replaces the sheets with the given number of empty ones, named Sheet1, Sheet2 and on.
        /// </summary>
        public void CreateEmptySheets(int count)
        {
            book = new XSSFWorkbook();
            for (int i = 1; i <= count; i++)
            {
                book.CreateSheet("Sheet" + i);
            }
        }

        /// <summary>
        /// Reads an .xls or an .xlsx file.
        /// </summary>
        public void LoadFromFile(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
            {
                book = WorkbookFactory.Create(stream);
            }
        }

        /// <summary>
        /// Writes a new workbook as .xlsx, whatever the file's name.
        /// </summary>
        public void SaveToFile(string fileName, ExcelVersion version)
        {
            using (var stream = File.Create(fileName))
            {
                book.Write(stream);
            }
        }
    }

    public class Worksheet
    {
        private readonly ISheet sheet;

        internal Worksheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public CellRange Range => new CellRange(sheet, 0, 0);

        /// <summary>
        /// One entry for each row up to the last used one, each its first cell.
        /// </summary>
        public CellRange[] Rows => Enumerable.Range(1, sheet.PhysicalNumberOfRows == 0 ? 0 : sheet.LastRowNum + 1)
            .Select(row => Range[row, 1]).ToArray();

        /// <summary>
        /// One entry for each column up to the last used one, each its first cell.
        /// </summary>
        public CellRange[] Columns
        {
            get
            {
                int last = 0;
                for (int row = sheet.FirstRowNum; row <= sheet.LastRowNum; row++)
                {
                    last = System.Math.Max(last, sheet.GetRow(row)?.LastCellNum ?? 0);
                }
                return Enumerable.Range(1, last).Select(column => Range[1, column]).ToArray();
            }
        }
    }

    /// <summary>
    /// One cell of a sheet; its indexers reach the other cells.
    /// </summary>
    public class CellRange
    {
        private readonly ISheet sheet;
        private readonly int row;
        private readonly int column;

        internal CellRange(ISheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        /// <summary>
        /// The cell at an address such as "B3".
        /// </summary>
        public CellRange this[string name]
        {
            get
            {
                var reference = new CellReference(name);
                return new CellRange(sheet, reference.Row, reference.Col);
            }
        }

        /// <summary>
        /// The cell at a 1-based row and column.
        /// </summary>
        public CellRange this[int row, int column] => new CellRange(sheet, row - 1, column - 1);

        /// <summary>
        /// The cell's text: "" when empty, a number as "12" or "12.5".
        /// </summary>
        public string Value
        {
            get
            {
                ICell cell = sheet.GetRow(row)?.GetCell(column);
                switch (cell?.CellType)
                {
                    case CellType.Numeric:
                        return cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
                    case CellType.String:
                        return cell.StringCellValue;
                    default:
                        return "";
                }
            }
            set
            {
                IRow cells = sheet.GetRow(row) ?? sheet.CreateRow(row);
                (cells.GetCell(column) ?? cells.CreateCell(column)).SetCellValue(value);
            }
        }
    }
}
