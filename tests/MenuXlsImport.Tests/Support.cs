/*
 * Test helpers. Clear and Execute run SQL through MySqlHelper on the configured connection, and
 * Rows reads a query back as "|"-joined strings. Workbook writes a temporary .xls file and wraps
 * it in ExcelOP, Step calls one of the form's private import methods by reflection, and Answering
 * answers message boxes raised during an action. Expected values are therefore written as
 * invariant-culture text.
 */
using MenuXlsImport.Controls;
using MySqlConnector;
using NPOI.HSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlHelper = MenuXlsImport.Controls.MySqlHelper;

namespace MenuXlsImport.Tests
{
    static class Support
    {
        public static void Clear(params string[] tables)
        {
            foreach (var table in tables)
            {
                // TRUNCATE empties the table and resets its auto-increment counter, so ids in
                // later inserts start again at 1.
                MySqlHelper.TruncateTable(MySqlHelper.Conn, CommandType.Text, table);
            }
        }

        public static void Execute(string sql)
        {
            MySqlHelper.ExecuteNonQuery(MySqlHelper.Conn, CommandType.Text, sql);
        }

        /// <summary>
        /// Each row of the query as its values joined by "|".
        /// </summary>
        public static List<string> Rows(string sql)
        {
            var rows = new List<string>();
            using (var connection = new MySqlConnection(MySqlHelper.Conn))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Invariant culture keeps decimals such as "12.50" independent of the
                        // machine's locale; a NULL column becomes "" because Convert.ToString of
                        // DBNull gives an empty string.
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture))));
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// Writes an .xls workbook whose sheets hold the rows given, from row 1; a double is a number cell.
        /// </summary>
        public static ExcelOP Workbook(params object[][][] sheets)
        {
            // A new GUID name on each call keeps workbooks from different tests apart.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            var book = new HSSFWorkbook();
            foreach (var rows in sheets)
            {
                // Sheets are added in argument order, so the first array becomes sheet 0 and an
                // empty array still takes a position.
                var sheet = book.CreateSheet();
                for (int r = 0; r < rows.Length; r++)
                {
                    var row = sheet.CreateRow(r);
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        // Only a double becomes a numeric cell; every other value is cast to
                        // string, so cells must be given as double or string.
                        if (rows[r][c] is double number)
                        {
                            row.CreateCell(c).SetCellValue(number);
                        }
                        else
                        {
                            row.CreateCell(c).SetCellValue((string)rows[r][c]);
                        }
                    }
                }
            }
            using (var stream = File.Create(path))
            {
                book.Write(stream);
            }
            return new ExcelOP(path);
        }

        /// <summary>
        /// Runs one of the form's private import steps.
        /// </summary>
        public static void Step(Main form, string name, ExcelOP excel)
        {
            // Throws if name is not an instance method of Main; an exception thrown inside the
            // step arrives wrapped in a TargetInvocationException.
            typeof(Main).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { excel });
        }

        /// <summary>
        /// Runs the action, answering each message box that it shows; returns the boxes' texts.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            // A Windows Forms timer ticks through the message loop on this thread, which the modal
            // box keeps running, so ticks fire while action is blocked showing the box.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms)
                    {
                        // Only a box that is still unanswered is taken; setting DialogResult
                        // closes the modal box and returns answer to the code that showed it, one
                        // box per tick.
                        if (box.GetType().Name == "MessageBoxForm" && box.DialogResult == DialogResult.None)
                        {
                            // The box's text is read by reflection from its private msgbox_text
                            // field.
                            texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                            box.DialogResult = answer;
                            break;
                        }
                    }
                };
                timer.Start();
                // If action shows no box, the timer only ticks until disposed and the returned
                // list is empty.
                action();
            }
            return texts;
        }
    }
}
