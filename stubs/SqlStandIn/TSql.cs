// Part of the SQL Server stand-in: rewrites the T-SQL that LINQ to SQL and the code's own SQL text
// send into PostgreSQL. Functions that SQL Server has and PostgreSQL lacks are in StandIn.sql.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlStandIn
{
    public static class TSql
    {
        private static readonly Regex Token = new Regex(
            @"\G(?:(?<ws>\s+)|(?<str>N?'(?:[^']|'')*')|(?<br>\[[^\]]*\])|(?<q>""[^""]*"")|(?<num>\d+(?:\.\d+)?)|(?<word>[@#A-Za-z_][\w@#$]*)|(?<op>.))",
            RegexOptions.Singleline);

        private sealed class Tok
        {
            public string Kind, Text;
            public Tok(string kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) { return Kind == "word" && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
            public bool Op(string op) { return Kind == "op" && Text == op; }
            public bool BlankLine { get { return Kind == "ws" && Regex.IsMatch(Text, @"\n[ \t\r]*\n"); } }
        }

        public static string ToPostgres(string sql)
        {
            var t = new List<Tok>();
            foreach (Match m in Token.Matches(sql))
            {
                foreach (var kind in new[] { "ws", "str", "br", "q", "num", "word", "op" })
                    if (m.Groups[kind].Success) { t.Add(new Tok(kind, m.Value)); break; }
            }
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind == "str" && t[i].Text[0] == 'N') t[i].Text = t[i].Text.Substring(1);
                // The dbo prefix, bare or bracketed, is removed along with its dot, so dbo.tbX
                // becomes tbX and is resolved through PostgreSQL's search path instead of a dbo
                // schema.
                if ((t[i].Is("dbo") || t[i].Text.Equals("[dbo]", StringComparison.OrdinalIgnoreCase)) && i + 1 < t.Count && t[i + 1].Op("."))
                {
                    t.RemoveRange(i, 2); i--; continue;
                }
                // SQL Server's default collation compares without case; PostgreSQL's LIKE with case.
                if (t[i].Is("LIKE")) t[i].Text = "ILIKE";
                // A bracketed name becomes a double-quoted lower-case name, which PostgreSQL
                // matches case for case, so [tbX] finds only tbx. SQL Server, under a
                // case-insensitive collation, ignores the case of identifiers.
                if (t[i].Kind == "br") { t[i] = new Tok("q", "\"" + t[i].Text.Substring(1, t[i].Text.Length - 2).ToLowerInvariant() + "\""); }
                // as 'Alias' names a column in T-SQL; PostgreSQL needs "Alias".
                if (t[i].Kind == "str" && Prev(t, i) >= 0 && t[Prev(t, i)].Is("as"))
                    t[i] = new Tok("q", "\"" + t[i].Text.Substring(1, t[i].Text.Length - 2) + "\"");
            }
            StoredProcedure(t);
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (t[i].Kind != "word" || Next(t, i) < 0 || !t[Next(t, i)].Op("(")) continue;
                int open = Next(t, i), close = Close(t, open);
                // lastval gives the last value nextval returned in this session, from any
                // sequence. SCOPE_IDENTITY gives the last identity inserted in the current scope,
                // so a trigger's insert can change the result here but not on SQL Server.
                if (t[i].Is("SCOPE_IDENTITY")) { t[i].Text = "lastval"; }
                else if (t[i].Is("CONVERT"))
                {
                    int comma = TopComma(t, open, close);
                    string type = PgType(string.Concat(t.Skip(open + 1).Take(comma - open - 1).Select(x => x.Text)));
                    var expr = t.Skip(comma + 1).Take(close - comma - 1).ToList();
                    var cast = new List<Tok> { new Tok("word", "CAST"), new Tok("op", "(") };
                    cast.AddRange(expr);
                    cast.Add(new Tok("ws", " AS " + type));
                    cast.Add(new Tok("op", ")"));
                    t.RemoveRange(i, close - i + 1);
                    t.InsertRange(i, cast);
                }
                else if (t[i].Is("DATEPART") || t[i].Is("DATEADD") || t[i].Is("DATEDIFF"))
                {
                    int part = Next(t, open);
                    if (t[part].Kind == "word") t[part] = new Tok("str", "'" + t[part].Text.ToLowerInvariant() + "'");
                }
            }
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (!t[i].Is("SELECT")) continue;
                int top = Next(t, i);
                if (top < 0 || !t[top].Is("TOP")) continue;
                int n = Next(t, top), end = n;
                string count;
                if (t[n].Op("(")) { end = Close(t, n); count = string.Concat(t.Skip(n + 1).Take(end - n - 1).Select(x => x.Text)); }
                else count = t[n].Text;
                int stop = ScopeEnd(t, end + 1);
                t.Insert(stop, new Tok("ws", " LIMIT " + count + " "));
                t.RemoveRange(top, end - top + 1);
            }
            var sb = new StringBuilder();
            int depth = 0;
            foreach (var x in t)
            {
                if (x.Op("(")) depth++;
                if (x.Op(")")) depth--;
                // Outside parentheses, a blank line becomes a statement end, so statements need a
                // blank line between them here. SQL Server accepts statements on consecutive lines
                // with no separator.
                sb.Append(depth == 0 && x.BlankLine ? ";\n" : x.Text);
            }
            return sb.ToString();
        }

        /// <summary>sp_name arg, arg  becomes  SELECT * FROM sp_name('arg', 'arg'): every argument as text.</summary>
        private static void StoredProcedure(List<Tok> t)
        {
            int first = t.FindIndex(x => x.Kind != "ws");
            if (first < 0) return;
            if (t[first].Is("EXEC") || t[first].Is("EXECUTE")) { t.RemoveRange(first, Next(t, first) - first); }
            if (t[first].Kind != "word" || !t[first].Text.StartsWith("sp_", StringComparison.OrdinalIgnoreCase)) return;
            var args = t.Skip(first + 1).Where(x => x.Kind != "ws").ToList();
            foreach (var a in args) if (a.Kind == "num") { a.Kind = "str"; a.Text = "'" + a.Text + "'"; }
            t.RemoveRange(first + 1, t.Count - first - 1);
            t.Insert(first, new Tok("ws", "SELECT * FROM "));
            t.Add(new Tok("op", "("));
            for (int k = 0; k < args.Count; k++) { t.Add(args[k]); if (args[k].Op(",")) t.Add(new Tok("ws", " ")); }
            t.Add(new Tok("op", ")"));
        }

        private static int Next(List<Tok> t, int i) { for (int k = i + 1; k < t.Count; k++) if (t[k].Kind != "ws") return k; return -1; }
        private static int Prev(List<Tok> t, int i) { for (int k = i - 1; k >= 0; k--) if (t[k].Kind != "ws") return k; return -1; }

        private static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int k = open; k < t.Count; k++)
            {
                if (t[k].Op("(")) depth++;
                if (t[k].Op(")") && --depth == 0) return k;
            }
            return t.Count - 1;
        }

        private static int TopComma(List<Tok> t, int open, int close)
        {
            int depth = 0;
            for (int k = open + 1; k < close; k++)
            {
                if (t[k].Op("(")) depth++;
                if (t[k].Op(")")) depth--;
                if (depth == 0 && t[k].Op(",")) return k;
            }
            return close;
        }

        /// <summary>Where a SELECT ends: its enclosing ')', a ';', a blank line or the end.</summary>
        private static int ScopeEnd(List<Tok> t, int from)
        {
            int depth = 0;
            for (int k = from; k < t.Count; k++)
            {
                if (t[k].Op("(")) depth++;
                if (t[k].Op(")") && --depth < 0) return k;
                if (depth == 0 && (t[k].Op(";") || t[k].BlankLine)) return k;
            }
            return t.Count;
        }

        private static string PgType(string type)
        {
            string s = type.Replace(" ", "").ToLowerInvariant();
            var m = Regex.Match(s, @"^(\w+)(?:\((.*)\))?$");
            string name = m.Groups[1].Value, size = m.Groups[2].Value;
            switch (name)
            {
                case "int": return "integer";
                case "bigint": return "bigint";
                case "smallint": case "tinyint": case "bit": return "smallint";
                case "float": return "float8";
                case "real": return "float4";
                case "datetime": case "datetime2": case "smalldatetime": return "timestamp";
                case "date": return "date";
                case "time": return "time";
                case "ntext": case "text": return "text";
                case "decimal": case "numeric": return size == "" ? "numeric" : "numeric(" + size + ")";
                case "nvarchar": case "varchar": case "nchar": case "char":
                    return size == "" || size == "max" ? "text" : "varchar(" + size + ")";
                default: return s;
            }
        }
    }
}
