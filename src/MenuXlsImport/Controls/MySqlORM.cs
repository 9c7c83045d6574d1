/*
 * Provides one shared FreeSql MySQL instance for the whole process, built on first access from the
 * "mysql" connection string.
 */
using FreeSql;
using System;
using System.Configuration;
using System.Data.Common;

namespace MenuXlsImport.Controls
{
    public sealed class MySqlORM
    {

        private MySqlORM() { }

        private static IFreeSql instance = null;
        private static readonly object padlock = new object();

        public static IFreeSql DB
        {
            get
            {
                // Every read takes the lock, so two threads cannot build the instance twice.
                lock (padlock)
                {
                    if (instance == null)
                    {
                        var conn = ConfigurationManager.ConnectionStrings["mysql"].ToString();
                        // Entity classes are never synced to the schema, and each executed SQL
                        // command is written to the console.
                        instance = new FreeSqlBuilder()
                        .UseConnectionString(DataType.MySql, conn)
                        .UseAutoSyncStructure(false) //不自动同步实体结构到数据库
                        .UseMonitorCommand(cmd =>
                        {
                            Console.WriteLine(cmd.CommandText);
                        })
                        .Build(); //请务必定义成 Singleton 单例模式
                    }
                    return instance;
                }
            }
        }
    }
}
