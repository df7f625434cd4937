// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// A plain textual translator from the T-SQL forms that Profile Manager sends to PostgreSQL.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

enum K { Word, Ident, Str, Num, Var, Punct }   // Ident = [bracketed] or "quoted" name

record Tok(K Kind, string Text);

/// <summary>One translated statement.</summary>
class Stmt
{
    public string Sql;                          // PostgreSQL text, parameters as $1..$n
    public List<string> Params = new();         // T-SQL parameter names (lower case, no '@') for $1..$n
    public string Verb = "";                    // first keyword, upper case
    public Dictionary<string, string> Spell = new(); // identifiers as written: lower -> spelling
    public string DdlSchema, DdlTable;          // CREATE TABLE / VIEW: where to record the spelling
    public List<string> DdlNames;               // [0] = table spelling, then column spellings
}

static class TSql
{
    static readonly HashSet<string> Reserved = new(StringComparer.OrdinalIgnoreCase) {
        "all", "analyse", "analyze", "and", "any", "array", "as", "asc", "both", "case", "check", "column",
        "constraint", "create", "default", "desc", "do", "else", "end", "false", "fetch", "for", "foreign",
        "from", "grant", "group", "having", "in", "into", "is", "lateral", "leading", "limit", "not", "null",
        "offset", "on", "only", "or", "order", "placing", "primary", "references", "returning", "select",
        "some", "table", "then", "to", "trailing", "true", "union", "unique", "user", "using", "when",
        "where", "window", "with" };
    static readonly HashSet<string> StmtStart = new(StringComparer.OrdinalIgnoreCase) {
        "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "TRUNCATE" };

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = e < 0 ? n : e + 2; continue;
            }
            int st = i;
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder();
                for (i++; i < n; i++)
                {
                    if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i++; } else break; }
                    else sb.Append(s[i]);
                }
                i++; r.Add(new Tok(K.Str, sb.ToString())); continue;
            }
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                for (i++; i < n; i++)
                {
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i++; } else break; }
                    else sb.Append(s[i]);
                }
                i++; r.Add(new Tok(K.Ident, sb.ToString())); continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
            {
                i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                r.Add(new Tok(c == '@' ? K.Var : K.Word, s[st..i])); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E')) { i++; if (i < n && (s[i] == '+' || s[i] == '-')) i++; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(K.Num, s[st..i])); continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<>" or "<=" or ">=" or "!=" or "::" or "||") { r.Add(new Tok(K.Punct, two)); i += 2; continue; }
            r.Add(new Tok(K.Punct, c.ToString())); i++;
        }
        return r;
    }

    static bool Is(Tok t, string w) => t.Kind == K.Word && t.Text.Equals(w, StringComparison.OrdinalIgnoreCase);
    static bool IsP(Tok t, string p) => t.Kind == K.Punct && t.Text == p;
    static bool IsName(Tok t) => t.Kind == K.Ident || t.Kind == K.Word;

    /// <summary>Splits a batch into statements: at ';' and before a statement keyword at the top level
    /// (SELECT too, unless it continues a UNION, a view or an INSERT ... SELECT; DROP not within ALTER TABLE).</summary>
    public static List<List<Tok>> Split(List<Tok> toks)
    {
        var res = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        foreach (var t in toks)
        {
            if (IsP(t, "(")) depth++;
            else if (IsP(t, ")")) depth--;
            if (depth == 0 && IsP(t, ";")) { if (cur.Count > 0) res.Add(cur); cur = new(); continue; }
            if (depth == 0 && cur.Count > 0 && t.Kind == K.Word && (StmtStart.Contains(t.Text) && !Is(cur[^1], "ON") && !(Is(t, "DROP") && Is(cur[0], "ALTER"))
                || Is(t, "SELECT") && !(Is(cur[0], "INSERT") && !cur.Any(x => Is(x, "VALUES") || Is(x, "SELECT")))
                   && !(cur[^1].Kind == K.Word && Regex.IsMatch(cur[^1].Text, "^(UNION|ALL|EXCEPT|INTERSECT|AS)$", RegexOptions.IgnoreCase))))
            { res.Add(cur); cur = new(); }
            cur.Add(t);
        }
        if (cur.Count > 0) res.Add(cur);
        return res;
    }

    static int Find(List<Tok> t, int from, int to, Func<Tok, bool> pred)
    {
        int depth = 0;
        for (int i = from; i < to; i++)
        {
            if (depth == 0 && pred(t[i])) return i;
            if (IsP(t[i], "(")) depth++;
            else if (IsP(t[i], ")")) depth--;
        }
        return -1;
    }

    /// <summary>Translates one statement; db is the session's database (three-part names in it drop the prefix).</summary>
    public static Stmt Translate(List<Tok> src, string db)
    {
        var st = new Stmt { Verb = src.Count > 0 && src[0].Kind == K.Word ? src[0].Text.ToUpperInvariant() : "" };
        // Names written in SELECT lists: result columns keep that spelling.
        for (int i = 0; i < src.Count; i++)
            if (Is(src[i], "SELECT"))
                for (int j = i + 1, depth = 0; j < src.Count && depth >= 0 && !(depth == 0 && Is(src[j], "FROM")); j++)
                {
                    depth += IsP(src[j], "(") ? 1 : IsP(src[j], ")") ? -1 : 0;
                    if (IsName(src[j]) && !(j + 1 < src.Count && IsP(src[j + 1], "(")))
                        st.Spell.TryAdd(src[j].Text.ToLowerInvariant(), src[j].Text);
                }
        var t = new List<Tok>(src);

        // Multi-part names: X.dbo.T -> X.T (or T when X is this database), dbo.T -> T, X..T -> X.T.
        for (int i = 0; i < t.Count; i++)
        {
            bool dbo = IsName(t[i]) && t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && IsP(t[i + 1], ".");
            bool empty = IsP(t[i], ".") && i + 1 < t.Count && IsP(t[i + 1], ".") && i > 0 && IsName(t[i - 1]);
            if (!dbo && !empty) continue;
            t.RemoveRange(i, empty ? 1 : 2);
            if (i >= 2 && IsP(t[i - 1], ".") && IsName(t[i - 2]) && t[i - 2].Text.Equals(db, StringComparison.OrdinalIgnoreCase))
            { t.RemoveRange(i - 2, 2); i -= 2; }
            i--;
        }

        // Functions and operators that differ.
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].Kind != K.Word) continue;
            bool call = i + 1 < t.Count && IsP(t[i + 1], "(");
            string w = t[i].Text.ToUpperInvariant();
            // SQL Server's ISNULL returns the type of its first argument, so ISNULL on a
            // varchar(2) column with 'abcdef' gives 'ab'; coalesce here takes a type that fits
            // both arguments and returns the whole replacement.
            if (call && w == "ISNULL") t[i] = new Tok(K.Word, "coalesce");
            else if (call && w == "LEN") t[i] = new Tok(K.Word, "tsql_len");
            else if (call && w == "REPLACE") t[i] = new Tok(K.Word, "tsql_replace");
            else if (call && w == "OBJECT_ID") t[i] = new Tok(K.Word, "sys.object_id");
            else if (call && w == "SCOPE_IDENTITY" && i + 2 < t.Count && IsP(t[i + 2], ")"))
            { t[i] = new Tok(K.Word, "(SELECT sys.scope_identity())"); t.RemoveRange(i + 1, 2); }
            else if (w == "CROSS" && i + 1 < t.Count && Is(t[i + 1], "APPLY")) t[i + 1] = new Tok(K.Word, "JOIN LATERAL");
        }

        if (st.Verb == "UPDATE") t = UpdateFromJoin(t);
        // TRUNCATE TABLE starts the identity again, as SQL Server does.
        if (st.Verb == "TRUNCATE") t.Add(new Tok(K.Word, "RESTART IDENTITY"));
        if (st.Verb == "CREATE" && t.Count > 2) Ddl(t, st);
        // DROP INDEX name ON [schema.]table -> DROP INDEX [schema.]name
        int onIdx = st.Verb == "DROP" && t.Count > 4 && Is(t[1], "INDEX") ? t.FindIndex(x => Is(x, "ON")) : -1;
        if (onIdx == 3)
        {
            var schema = t.Count > 6 && IsP(t[5], ".") ? t.GetRange(4, 2) : new List<Tok>();
            t = new List<Tok> { t[0], t[1] }.Concat(schema).Append(t[2]).ToList();
        }

        // Emit: names in lower case, parameters as $n.
        var sb = new StringBuilder();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            string s = x.Kind switch
            {
                K.Word => x.Text.ToLowerInvariant(),
                K.Ident => Ident(x.Text),
                K.Str => "'" + x.Text.Replace("'", "''") + "'",
                K.Var => Param(st, x.Text),
                _ => x.Text
            };
            bool glue = sb.Length == 0 || IsP(x, ".") || (i > 0 && IsP(t[i - 1], "."));
            if (!glue) sb.Append(' ');
            sb.Append(s);
        }
        st.Sql = sb.ToString();
        return st;
    }

    static string Ident(string name)
    {
        string l = name.ToLowerInvariant();
        return Regex.IsMatch(l, @"^[\p{Ll}_][\p{Ll}\p{Nd}_$]*$") && !Reserved.Contains(l) ? l : "\"" + l.Replace("\"", "\"\"") + "\"";
    }

    static string Param(Stmt st, string v)
    {
        // System functions such as @@ROWCOUNT and @@IDENTITY return values in SQL Server, but here
        // they throw NotSupportedException when the statement is emitted.
        if (v.StartsWith("@@")) throw new NotSupportedException("Variable " + v + " is not supported by the stand-in.");
        string name = v.Substring(1).ToLowerInvariant();
        int k = st.Params.IndexOf(name);
        if (k < 0) { st.Params.Add(name); k = st.Params.Count - 1; }
        return "$" + (k + 1);
    }

    /// <summary>UPDATE a SET a.c = e FROM (...) AS x [INNER] JOIN T a ON cond [WHERE w]
    /// -> UPDATE T a SET c = e FROM (...) AS x WHERE cond [AND (w)]</summary>
    static List<Tok> UpdateFromJoin(List<Tok> t)
    {
        if (t.Count < 4 || !IsName(t[1]) || !Is(t[2], "SET")) return t;
        string alias = t[1].Text;
        int from = Find(t, 3, t.Count, x => Is(x, "FROM"));
        if (from < 0) return t;
        int join = Find(t, from + 1, t.Count, x => Is(x, "JOIN"));
        while (join >= 0)
        {
            int on = Find(t, join + 1, t.Count, x => Is(x, "ON"));
            if (on < 0) return t;
            int a = on - 1;
            if (Is(t[a], alias) || (t[a].Kind == K.Ident && t[a].Text.Equals(alias, StringComparison.OrdinalIgnoreCase)))
            {
                int nameEnd = Is(t[a - 1], "AS") ? a - 1 : a;
                int where = Find(t, on + 1, t.Count, x => Is(x, "WHERE"));
                int condEnd = where < 0 ? t.Count : where;
                int joinStart = join > 0 && (Is(t[join - 1], "INNER")) ? join - 1 : join;
                var r = new List<Tok> { t[0] };
                r.AddRange(t.GetRange(join + 1, nameEnd - join - 1));
                r.Add(t[a]);
                // SET list without the alias on the assigned columns.
                for (int i = 2; i < from; i++)
                {
                    if ((Is(t[i - 1], "SET") || IsP(t[i - 1], ",")) && i + 3 < from && IsName(t[i])
                        && t[i].Text.Equals(alias, StringComparison.OrdinalIgnoreCase) && IsP(t[i + 1], ".") && IsP(t[i + 3], "="))
                    { i++; continue; }
                    r.Add(t[i]);
                }
                r.AddRange(t.GetRange(from, joinStart - from));
                r.Add(new Tok(K.Word, "WHERE"));
                r.AddRange(t.GetRange(on + 1, condEnd - on - 1));
                if (where >= 0)
                {
                    r.Add(new Tok(K.Word, "AND")); r.Add(new Tok(K.Punct, "("));
                    r.AddRange(t.GetRange(where + 1, t.Count - where - 1)); r.Add(new Tok(K.Punct, ")"));
                }
                return r;
            }
            join = Find(t, on + 1, t.Count, x => Is(x, "JOIN"));
        }
        return t;
    }

    static readonly Dictionary<string, string> Types = new(StringComparer.OrdinalIgnoreCase) {
        ["varchar"] = "citext", ["nvarchar"] = "citext", ["char"] = "citext", ["nchar"] = "citext",
        ["text"] = "citext", ["ntext"] = "citext", ["sysname"] = "citext", ["bit"] = "boolean",
        ["image"] = "bytea", ["varbinary"] = "bytea", ["binary"] = "bytea", ["datetime"] = "timestamp",
        ["datetime2"] = "timestamp", ["smalldatetime"] = "timestamp", ["tinyint"] = "smallint",
        ["float"] = "double precision", ["money"] = "numeric(19,4)", ["uniqueidentifier"] = "uuid" };

    /// <summary>CREATE DATABASE / TABLE / VIEW: types, IDENTITY, and the names to record.</summary>
    static void Ddl(List<Tok> t, Stmt st)
    {
        // A database becomes a schema inside the connected PostgreSQL database, so it is only a
        // namespace here, and three-part names reduce to schema-qualified names.
        if (Is(t[1], "DATABASE")) { t[1] = new Tok(K.Word, "SCHEMA"); return; }
        bool table = Is(t[1], "TABLE"), view = Is(t[1], "VIEW");
        if (!table && !view) return;
        int end = table ? Find(t, 2, t.Count, x => IsP(x, "(")) : Find(t, 2, t.Count, x => Is(x, "AS"));
        if (end < 3) return;
        st.DdlTable = t[end - 1].Text.ToLowerInvariant();
        st.DdlSchema = end >= 5 && IsP(t[end - 2], ".") ? t[end - 3].Text.ToLowerInvariant() : "public";
        st.DdlNames = new List<string> { t[end - 1].Text };
        if (view)
        {
            int sel = end + 1, from = Find(t, sel + 1, t.Count, x => Is(x, "FROM"));
            if (!Is(t[sel], "SELECT") || from < 0) return;
            for (int i = sel + 1, depth = 0; i <= from; i++)
            {
                if (IsP(t[i], "(")) depth++;
                else if (IsP(t[i], ")")) depth--;
                else if (depth == 0 && (i == from || IsP(t[i], ",")) && IsName(t[i - 1])) st.DdlNames.Add(t[i - 1].Text);
            }
            return;
        }
        // Column definitions: first name of each top-level item of the parenthesised list.
        int close = Find(t, end + 1, t.Count, x => IsP(x, ")"));
        if (close < 0) close = t.Count;
        bool itemBegins = true;
        for (int i = end + 1; i < close; i++)
        {
            if (itemBegins && IsName(t[i]) && !(t[i].Kind == K.Word && Regex.IsMatch(t[i].Text, "^(CONSTRAINT|PRIMARY|UNIQUE|FOREIGN|CHECK|INDEX)$", RegexOptions.IgnoreCase)))
            {
                st.DdlNames.Add(t[i].Text);
                if (i + 1 < close && t[i + 1].Kind == K.Word && Types.TryGetValue(t[i + 1].Text, out var pg))
                {
                    bool sized = pg is "citext" or "bytea" or "timestamp";
                    t[i + 1] = new Tok(K.Word, pg);
                    if (sized && i + 2 < close && IsP(t[i + 2], "("))
                    {
                        int c = t.FindIndex(i + 2, x => IsP(x, ")"));
                        // The declared length is removed, so values longer than varchar(10) or
                        // varbinary(10) are stored in full, whereas SQL Server rejects them with a
                        // truncation error by default.
                        t.RemoveRange(i + 2, c - i - 1); close -= c - i - 1;
                    }
                }
            }
            itemBegins = false;
            if (IsP(t[i], "(")) { int c = Find(t, i + 1, close, x => IsP(x, ")")); if (c > 0) i = c; continue; }
            if (IsP(t[i], ",")) itemBegins = true;
            if (Is(t[i], "IDENTITY"))
            {
                string seed = "1", inc = "1";
                if (i + 5 < close && IsP(t[i + 1], "(") && IsP(t[i + 3], ",") && IsP(t[i + 5], ")"))
                { seed = t[i + 2].Text; inc = t[i + 4].Text; t.RemoveRange(i + 1, 5); close -= 5; }
                // GENERATED BY DEFAULT accepts an explicit value for the column in an INSERT,
                // whereas SQL Server rejects one unless IDENTITY_INSERT is on for the table.
                t[i] = new Tok(K.Word, $"GENERATED BY DEFAULT AS IDENTITY (START WITH {seed} INCREMENT BY {inc})");
            }
            else if (Is(t[i], "CLUSTERED") || Is(t[i], "NONCLUSTERED")) { t.RemoveAt(i); i--; close--; }
        }
    }
}
