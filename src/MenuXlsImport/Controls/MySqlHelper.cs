/*
 * Runs MySQL statements for the import tool. Each public method opens its own connection, gets a
 * ready command from PrepareCommand, runs it and disposes both before returning, so no connection
 * is shared between calls. TruncateTable and ExecuteNonQuery_GetID are thin wrappers over that
 * same path. GetColumnName reads column names from information_schema with a parameterized query.
 * Conn holds the default connection string, read once when the class is first used.
 */
using MySqlConnector;
using System.Collections.Generic;
using System.Configuration;
using System.Data;

namespace MenuXlsImport.Controls
{
    public static class MySqlHelper
    {
        /// <summary>
        /// The "mysql" connection string of App.config, the same one MySqlORM.DB uses.
        /// </summary>
        public static readonly string Conn = ConfigurationManager.ConnectionStrings["mysql"].ConnectionString;

        /// <summary>
        /// 清空表，自增id从1重新开始
        /// </summary>
        public static int TruncateTable(string conn, CommandType cmdType, string table)
        {
            // Backticks inside the name are doubled so it stays one quoted identifier, e.g. a`b
            // becomes `a``b`; the statement is plain SQL text, so cmdType should be Text.
            return ExecuteNonQuery(conn, cmdType, "truncate table `" + table.Replace("`", "``") + "`");
        }

        /// <summary>
        /// 表的列名，按表中的顺序以逗号分隔
        /// </summary>
        public static string GetColumnName(string conn, string table)
        {
            // database() limits the lookup to the schema the connection string selects, and the
            // table name is passed as a parameter, so an unknown table gives an empty string
            // rather than an error.
            string sql = "select column_name from information_schema.columns where table_schema = database() and table_name = @table order by ordinal_position";
            var names = new List<string>();
            using (MySqlConnection connection = new MySqlConnection(conn))
            using (MySqlCommand command = PrepareCommand(connection, CommandType.Text, sql, new[] { new MySqlParameter("@table", table) }))
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    names.Add(reader.GetString(0));
                }
            }
            // Names are joined with no spaces, so columns id and name give "id,name".
            return string.Join(",", names);
        }

        public static int ExecuteNonQuery(string conn, CommandType cmdType, string sql, params MySqlParameter[] parameters)
        {
            using (MySqlConnection connection = new MySqlConnection(conn))
            using (MySqlCommand command = PrepareCommand(connection, cmdType, sql, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行插入语句，返回新生成的自增id
        /// </summary>
        public static long ExecuteNonQuery_GetID(string conn, CommandType cmdType, string sql, MySqlParameter[] parameters)
        {
            using (MySqlConnection connection = new MySqlConnection(conn))
            using (MySqlCommand command = PrepareCommand(connection, cmdType, sql, parameters))
            {
                command.ExecuteNonQuery();
                // Read from the same command once the statement has run, so the id comes from this
                // insert.
                return command.LastInsertedId;
            }
        }

        /// <summary>
        /// The connection is opened before the command is made, so callers get a ready command; the
        /// caller owns and disposes both the connection and the command.
        /// </summary>
        private static MySqlCommand PrepareCommand(MySqlConnection connection, CommandType cmdType, string sql, MySqlParameter[] parameters)
        {
            connection.Open();
            MySqlCommand command = new MySqlCommand(sql, connection);
            command.CommandType = cmdType;
            command.Parameters.AddRange(parameters);
            return command;
        }
    }
}
