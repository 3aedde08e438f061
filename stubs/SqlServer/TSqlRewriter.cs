// Stand-in for SQL Server: rewrites the T-SQL that the program sends into SQL that MariaDB runs
// (used by the SQL Server stand-in provider in SqlServerStandIn.cs). Text inside string literals
// is never changed. Only the constructs that the program's SQL uses are handled.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServer.StandIn
{
    /// <summary>What the rewriter needs to know of the database: column types, identity columns, procedure parameters.</summary>
    public class DbSchema
    {
        /// <summary>table (lower case) → its columns in order: name, kind ('d' date, 'n' number, 's' text, 'o' other), identity.</summary>
        public readonly Dictionary<string, List<Tuple<string, char, bool>>> Tables = new Dictionary<string, List<Tuple<string, char, bool>>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>procedure → parameter names in order.</summary>
        public readonly Dictionary<string, List<string>> Procedures = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, char> kinds;

        /// <summary>Kind of a column name when all tables agree on it ('d', 'n', 's'), otherwise '?'.</summary>
        public char KindOf(string column)
        {
            if (kinds == null)
            {
                var k = new Dictionary<string, char>(StringComparer.OrdinalIgnoreCase);
                foreach (var cols in Tables.Values)
                    foreach (var c in cols)
                    {
                        char old;
                        k[c.Item1] = k.TryGetValue(c.Item1, out old) && old != c.Item2 ? '?' : c.Item2;
                    }
                kinds = k;
            }
            char r;
            return kinds.TryGetValue(column, out r) ? r : '?';
        }

        public static char KindOfType(string dataType)
        {
            switch (dataType.ToLowerInvariant())
            {
                case "date": case "datetime": case "timestamp": return 'd';
                case "int": case "bigint": case "smallint": case "tinyint": case "mediumint":
                case "decimal": case "double": case "float": case "bit": return 'n';
                case "char": case "varchar": case "text": case "mediumtext": case "longtext": case "tinytext": return 's';
                default: return 'o';
            }
        }
    }

    /// <summary>T-SQL → MariaDB SQL: a small tokenizer, parentheses as nested groups, rewrites per level.</summary>
    public static class TSqlRewriter
    {
        enum K { WS, Str, Ident, QIdent, Var, Num, Op, Raw, Grp }

        class Tok
        {
            public K K; public string T; public List<Tok> Kids;
            public bool IsString, IsDate; // the expression is known to give text / a date
            public Tok(K k, string t) { K = k; T = t; }
            public override string ToString() { var sb = new StringBuilder(); Emit(this, sb); return sb.ToString(); }
        }

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "select","from","where","and","or","not","then","else","when","case","end","as","on","in","is","like","between",
            "set","values","by","group","order","having","union","all","join","inner","left","right","outer","full","cross",
            "into","insert","update","delete","exec","execute","distinct","top","asc","desc","null","exists","with","limit" };
        /// <summary>
        /// Names in this set are kept as they are. MariaDB's CONCAT gives NULL when any argument is
        /// NULL, whereas SQL Server's CONCAT reads a NULL argument as ''.
        /// </summary>
        static readonly HashSet<string> Functions = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "sum","count","max","min","avg","left","right","replace","substring","upper","lower","ltrim","rtrim","round",
            "abs","floor","ceiling","row_number","year","month","day","coalesce","ifnull","concat" };
        static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "left","right","replace","substring","upper","lower","ltrim","rtrim","concat","date_format" };
        static readonly HashSet<string> TableHints = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "nolock","holdlock","rowlock","updlock","readpast","tablock","tablockx","readuncommitted","readcommitted","serializable","xlock","paglock" };

        /// <summary>Rewrites a T-SQL text; <paramref name="schema"/> may be null (then the rewrites that need column types are skipped).</summary>
        public static string Rewrite(string sql, DbSchema schema)
        {
            if (string.IsNullOrWhiteSpace(sql)) return sql;
            var top = Nest(Tokenize(sql));
            Level(top, schema, true);
            var sb = new StringBuilder();
            foreach (var t in top) Emit(t, sb);
            return sb.ToString();
        }

        /// <summary>A stored-procedure command (CommandType.StoredProcedure) → CALL p(@a, @b, …) in the procedure's parameter order.</summary>
        public static string CallText(string procName, IList<string> parameterNames, DbSchema schema)
        {
            string name = procName.Trim().Replace("[", "").Replace("]", "");
            if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name.Substring(4);
            var given = parameterNames.Select(p => "@" + p.TrimStart('@', '?')).ToList();
            List<string> declared;
            if (schema == null || !schema.Procedures.TryGetValue(name, out declared))
                return "call " + name + "(" + string.Join(", ", given) + ")";
            var args = new List<string>();
            foreach (var d in declared)
            {
                string m = given.FirstOrDefault(g => SameParam(g, d));
                // A declared parameter with no matching name gets NULL here, whereas SQL Server
                // would use the default declared in the procedure.
                args.Add(m ?? "NULL");
            }
            if (args.All(a => a == "NULL") && given.Count > 0) args = given; // no names agree: by position
            return "call " + name + "(" + string.Join(", ", args) + ")";
        }

        static bool SameParam(string given, string declared)
        {
            string g = given.TrimStart('@'), d = declared.TrimStart('@');
            if (string.Equals(g, d, StringComparison.OrdinalIgnoreCase)) return true;
            foreach (var pre in new[] { "p_", "in_", "v_", "_" })
                if (d.StartsWith(pre, StringComparison.OrdinalIgnoreCase) && string.Equals(g, d.Substring(pre.Length), StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }

        // ---------------------------------------------------------------- tokens
        static List<Tok> Tokenize(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i]; int st = i;
                if (char.IsWhiteSpace(c)) { while (i < n && char.IsWhiteSpace(s[i])) i++; r.Add(new Tok(K.WS, s.Substring(st, i - st))); }
                // comments are dropped: MariaDB wants "-- " with a space and runs "/*! … */"
                else if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; r.Add(new Tok(K.WS, " ")); }
                else if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; r.Add(new Tok(K.WS, " ")); }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') { i++; st = i; }   // N'…' → '…'
                    i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') i += 2; else { i++; break; } } else i++; }
                    r.Add(new Tok(K.Str, s.Substring(st, i - st)) { IsString = true });
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder(); i++;
                    while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; } else { i++; break; } } else sb.Append(s[i++]); }
                    r.Add(new Tok(K.QIdent, sb.ToString()));
                }
                else if (c == '@') { i++; while (i < n && (s[i] == '@' || IsIdent(s[i]))) i++; r.Add(new Tok(K.Var, s.Substring(st, i - st))); }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    r.Add(new Tok(K.Num, s.Substring(st, i - st)));
                }
                else if (IsIdent(c)) { while (i < n && IsIdent(s[i])) i++; r.Add(new Tok(K.Ident, s.Substring(st, i - st))); }
                else
                {
                    string two = i + 1 < n ? s.Substring(i, 2) : "";
                    if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "!<" || two == "!>") i += 2; else i++;
                    r.Add(new Tok(K.Op, s.Substring(st, i - st)));
                }
            }
            return r;
        }

        static bool IsIdent(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c > 127 && !char.IsWhiteSpace(c) && !char.IsPunctuation(c); }

        static List<Tok> Nest(List<Tok> flat)
        {
            var stack = new Stack<List<Tok>>(); var cur = new List<Tok>();
            foreach (var t in flat)
            {
                if (t.K == K.Op && t.T == "(") { stack.Push(cur); cur = new List<Tok>(); }
                else if (t.K == K.Op && t.T == ")" && stack.Count > 0) { var g = new Tok(K.Grp, null) { Kids = cur }; cur = stack.Pop(); cur.Add(g); }
                else cur.Add(t);
            }
            while (stack.Count > 0) { var g = new Tok(K.Grp, null) { Kids = cur }; cur = stack.Pop(); cur.Add(g); }
            return cur;
        }

        static void Emit(Tok t, StringBuilder sb)
        {
            switch (t.K)
            {
                case K.Grp: sb.Append('('); foreach (var k in t.Kids) Emit(k, sb); sb.Append(')'); break;
                case K.QIdent: sb.Append('`').Append(t.T.Replace("`", "``")).Append('`'); break;
                // '\' is a plain character in T-SQL strings, an escape in MariaDB's
                case K.Str: sb.Append(t.T.Replace("\\", "\\\\")); break;
                // an identifier of T-SQL that MariaDB reserves
                case K.Ident: sb.Append(string.Equals(t.T, "interval", StringComparison.OrdinalIgnoreCase) ? "`" + t.T + "`" : t.T); break;
                default: sb.Append(t.T); break;
            }
        }

        static string Text(IEnumerable<Tok> ts) { var sb = new StringBuilder(); foreach (var t in ts) Emit(t, sb); return sb.ToString().Trim(); }
        static Tok Raw(string s) { return new Tok(K.Raw, s); }
        static Tok Group(params IEnumerable<Tok>[] parts)
        {
            var kids = new List<Tok>();
            foreach (var p in parts) kids.AddRange(p);
            return new Tok(K.Grp, null) { Kids = kids };
        }
        static List<Tok> Call(string name, params IEnumerable<Tok>[] args)
        {
            var kids = new List<Tok>();
            for (int i = 0; i < args.Length; i++) { if (i > 0) kids.Add(Raw(", ")); kids.AddRange(args[i]); }
            return new List<Tok> { Raw(name), new Tok(K.Grp, null) { Kids = kids } };
        }
        static List<Tok> CastTo(List<Tok> x, string type) { return new List<Tok> { Raw("cast"), Group(x, R(" as " + type)) }; }
        static List<Tok> L(params Tok[] ts) { return ts.ToList(); }
        static List<Tok> R(string s) { return new List<Tok> { Raw(s) }; }

        static bool Sig(Tok t) { return t.K != K.WS; }
        static int Next(List<Tok> l, int i) { i++; while (i < l.Count && !Sig(l[i])) i++; return i; }
        static int Prev(List<Tok> l, int i) { i--; while (i >= 0 && !Sig(l[i])) i--; return i; }
        static bool Is(Tok t, string w) { return t != null && (t.K == K.Ident || t.K == K.Raw) && string.Equals(t.T.Trim(), w, StringComparison.OrdinalIgnoreCase); }
        static bool IsOp(Tok t, string op) { return t != null && t.K == K.Op && t.T == op; }
        static Tok At(List<Tok> l, int i) { return i >= 0 && i < l.Count ? l[i] : null; }
        static bool IsName(Tok t) { return t != null && (t.K == K.QIdent || t.K == K.Ident && !Keywords.Contains(t.T)); }

        static List<List<Tok>> Args(List<Tok> kids)
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            foreach (var t in kids) { if (IsOp(t, ",")) r.Add(new List<Tok>()); else r[r.Count - 1].Add(t); }
            return r.Select(a => Trim(a)).ToList();
        }
        static List<Tok> Trim(List<Tok> a)
        {
            int s = 0, e = a.Count;
            while (s < e && !Sig(a[s])) s++;
            while (e > s && !Sig(a[e - 1])) e--;
            return a.GetRange(s, e - s);
        }
        static bool IsEmptyStr(List<Tok> a) { return a.Count == 1 && a[0].K == K.Str && a[0].T == "''"; }
        /// <summary>The last part of a plain column reference (col, a.col, [col]), else null.</summary>
        static string ColumnOf(List<Tok> a)
        {
            if (a.Count == 0 || !IsName(a[a.Count - 1])) return null;
            for (int i = 0; i < a.Count - 1; i++) if (!(i % 2 == 0 ? IsName(a[i]) : IsOp(a[i], "."))) return null;
            return a.Count % 2 == 1 ? a[a.Count - 1].T : null;
        }
        static char Kind(List<Tok> a, DbSchema schema)
        {
            string c = ColumnOf(a);
            return c == null || schema == null ? '?' : schema.KindOf(c);
        }

        // ---------------------------------------------------------------- one level
        static void Level(List<Tok> l, DbSchema schema, bool top)
        {
            foreach (var t in l) if (t.K == K.Grp) Level(t.Kids, schema, false);
            Tokens(l, schema);
            EmptyDates(l, schema);
            Plus(l, schema);
            Top(l);
            InLimit(l);
            FullJoin(l);
            Star(l);
            SelectAlias(l);
            UnionOrder(l);
            if (top) Statements(l, schema);
        }

        /// <summary>select … union select … order by a.ID → order by ID (MariaDB takes no table name in the ORDER BY of a UNION).</summary>
        static void UnionOrder(List<Tok> l)
        {
            int u = l.FindLastIndex(t => Is(t, "union"));
            int o = u < 0 ? -1 : l.FindIndex(u, t => Is(t, "order"));
            if (o < 0 || !Is(At(l, Next(l, o)), "by")) return;
            for (int i = Next(l, o); i < l.Count && !IsOp(l[i], ";"); i++)
                if (IsName(l[i]) && IsOp(At(l, i + 1), ".") && IsName(At(l, i + 2))) l.RemoveRange(i, 2);
        }

        /// <summary>dbo., with(nolock), @@identity, functions.</summary>
        static void Tokens(List<Tok> l, DbSchema schema)
        {
            for (int i = 0; i < l.Count; i++)
            {
                var t = l[i];
                if ((t.K == K.Ident || t.K == K.QIdent) && string.Equals(t.T, "dbo", StringComparison.OrdinalIgnoreCase) && IsOp(At(l, i + 1), "."))
                { l.RemoveRange(i, 2); i--; continue; }
                if (t.K == K.Op && "+-*/".Contains(t.T) && IsOp(At(l, i + 1), "=") && At(l, Prev(l, i)) is Tok target && IsName(target))
                {   // set x += 1 → set x = x + 1
                    l[i] = Raw("= " + target.T + " " + t.T); l.RemoveAt(i + 1); continue;
                }
                if (t.K == K.Var && string.Equals(t.T, "@@identity", StringComparison.OrdinalIgnoreCase))
                { l[i] = Raw("cast(last_insert_id() as decimal(38,0))"); continue; }
                if (Is(t, "with") && At(l, Next(l, i)) is Tok g && g.K == K.Grp && g.Kids.Where(Sig).All(k => IsOp(k, ",") || k.K == K.Ident && TableHints.Contains(k.T)))
                {
                    int e = Next(l, i), s = i;
                    while (s > 0 && !Sig(l[s - 1])) s--;
                    l.RemoveRange(s, e - s + 1); i = s - 1; continue;
                }
                if (t.K != K.Ident) continue;
                int j = Next(l, i);
                var grp = At(l, j);
                if (grp == null || grp.K != K.Grp) continue;
                if (j != i + 1 && !Functions.Contains(t.T) && !Rewritten.Contains(t.T)) continue;
                var rep = Function(t.T.ToLowerInvariant(), Args(grp.Kids), grp.Kids, schema);
                if (rep == null)
                {
                    if (j != i + 1) l.RemoveRange(i + 1, j - i - 1);   // MariaDB wants name( without a space
                    continue;
                }
                l.RemoveRange(i, j - i + 1);
                l.InsertRange(i, rep);
                i += rep.Count - 1;
            }
        }

        static readonly HashSet<string> Rewritten = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "getdate","isnull","convert","cast","datediff","dateadd","datename","datepart","len","charindex","scope_identity" };

        static List<Tok> Function(string name, List<List<Tok>> a, List<Tok> kids, DbSchema schema)
        {
            List<Tok> r;
            switch (name)
            {
                case "getdate":
                    r = R("now(3)"); r[0].IsDate = true; return r;
                case "scope_identity":
                    return R("cast(last_insert_id() as decimal(38,0))");
                case "isnull":
                    if (a.Count != 2) return null;
                    char k = Kind(a[0], schema);
                    if (k == 'd' && a[1].Count == 1 && a[1][0].K == K.Str)
                    {   // a date column: '' means 1900-01-01, and the result stays a date
                        r = Call("coalesce", a[0], CastTo(IsEmptyStr(a[1]) ? R("'1900-01-01'") : a[1], "datetime"));
                        r[1].IsDate = true; return r;
                    }
                    if (k == 'n' && IsEmptyStr(a[1])) return Call("coalesce", a[0], R("0"));
                    // MariaDB's IFNULL takes the wider type of its two arguments, whereas SQL
                    // Server's ISNULL returns the type of its first argument and cuts a longer
                    // replacement to fit it. For example, ISNULL on a varchar(2) column with
                    // 'abcd' gives 'ab' in SQL Server and 'abcd' here.
                    r = Call("ifnull", a[0], a[1]);
                    r[1].IsString = IsStringy(a[0], schema) || IsStringy(a[1], schema);
                    r[1].IsDate = Kind(a[0], schema) == 'd' || a[0].Count == 1 && a[0][0].IsDate;
                    return r;
                case "convert":
                    {
                        if (a.Count < 2) return null;
                        string type = MapType(a[0]);
                        if (!type.StartsWith("char")) return CastTo(a[1], type);
                        string len = type.Length > 4 ? type.Substring(5, type.Length - 6) : "30";
                        if (a.Count > 2 && !(a[1].Count == 1 && a[1][0].K == K.Str) && Kind(a[1], schema) != 's')
                        {
                            string fmt;
                            // Only styles 120/20, 23 and 121 are told apart. Every other style,
                            // 101 or 103 for example, gets the 121 layout here, where SQL Server
                            // writes that style's own layout, such as mm/dd/yyyy for 101. A
                            // CONVERT to text with no style gives MariaDB's ISO text, not SQL
                            // Server's style-0 text.
                            switch (Text(a[2]))
                            {
                                case "120": case "20": fmt = "%Y-%m-%d %H:%i:%s"; break;
                                case "23": fmt = "%Y-%m-%d"; break;
                                default: fmt = "%Y-%m-%d %H:%i:%s.%f"; break;   // 121
                            }
                            r = Call("left", Call("date_format", a[1], R("'" + fmt + "'")), R(len));
                        }
                        else if (a.Count > 2) r = Call("left", a[1], R(len));
                        else r = CastTo(a[1], type);
                        r[1].IsString = true; return r;
                    }
                case "cast":
                    {
                        int asAt = kids.FindLastIndex(t => Is(t, "as"));
                        if (asAt < 0) return null;
                        string type = MapType(Trim(kids.GetRange(asAt + 1, kids.Count - asAt - 1)));
                        r = CastTo(Trim(kids.GetRange(0, asAt)), type);
                        r[1].IsString = type.StartsWith("char"); return r;
                    }
                case "datediff":
                    {
                        if (a.Count != 3) return null;
                        string part = Part(Text(a[0]));
                        switch (part)
                        {
                            case "DAY": return Call("datediff", a[2], a[1]);
                            case "YEAR": return R("(year(" + Text(a[2]) + ") - year(" + Text(a[1]) + "))");
                            case "MONTH": return Call("timestampdiff", R("MONTH"), Call("date_format", a[1], R("'%Y-%m-01'")), Call("date_format", a[2], R("'%Y-%m-01'")));
                            default:
                                // WEEK falls here. timestampdiff counts whole 7-day spans, while
                                // SQL Server's DATEDIFF(week) counts the week boundaries crossed.
                                // So Saturday to the next Sunday gives 0 here and 1 in SQL Server.
                                string f = part == "HOUR" ? "'%Y-%m-%d %H:00:00'" : part == "MINUTE" ? "'%Y-%m-%d %H:%i:00'" : "'%Y-%m-%d %H:%i:%s'";
                                return Call("timestampdiff", R(part), Call("date_format", a[1], R(f)), Call("date_format", a[2], R(f)));
                        }
                    }
                case "dateadd":
                    {
                        if (a.Count != 3) return null;
                        var x = a[2].Count == 1 && a[2][0].K == K.Str ? CastTo(a[2], "datetime") : a[2];
                        r = Call("date_add", x, L(Raw("interval "), Group(a[1]), Raw(" " + Part(Text(a[0])))));
                        r[1].IsDate = true; return r;
                    }
                case "datepart":
                case "datename":
                    {
                        if (a.Count != 2) return null;
                        string part = Part(Text(a[0]));
                        // Part maps dy, y and dayofyear to DAY, so DATEPART with those gives
                        // dayofmonth here. SQL Server gives the day of the year for them.
                        r = Call(part == "DAY" ? "dayofmonth" : part.ToLowerInvariant(), a[1]);
                        // This casts the number to text, so DATENAME(month, …) gives '12' here
                        // where SQL Server gives the month's name.
                        if (name == "datename") { r = CastTo(r, "char"); r[1].IsString = true; }
                        return r;
                    }
                case "len":
                    return a.Count == 1 ? Call("char_length", Call("rtrim", a[0])) : null;
                case "charindex":
                    // SQL Server reads a start below 1 as 1; MariaDB's locate finds nothing from 0.
                    if (a.Count == 3) a[2] = Call("greatest", a[2], R("1"));
                    return a.Count >= 2 ? Call("locate", a.ToArray()) : null;
            }
            return null;
        }

        static string Part(string p)
        {
            switch (p.ToLowerInvariant())
            {
                case "day": case "dd": case "d": case "dy": case "y": case "dayofyear": return "DAY";
                case "hour": case "hh": return "HOUR";
                case "minute": case "mi": case "n": return "MINUTE";
                case "second": case "ss": case "s": return "SECOND";
                case "month": case "mm": case "m": return "MONTH";
                case "year": case "yy": case "yyyy": return "YEAR";
                case "week": case "wk": case "ww": return "WEEK";
                default: return p.ToUpperInvariant();
            }
        }

        /// <summary>A T-SQL type → a MariaDB CAST type.</summary>
        static string MapType(List<Tok> type)
        {
            string name = type.Count > 0 ? type[0].T.ToLowerInvariant() : "";
            var g = type.FirstOrDefault(t => t.K == K.Grp);
            string arg = g == null ? "" : Text(g.Kids).Replace(" ", "");
            switch (name)
            {
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext":
                    return arg == "" || arg.Equals("max", StringComparison.OrdinalIgnoreCase) ? "char" : "char(" + arg + ")";
                case "int": case "smallint": case "tinyint": return "int";
                case "bigint": return "signed";
                case "decimal": case "numeric": return arg == "" ? "decimal(18,0)" : "decimal(" + arg + ")";
                case "money": return "decimal(19,4)";
                case "float": case "real": return "double";
                case "datetime": case "smalldatetime": case "datetime2": return "datetime(3)";
                default: return Text(type);
            }
        }

        /// <summary>'' compared with (or assigned to) a date column means 1900-01-01, as SQL Server reads it; a date written
        /// the way DateTime.ToString() writes it (e.g. '12/15/2026 01:08:10', which SQL Server reads) becomes 'yyyy-MM-dd HH:mm:ss'.</summary>
        static void EmptyDates(List<Tok> l, DbSchema schema)
        {
            for (int i = 0; i < l.Count; i++)
            {
                string date = DateText(l[i]);
                if (date == null) continue;
                int p = Prev(l, i), n = Next(l, i);
                bool isDate = false;
                if (At(l, p) is Tok op && op.K == K.Op && IsCompare(op.T)) isDate = DateBefore(l, Prev(l, p), schema);
                if (!isDate && At(l, n) is Tok op2 && op2.K == K.Op && IsCompare(op2.T)) isDate = DateAfter(l, Next(l, n), schema);
                if (isDate) l[i] = new Tok(K.Str, date);
            }
        }
        /// <summary>The date a string literal means when it stands for a date ('' → '1900-01-01', '12/15/2026 01:08:10' →
        /// 'yyyy-MM-dd HH:mm:ss.fff'); null for other literals and for dates MariaDB reads as they are.</summary>
        static string DateText(Tok t)
        {
            if (t.K != K.Str || t.T.Length < 2) return null;
            string text = t.T.Substring(1, t.T.Length - 2);
            if (text == "") return "'1900-01-01'";
            DateTime parsed;
            // The literal is read with the client's current culture first, then the invariant one.
            // SQL Server reads it by the session's language and DATEFORMAT setting, so
            // '03/04/2026' can mean a different day on each side.
            if (text.Contains("'") || !text.Contains("/") || System.Text.RegularExpressions.Regex.IsMatch(text, @"^\s*\d{4}[-/.]?\d") ||
                !(DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed) || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))) return null;
            return "'" + parsed.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
        }
        static bool IsCompare(string op) { return op == "=" || op == "<>" || op == "!=" || op == ">" || op == "<" || op == ">=" || op == "<=" || op == "!<" || op == "!>"; }
        static bool DateBefore(List<Tok> l, int e, DbSchema schema)
        {
            var t = At(l, e);
            if (t == null) return false;
            if (t.K == K.Grp) return t.IsDate;
            return IsName(t) && schema != null && schema.KindOf(t.T) == 'd';
        }
        static bool DateAfter(List<Tok> l, int s, DbSchema schema)
        {
            int e = s;
            while (IsOp(At(l, e + 1), ".") && IsName(At(l, e + 2))) e += 2;
            var t = At(l, e);
            if (t != null && (t.K == K.Raw) && At(l, e + 1) is Tok g && g.K == K.Grp) return g.IsDate;
            return IsName(t) && schema != null && schema.KindOf(t.T) == 'd';
        }

        // ---------------------------------------------------------------- string +
        static void Plus(List<Tok> l, DbSchema schema)
        {
            for (int i = 0; i < l.Count; i++)
            {
                if (!IsOp(l[i], "+")) continue;
                int le = Prev(l, i), ls = OperandStart(l, le);
                if (ls < 0) continue;
                var ops = new List<int[]> { new[] { ls, le } };
                int j = i;
                while (j < l.Count && IsOp(l[j], "+"))
                {
                    int rs = Next(l, j), re = OperandEnd(l, rs);
                    if (re < 0) break;
                    ops.Add(new[] { rs, re });
                    j = Next(l, re);
                }
                if (ops.Count < 2) continue;
                var parts = ops.Select(o => l.GetRange(o[0], o[1] - o[0] + 1)).ToList();
                foreach (var part in parts) if (part.Count > 1) Plus(part, schema);   // a + inside case … end
                bool str = parts.Any(p => IsStringy(p, schema)) || parts.All(p => Kind(p, schema) == 's');
                if (!str) { i = ops[ops.Count - 1][0] - 1; continue; }
                var rep = Call("concat", parts.ToArray());
                rep[1].IsString = true;
                int s0 = ops[0][0], e0 = ops[ops.Count - 1][1];
                l.RemoveRange(s0, e0 - s0 + 1);
                l.InsertRange(s0, rep);
                i = s0 + 1;
            }
        }

        static bool IsStringy(List<Tok> p, DbSchema schema)
        {
            if (p.Count == 1) return p[0].IsString || p[0].K == K.Grp && IsStringy(Trim(p[0].Kids), schema) && OperandEnd(Trim(p[0].Kids), 0) == Trim(p[0].Kids).Count - 1;
            if (p.Count == 2 && p[1].K == K.Grp && (p[0].K == K.Raw || p[0].K == K.Ident)) return p[1].IsString || StringFunctions.Contains(p[0].T);
            return false;
        }

        static int OperandStart(List<Tok> l, int e)
        {
            var t = At(l, e);
            if (t == null) return -1;
            int s = e;
            if (t.K == K.Grp) { if (At(l, e - 1) is Tok f && (f.K == K.Raw || f.K == K.Ident && (!Keywords.Contains(f.T) || Functions.Contains(f.T)))) s = e - 1; else return s; }
            else if (Is(t, "end"))
            {
                int depth = 0;
                for (s = e; s >= 0; s--) { if (Is(l[s], "end")) depth++; else if (Is(l[s], "case") && --depth == 0) return s; }
                return -1;
            }
            else if (!(t.K == K.Str || t.K == K.Num || t.K == K.Var || t.K == K.Raw || IsName(t))) return -1;
            while (IsOp(At(l, s - 1), ".") && IsName(At(l, s - 2))) s -= 2;
            return s;
        }

        static int OperandEnd(List<Tok> l, int s)
        {
            var t = At(l, s);
            if (t == null) return -1;
            if (Is(t, "case"))
            {
                int depth = 0;
                for (int e = s; e < l.Count; e++) { if (Is(l[e], "case")) depth++; else if (Is(l[e], "end") && --depth == 0) return e; }
                return -1;
            }
            if (t.K == K.Str || t.K == K.Num || t.K == K.Var || t.K == K.Grp) return s;
            if (!(t.K == K.Raw || IsName(t) || Functions.Contains(t.T) && At(l, s + 1) is Tok c && c.K == K.Grp)) return -1;
            int x = s;
            while (IsOp(At(l, x + 1), ".") && IsName(At(l, x + 2))) x += 2;
            if (At(l, x + 1) is Tok g && g.K == K.Grp) x++;
            return x;
        }

        // ---------------------------------------------------------------- TOP n → LIMIT n
        static void Top(List<Tok> l)
        {
            for (int i = 0; i < l.Count; i++)
            {
                if (!Is(l[i], "select")) continue;
                int j = Next(l, i);
                if (Is(At(l, j), "distinct") || Is(At(l, j), "all")) j = Next(l, j);
                if (!Is(At(l, j), "top")) continue;
                int k = Next(l, j);
                var count = At(l, k);
                if (count == null) continue;
                string n = count.K == K.Grp ? Text(count.Kids) : count.T;
                l.RemoveRange(j, Next(l, k) - j);
                int end = i + 1;
                while (end < l.Count && !IsOp(l[end], ";") && !Is(l[end], "union") && !Is(l[end], "except") && !Is(l[end], "intersect")) end++;
                int e2 = end;
                while (e2 > i && !Sig(l[e2 - 1])) e2--;
                l.Insert(e2, Raw(" limit " + n));
                int before = Prev(l, i);
                if (Is(At(l, before), "union") || Is(At(l, before), "all") || (e2 + 1 < l.Count && Is(At(l, Next(l, e2)), "union")))
                {
                    var g = new Tok(K.Grp, null) { Kids = l.GetRange(i, e2 + 1 - i) };
                    l.RemoveRange(i, e2 + 1 - i);
                    l.Insert(i, g);
                }
            }
        }

        /// <summary>MariaDB takes no LIMIT in an IN (…) sub-query: wrap it in a derived table.</summary>
        static void InLimit(List<Tok> l)
        {
            for (int i = 0; i < l.Count; i++)
            {
                if (!(Is(l[i], "in") || Is(l[i], "any") || Is(l[i], "all") && !Is(At(l, Prev(l, i)), "union") || Is(l[i], "some"))) continue;
                var g = At(l, Next(l, i));
                if (g == null || g.K != K.Grp || !Is(At(g.Kids, Next(g.Kids, -1)), "select")) continue;
                if (!g.Kids.Any(t => t.K == K.Raw && t.T.StartsWith(" limit "))) continue;
                g.Kids = L(Raw("select * from "), Group(g.Kids), Raw(" _in_limit"));
            }
        }

        /// <summary>MariaDB has no FULL JOIN: select … left join … union select … right join … (same rows but for exact duplicates).</summary>
        static void FullJoin(List<Tok> l)
        {
            int f = l.FindIndex(t => Is(t, "full"));
            if (f < 0 || !Is(At(l, Next(l, -1)), "select") || l.Any(t => Is(t, "union") || Is(t, "group"))) return;
            int j = Next(l, f);
            if (Is(At(l, j), "outer")) j = Next(l, j);
            if (!Is(At(l, j), "join")) return;
            int order = l.FindIndex(t => Is(t, "order"));
            var body = order < 0 ? l.ToList() : l.GetRange(0, order);
            var tail = order < 0 ? new List<Tok>() : l.GetRange(order, l.Count - order);
            var left = body.ToList(); left.RemoveRange(f, j - f); left.Insert(f, Raw("left "));
            var right = body.ToList(); right.RemoveRange(f, j - f); right.Insert(f, Raw("right "));
            l.Clear();
            l.AddRange(left); l.Add(Raw(" union ")); l.AddRange(right); l.Add(Raw(" ")); l.AddRange(tail);
        }

        /// <summary>select a, * from T x → select a, x.* from T x (MariaDB takes a bare * only first).</summary>
        static void Star(List<Tok> l)
        {
            int from = l.FindIndex(t => Is(t, "from"));
            if (from < 0 || !Is(At(l, Next(l, -1)), "select")) return;
            for (int i = 0; i < from; i++)
            {
                if (!IsOp(l[i], "*") || !IsOp(At(l, Prev(l, i)), ",")) continue;
                var tables = new List<string>();
                for (int j = from; j < l.Count && !(l[j].K == K.Ident && (Is(l[j], "where") || Is(l[j], "group") || Is(l[j], "order") || Is(l[j], "having") || Is(l[j], "union"))); j++)
                {
                    if (!(Is(l[j], "from") || Is(l[j], "join") || IsOp(l[j], ","))) continue;
                    int n = NameEnd(l, Next(l, j)) - 1, a = Next(l, n);
                    if (Is(At(l, a), "as")) a = Next(l, a);
                    if (IsName(At(l, a))) tables.Add(l[a].T);
                    else if (IsName(At(l, n))) tables.Add(l[n].T);
                }
                if (tables.Count > 0) l[i] = Raw(string.Join(", ", tables.Select(t => t + ".*")));
            }
        }

        /// <summary>select name = expr, … → select expr as name, … (T-SQL's alias form in a select list).</summary>
        static void SelectAlias(List<Tok> l)
        {
            int s = Next(l, -1);
            if (!Is(At(l, s), "select")) return;
            int end = l.FindIndex(s, t => Is(t, "from") || Is(t, "into") || Is(t, "union"));
            if (end < 0) end = l.Count;
            var items = new List<int> { s + 1 };
            for (int i = s + 1; i < end; i++) if (IsOp(l[i], ",")) items.Add(i + 1);
            for (int k = items.Count - 1; k >= 0; k--)
            {
                int n = Next(l, items[k] - 1), itemEnd = k + 1 < items.Count ? items[k + 1] - 1 : end;
                if (Is(At(l, n), "distinct")) n = Next(l, n);
                int eq = Next(l, n);
                if (eq >= itemEnd || !IsName(At(l, n)) || !IsOp(At(l, eq), "=")) continue;
                Tok name = l[n];
                var expr = l.GetRange(eq + 1, itemEnd - eq - 1);
                l.RemoveRange(n, itemEnd - n);
                l.InsertRange(n, expr.Concat(new[] { Raw(" as "), name, Raw(" ") }));
            }
        }

        // ---------------------------------------------------------------- statements
        static void Statements(List<Tok> l, DbSchema schema)
        {
            int start = 0;
            for (int i = 0; i <= l.Count; i++)
            {
                bool end = i == l.Count || IsOp(l[i], ";");
                if (!end && Is(l[i], "select") && i > start)
                {   // "insert … values (…) select @@identity": two statements without a separator
                    int f = Next(l, start - 1);
                    if (f < i && Is(l[f], "insert") && l.GetRange(f, i - f).Any(t => Is(t, "values")))
                    { l.Insert(i, Raw(";")); end = true; }
                }
                if (!end) continue;
                int len = Statement(l, start, i, schema);
                i += len - (i - start);
                start = i + 1;
            }
        }

        /// <summary>Rewrites l[s..e) in place; returns the new length.</summary>
        static int Statement(List<Tok> l, int s, int e, DbSchema schema)
        {
            var st = l.GetRange(s, e - s);
            int f = Next(st, -1);
            if (f >= st.Count) return st.Count;
            List<Tok> rep = null;
            if (Is(st[f], "delete")) rep = Delete(st, f);
            else if (Is(st[f], "update")) rep = Update(st, f);
            else if (Is(st[f], "insert")) rep = Insert(st, f, schema);
            else if (Is(st[f], "exec") || Is(st[f], "execute")) rep = Exec(st, f, schema);
            else if (Is(st[f], "truncate") && Is(At(st, Next(st, f)), "table"))
            {   // TRUNCATE commits the open transaction in MariaDB; in SQL Server it is part of it
                rep = new List<Tok>(st);
                rep.RemoveRange(f, Next(st, f) - f + 1);
                // This runs as a DELETE, so MariaDB keeps the table's AUTO_INCREMENT counter,
                // whereas SQL Server's TRUNCATE TABLE resets the identity to its seed.
                rep.Insert(f, Raw("delete from"));
            }
            if (rep == null) return st.Count;
            l.RemoveRange(s, e - s);
            l.InsertRange(s, rep);
            return rep.Count;
        }

        /// <summary>Index after a (dotted) name starting at i.</summary>
        static int NameEnd(List<Tok> l, int i)
        {
            while (IsOp(At(l, i + 1), ".") && IsName(At(l, i + 2))) i += 2;
            return i + 1;
        }

        /// <summary>Finds the alias under which <paramref name="target"/> stands in a FROM list; null when it is absent.</summary>
        static string AliasIn(List<Tok> from, string target)
        {
            for (int i = 0; i < from.Count; i++)
            {
                if (!IsName(from[i])) continue;
                int n = Next(from, i);
                if (Is(At(from, n), "as")) n = Next(from, n);
                var a = At(from, n);
                bool hasAlias = IsName(a) && !IsOp(At(from, i - 1), ".");
                if (string.Equals(from[i].T, target, StringComparison.OrdinalIgnoreCase) && !IsOp(At(from, i + 1), "."))
                    return hasAlias ? a.T : from[i].T;
                if (hasAlias && string.Equals(a.T, target, StringComparison.OrdinalIgnoreCase)) return a.T;
                if (hasAlias) i = n;
            }
            return null;
        }

        static List<Tok> Delete(List<Tok> st, int d)
        {
            int t = Next(st, d);
            if (Is(At(st, t), "from") || !IsName(At(st, t))) return null;
            int te = NameEnd(st, t), n = Next(st, te - 1);
            if (Is(At(st, n), "from"))
            {   // delete T from T a, X b where … → delete a from T a, X b where …
                string alias = AliasIn(st.GetRange(n + 1, st.Count - n - 1), st[te - 1].T);
                if (alias == null) return null;
                var r = new List<Tok>(st);
                r.RemoveRange(t, te - t);
                r.Insert(t, Raw(alias));
                return r;
            }
            var res = new List<Tok>(st);
            res.Insert(t, Raw("from "));
            return res;
        }

        static List<Tok> Update(List<Tok> st, int u)
        {
            int t = Next(st, u);
            if (!IsName(At(st, t))) return null;
            int te = NameEnd(st, t), set = Next(st, te - 1);
            if (!Is(At(st, set), "set")) return null;
            int from = -1, where = st.Count;
            for (int i = set + 1; i < st.Count; i++)
            {
                if (from < 0 && Is(st[i], "from")) from = i;
                else if (from >= 0 && Is(st[i], "where")) { where = i; break; }
            }
            if (from < 0) return null;
            string target = st[te - 1].T;
            var fromList = Trim(st.GetRange(from + 1, where - from - 1));
            string alias = AliasIn(fromList, target);
            if (alias == null) { fromList.InsertRange(0, L(Raw(Text(st.GetRange(t, te - t))), Raw(", "))); alias = target; }
            // SQL Server's SET names columns of the target: qualify them for MariaDB's multi-table UPDATE
            var sets = Args(st.GetRange(set + 1, from - set - 1));
            var r = new List<Tok> { Raw("update ") };
            r.AddRange(fromList);
            r.Add(Raw(" set "));
            for (int i = 0; i < sets.Count; i++)
            {
                if (i > 0) r.Add(Raw(", "));
                var a = sets[i];
                if (a.Count > 1 && IsName(a[0]) && IsOp(At(a, Next(a, 0)), "=")) r.Add(Raw(alias + "."));
                r.AddRange(a);
            }
            r.Add(Raw(" "));
            r.AddRange(st.GetRange(where, st.Count - where));
            return r;
        }

        static List<Tok> Insert(List<Tok> st, int ins, DbSchema schema)
        {
            int t = Next(st, ins);
            if (Is(At(st, t), "into")) t = Next(st, t);
            if (!IsName(At(st, t)) || schema == null) return null;
            int te = NameEnd(st, t), k = Next(st, te - 1);
            List<Tuple<string, char, bool>> cols;
            if (!schema.Tables.TryGetValue(st[te - 1].T, out cols)) return null;
            var next = At(st, k);
            if (next != null && next.K == K.Grp && !Is(At(next.Kids, Next(next.Kids, -1)), "select"))
            {   // column list + values: '' into a date column is 1900-01-01
                int v = Next(st, k);
                var vals = At(st, Next(st, v));
                if (!Is(At(st, v), "values") || vals == null || vals.K != K.Grp) return null;
                var names = Args(next.Kids); var values = Args(vals.Kids);
                for (int i = 0; i < names.Count && i < values.Count; i++)
                {
                    string c = ColumnOf(names[i]);
                    if (c != null && values[i].Count == 1 && DateText(values[i][0]) != null && cols.Any(x => x.Item3 == false && x.Item2 == 'd' && string.Equals(x.Item1, c, StringComparison.OrdinalIgnoreCase)))
                        values[i][0].T = DateText(values[i][0]);
                }
                return null;
            }
            if (Is(next, "values") && At(st, Next(st, k)) is Tok all && all.K == K.Grp)
            {   // values for every column but the identity, in table order: a date string into a date column as above
                var plain = cols.Where(c => !c.Item3).ToList(); var values = Args(all.Kids);
                for (int i = 0; i < plain.Count && i < values.Count; i++)
                    if (plain[i].Item2 == 'd' && values[i].Count == 1 && DateText(values[i][0]) != null) values[i][0].T = DateText(values[i][0]);
            }
            if (!(Is(next, "select") || Is(next, "values") || next != null && next.K == K.Grp) || !cols.Any(c => c.Item3)) return null;
            // no column list into a table with an identity column: SQL Server skips the identity
            var r = new List<Tok>(st);
            r.Insert(k, Raw("(" + string.Join(", ", cols.Where(c => !c.Item3).Select(c => "`" + c.Item1 + "`")) + ") "));
            return r;
        }

        static List<Tok> Exec(List<Tok> st, int x, DbSchema schema)
        {
            int p = Next(st, x);
            if (!IsName(At(st, p))) return null;
            int pe = NameEnd(st, p);
            string name = st[pe - 1].T;
            var rest = Trim(st.GetRange(pe, st.Count - pe));
            if (rest.Count > 0 && IsOp(rest[rest.Count - 1], ";")) rest.RemoveAt(rest.Count - 1);
            var args = rest.Count == 0 ? new List<List<Tok>>() : Args(rest);
            List<string> declared = null;
            if (schema != null) schema.Procedures.TryGetValue(name, out declared);
            var outArgs = new List<string>();
            bool named = args.Count > 0 && args.All(a => a.Count >= 3 && a[0].K == K.Var && IsOp(a[1], "="));
            if (named && declared != null)
                foreach (var d in declared)
                {
                    var a = args.FirstOrDefault(y => SameParam(y[0].T, d));
                    outArgs.Add(a == null ? "NULL" : Text(a.Skip(2)));
                }
            else
            {
                outArgs.AddRange(args.Select(a => named ? Text(a.Skip(2)) : Text(a)));
                // Missing trailing arguments are passed as NULL, not as the defaults declared in
                // the procedure, which SQL Server would use. The same holds for the named form
                // above, where an unnamed declared parameter becomes NULL.
                if (declared != null) while (outArgs.Count < declared.Count) outArgs.Add("NULL");   // SQL Server defaults
            }
            return R("call " + name + "(" + string.Join(", ", outArgs) + ")");
        }
    }
}
