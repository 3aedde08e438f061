/*
 * Builds an empty, typed DataTable from a one-line column list, so callers can describe a table
 * layout as a string.
 */
using System;
using System.Data;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// DataTable辅助类
    /// </summary>
    public static class DataTableHelper
    {
        /// <summary>
        /// 根据列定义创建空表，如 "序号|int,票号,货号"：逗号分隔列名，"|类型" 指定列类型，未指定为string
        /// </summary>
        public static DataTable CreateTable(string nameString)
        {
            DataTable table = new DataTable();
            // Empty entries, such as those left by a trailing comma, are skipped. A repeated name
            // makes Columns.Add throw.
            foreach (string item in nameString.Split(','))
            {
                string[] parts = item.Split('|');
                string name = parts[0].Trim();
                if (name.Length == 0)
                {
                    continue;
                }
                Type type = typeof(string);
                if (parts.Length > 1 && parts[1].Trim().Length > 0)
                {
                    string typeName = parts[1].Trim();
                    // Type names are resolved in three steps. A case-insensitive "System." prefix
                    // lookup handles names like "decimal" or "datetime", a full type name is tried
                    // as given, and the alias table covers C# keywords such as "int" that have no
                    // System type of that name. An unknown name becomes string.
                    type = Type.GetType("System." + typeName, false, true) ?? Type.GetType(typeName, false, true) ?? TypeOfAlias(typeName);
                }
                table.Columns.Add(name, type);
            }
            return table;
        }

        private static Type TypeOfAlias(string alias)
        {
            switch (alias.ToLower())
            {
                case "int": return typeof(int);
                case "long": return typeof(long);
                case "short": return typeof(short);
                case "bool": return typeof(bool);
                case "float": return typeof(float);
                default: return typeof(string);
            }
        }
    }
}
