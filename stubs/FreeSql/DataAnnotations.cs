// Stand-in for FreeSql's mapping attributes (the FreeSql packages are not served here): only the
// members that the program's entities set.
using System;

namespace FreeSql.DataAnnotations
{
    /// <summary>
    /// The table an entity is written to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// Marks a property as a column. DbType only documents the column: db/schema.sql makes the tables.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public string Name { get; set; }
        public string DbType { get; set; }
        public bool IsPrimary { get; set; }
        public bool IsIdentity { get; set; }
        public bool CanInsert { get; set; } = true;
        public bool CanUpdate { get; set; } = true;
        public bool IsIgnore { get; set; }
    }

    /// <summary>
    /// A navigation property, joined through the named property; it is never written.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NavigateAttribute : Attribute
    {
        public NavigateAttribute(string bind)
        {
            Bind = bind;
        }

        public string Bind { get; }
    }
}
