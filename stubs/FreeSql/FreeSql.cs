// Stand-in for the FreeSql ORM (FreeSql, FreeSql.Provider.MySql and FreeSql.Repository are not
// served here): a small working replacement on MySqlConnector, with only the members this
// program calls. It writes the properties that carry [Column] and never changes the tables.
using FreeSql.DataAnnotations;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;

namespace FreeSql
{
    public enum DataType
    {
        MySql
    }

    public interface IFreeSql
    {
        Repository<T> GetRepository<T>() where T : class;

        Inserter<T> Insert<T>(List<T> source) where T : class;
    }

    public class FreeSqlBuilder
    {
        private string connectionString;
        private Action<DbCommand> monitor;

        public FreeSqlBuilder UseConnectionString(DataType dataType, string connectionString)
        {
            this.connectionString = connectionString;
            return this;
        }

        /// <summary>
        /// The program passes false: the tables come from db/schema.sql and are never changed here.
        /// </summary>
        public FreeSqlBuilder UseAutoSyncStructure(bool autoSync)
        {
            return this;
        }

        /// <summary>
        /// The action gets every command before it runs.
        /// </summary>
        public FreeSqlBuilder UseMonitorCommand(Action<DbCommand> monitor)
        {
            this.monitor = monitor;
            return this;
        }

        public IFreeSql Build()
        {
            return new MySqlFreeSql(connectionString, monitor);
        }
    }

    internal class MySqlFreeSql : IFreeSql
    {
        private readonly string connectionString;
        private readonly Action<DbCommand> monitor;

        public MySqlFreeSql(string connectionString, Action<DbCommand> monitor)
        {
            this.connectionString = connectionString;
            this.monitor = monitor;
        }

        public Repository<T> GetRepository<T>() where T : class
        {
            return new Repository<T>(this);
        }

        public Inserter<T> Insert<T>(List<T> source) where T : class
        {
            return new Inserter<T>(this, source);
        }

        /// <summary>
        /// Runs one command and returns the rows it affected and the id its insert generated.
        /// </summary>
        internal int Execute(string sql, List<MySqlParameter> parameters, out long insertedId)
        {
            using (var connection = new MySqlConnection(connectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters.ToArray());
                monitor?.Invoke(command);
                connection.Open();
                int affected = command.ExecuteNonQuery();
                insertedId = command.LastInsertedId;
                return affected;
            }
        }
    }

    public class Repository<T> where T : class
    {
        private readonly MySqlFreeSql orm;

        internal Repository(MySqlFreeSql orm)
        {
            this.orm = orm;
        }

        /// <summary>
        /// Inserts the entity; where its key is set, a row with the same key is updated instead.
        /// An identity key left at 0 is filled in with the id the insert gave.
        /// </summary>
        public T InsertOrUpdate(T entity)
        {
            var table = EntityTable.Of(typeof(T));
            var identity = table.Columns.FirstOrDefault(c => c.Attribute.IsIdentity);
            bool generated = identity != null && Convert.ToInt64(identity.Property.GetValue(entity)) == 0;
            var parameters = new List<MySqlParameter>();
            string sql = table.InsertSql(new object[] { entity }, !generated, parameters);
            if (!generated)
            {
                sql += " on duplicate key update " + string.Join(", ", table.Columns
                    .Where(c => c.Attribute.CanUpdate && !c.Attribute.IsPrimary)
                    .Select(c => c.Quoted + " = values(" + c.Quoted + ")"));
            }
            orm.Execute(sql, parameters, out long insertedId);
            if (generated)
            {
                identity.Property.SetValue(entity, Convert.ChangeType(insertedId, identity.Property.PropertyType));
            }
            return entity;
        }
    }

    public class Inserter<T> where T : class
    {
        private readonly MySqlFreeSql orm;
        private readonly List<T> source;

        internal Inserter(MySqlFreeSql orm, List<T> source)
        {
            this.orm = orm;
            this.source = source;
        }

        /// <summary>
        /// Writes all rows in one insert, the database giving their identity keys; no rows, no command.
        /// </summary>
        public int ExecuteAffrows()
        {
            if (source.Count == 0)
            {
                return 0;
            }
            var parameters = new List<MySqlParameter>();
            string sql = EntityTable.Of(typeof(T)).InsertSql(source, false, parameters);
            return orm.Execute(sql, parameters, out _);
        }
    }

    internal class EntityColumn
    {
        public PropertyInfo Property;
        public ColumnAttribute Attribute;

        public string Quoted => EntityTable.Quote(Attribute.Name ?? Property.Name);
    }

    internal class EntityTable
    {
        public string Name;
        public List<EntityColumn> Columns;

        public static EntityTable Of(Type type)
        {
            return new EntityTable
            {
                Name = type.GetCustomAttribute<TableAttribute>()?.Name ?? type.Name,
                Columns = type.GetProperties()
                    .Select(p => new EntityColumn { Property = p, Attribute = p.GetCustomAttribute<ColumnAttribute>() })
                    .Where(c => c.Attribute != null && !c.Attribute.IsIgnore)
                    .ToList()
            };
        }

        public static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        /// <summary>
        /// An insert of the rows' CanInsert columns, each value a parameter added to the list.
        /// </summary>
        public string InsertSql(IEnumerable<object> rows, bool withIdentity, List<MySqlParameter> parameters)
        {
            var columns = Columns.Where(c => c.Attribute.CanInsert && (withIdentity || !c.Attribute.IsIdentity)).ToList();
            var values = rows.Select(row => "(" + string.Join(", ", columns.Select(c =>
            {
                var parameter = new MySqlParameter("@p" + parameters.Count, c.Property.GetValue(row) ?? DBNull.Value);
                parameters.Add(parameter);
                return parameter.ParameterName;
            })) + ")");
            return "insert into " + Quote(Name) + " (" + string.Join(", ", columns.Select(c => c.Quoted)) + ") values " + string.Join(", ", values);
        }
    }
}
