/*
 * Collects (field, value, operator) entries and turns them into SQL condition text. Entries keep
 * the order in which they were added. Join skips empty values where asked, joins the rest with AND
 * after "(1=1)", and ORs entries that share a group name inside one pair of parentheses. Values go
 * in either as quoted literals (BuildConditionSql) or as @pN parameters appended to the caller's
 * list (BuildConditionByValues).
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 查询条件构造器：收集（字段, 值, 运算符），生成以 "Where" 开头的条件文本
    /// </summary>
    public class SearchCondition
    {
        private class Item
        {
            public string Field;
            public object Value;
            public SqlOperator Operator;
            /// <summary>
            /// The shorter overloads pass true, so with them an empty value drops the entry.
            /// </summary>
            public bool ExcludeIfEmpty;
            public string GroupName;
        }

        private readonly List<Item> items = new List<Item>();

        public SearchCondition AddCondition(string fieldName, object fieldValue)
        {
            return AddCondition(fieldName, fieldValue, SqlOperator.Equal, true);
        }

        public SearchCondition AddCondition(string fieldName, object fieldValue, SqlOperator sqlOperator)
        {
            return AddCondition(fieldName, fieldValue, sqlOperator, true);
        }

        /// <summary>
        /// excludeIfEmpty: 值为空时不加入条件；groupName 相同的条件之间用 OR 连接
        /// </summary>
        public SearchCondition AddCondition(string fieldName, object fieldValue, SqlOperator sqlOperator, bool excludeIfEmpty, string groupName = null)
        {
            items.Add(new Item { Field = fieldName, Value = fieldValue, Operator = sqlOperator, ExcludeIfEmpty = excludeIfEmpty, GroupName = groupName });
            // Returns this so calls can be chained. Nothing is deduplicated: adding the same field
            // twice adds two terms.
            return this;
        }

        /// <summary>
        /// 生成 "Where a = 'x' AND ..."；没有条件时返回 "Where (1=1)"
        /// </summary>
        public string BuildConditionSql()
        {
            return "Where " + Join(null);
        }

        /// <summary>
        /// 同上，但不带 "Where"，值不写入文本：每个值写成参数 @pN（N 接着 values 中已有的个数），值依次加入 values
        /// </summary>
        public string BuildConditionByValues(List<object> values)
        {
            // The list may already hold values; numbering continues from its count, and the
            // returned text has no "Where".
            return Join(values);
        }

        private string Join(List<object> values)
        {
            var parts = new List<string>();
            var groups = new Dictionary<string, List<string>>();
            foreach (Item item in items)
            {
                // Null becomes "". With ExcludeIfEmpty, a null, "" or all-space value is dropped;
                // without it, the term is still built, e.g. Name = ''.
                string text = item.Value == null ? "" : Convert.ToString(item.Value);
                if (item.ExcludeIfEmpty && text.Trim() == "") continue;
                // Terms are built before grouping, so parameters are numbered in the order the
                // entries were added, not the order they appear in the text.
                string one = Build(item.Field, text, item.Operator, values);
                if (string.IsNullOrEmpty(item.GroupName))
                {
                    parts.Add(one);
                }
                else
                {
                    if (!groups.ContainsKey(item.GroupName))
                    {
                        groups[item.GroupName] = new List<string>();
                        // The marker character stands in for the group at the position of its
                        // first member; later members only join its list. For example, A, B(g), C,
                        // D(g) gives (1=1) AND A AND (B OR D) AND C.
                        parts.Add("\u0001" + item.GroupName);
                    }
                    groups[item.GroupName].Add(one);
                }
            }
            // The leading (1=1) keeps the text valid when there are no entries and lets every term
            // begin with " AND ".
            var sb = new StringBuilder("(1=1)");
            foreach (string p in parts)
            {
                string one = p.StartsWith("\u0001") ? "(" + string.Join(" OR ", groups[p.Substring(1)]) + ")" : p;
                sb.Append(" AND ").Append(one);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 值写成带引号的常量；有 values 时写成参数 @pN 并把值加入 values
        /// </summary>
        private static string Quote(string value, List<object> values)
        {
            // Single quotes are doubled, so O'Neil becomes 'O''Neil'.
            if (values == null) return "'" + value.Replace("'", "''") + "'";
            values.Add(value);
            // The index is the value's position in the list: with two values already there, the
            // next one is @p2.
            return "@p" + (values.Count - 1);
        }

        private static string Build(string field, string value, SqlOperator op, List<object> values)
        {
            switch (op)
            {
                case SqlOperator.NotEqual:
                case SqlOperator.NoEqual:
                    return field + " <> " + Quote(value, values);
                case SqlOperator.Like:
                case SqlOperator.LikeAll:
                case SqlOperator.LikeFull:
                case SqlOperator.Contains:
                case SqlOperator.Contain:
                    // The value is wrapped: "ab" becomes LIKE '%ab%'. The start forms below give
                    // 'ab%', and LeftLike gives '%ab'.
                    return field + " LIKE " + Quote("%" + value + "%", values);
                case SqlOperator.LikeStartAt:
                case SqlOperator.BeginWith:
                case SqlOperator.LikeRight:
                    return field + " LIKE " + Quote(value + "%", values);
                case SqlOperator.LeftLike:
                    return field + " LIKE " + Quote("%" + value, values);
                case SqlOperator.MoreThan:
                case SqlOperator.GreaterThan:
                case SqlOperator.Greater:
                    return field + " > " + Quote(value, values);
                case SqlOperator.MoreThanOrEqual:
                    return field + " >= " + Quote(value, values);
                case SqlOperator.LessThan:
                    return field + " < " + Quote(value, values);
                case SqlOperator.LessThanOrEqual:
                    return field + " <= " + Quote(value, values);
                case SqlOperator.In:
                case SqlOperator.IN:
                    // 值可写成 "a,b,c" 或 "('a','b')"；已带括号的原样使用（以参数传值时逐个取出）
                    string v = value.Trim();
                    // Without values, a parenthesised list is used as written. With values, its
                    // parentheses are stripped and it is split like a plain list.
                    if (v.StartsWith("("))
                    {
                        if (values == null) return field + " IN " + v;
                        v = v.Trim('(', ')');
                    }
                    var list = new List<string>();
                    foreach (string s in v.Split(','))
                    {
                        // Surrounding spaces and single quotes are removed from each item, so "a,
                        // 'b'" gives IN ('a','b').
                        string t = s.Trim().Trim('\'');
                        if (t != "") list.Add(Quote(t, values));
                    }
                    // An empty list gives (1=0), so the term matches nothing instead of producing
                    // an invalid IN ().
                    return list.Count == 0 ? "(1=0)" : field + " IN (" + string.Join(",", list) + ")";
                default:
                    // Equal, and any operator not listed above, ends up as an equality test.
                    return field + " = " + Quote(value, values);
            }
        }
    }
}
