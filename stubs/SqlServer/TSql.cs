// SQL Server stand-in: runs a T-SQL batch on PostgreSQL. Control flow (IF/ELSE, BEGIN…END, DECLARE,
// SET, EXEC(@sql)) is carried out here; every other statement is translated to PostgreSQL's dialect
// (bracketed names, N'..', @p parameters, TOP, CONVERT, SCOPE_IDENTITY(), the schema's types and
// IDENTITY, COUNT as int, QUOTENAME, OBJECT_ID, sys.objects, master.sys.databases) and run there.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Npgsql;
using NpgsqlTypes;

class TSql
{
    enum K { Word, Bracket, Str, Num, Var, Op }

    class Tok
    {
        public K Kind;
        public string Text;
        public string Space = "";
        public bool Is(string word) { return (Kind == K.Word) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        public bool IsOp(string op) { return Kind == K.Op && Text == op; }
    }

    static readonly HashSet<string> StatementWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "DECLARE", "SET", "EXEC", "EXECUTE",
        "IF", "ELSE", "BEGIN", "END", "TRUNCATE", "PRINT", "COMMIT", "ROLLBACK"
    };

    static readonly Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
    {
        ["nvarchar"] = "varchar", ["varchar"] = "varchar", ["nchar"] = "char", ["char"] = "char", ["ntext"] = "text", ["text"] = "text",
        ["bit"] = "boolean", ["image"] = "bytea", ["varbinary"] = "bytea", ["binary"] = "bytea", ["datetime"] = "timestamp",
        ["datetime2"] = "timestamp", ["smalldatetime"] = "timestamp", ["date"] = "date", ["tinyint"] = "smallint",
        ["smallint"] = "smallint", ["int"] = "integer", ["bigint"] = "bigint", ["uniqueidentifier"] = "uuid",
        ["money"] = "numeric(19,4)", ["float"] = "double precision", ["real"] = "real", ["decimal"] = "numeric", ["numeric"] = "numeric"
    };

    /// <summary>Functions whose argument is put between two texts: COUNT gives an int as in T-SQL.</summary>
    static readonly Dictionary<string, KeyValuePair<string, string>> Wrapped = new Dictionary<string, KeyValuePair<string, string>>(StringComparer.OrdinalIgnoreCase)
    {
        ["COUNT"] = new KeyValuePair<string, string>("CAST(COUNT(", ") AS integer)"),
        ["QUOTENAME"] = new KeyValuePair<string, string>("('[' || replace(", ", ']', ']]') || ']')"),
    };

    readonly NpgsqlConnection pg;
    readonly TdsWriter w;
    readonly int done;
    List<Tok> toks;
    int p;

    public TSql(NpgsqlConnection pg, TdsWriter w, int doneToken) { this.pg = pg; this.w = w; done = doneToken; }

    static List<Tok> Tokenize(string s)
    {
        var list = new List<Tok>();
        int i = 0;
        var space = new StringBuilder();
        while (i < s.Length)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { space.Append(c); i++; continue; }
            if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; space.Append(' '); continue; }
            if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
            {
                int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = e < 0 ? s.Length : e + 2; space.Append(' '); continue;
            }
            var t = new Tok { Space = space.Length > 0 ? " " : "" };
            space.Clear();
            int start = i;
            // The N prefix is dropped, so N'..' and '..' give the same PostgreSQL literal, while
            // SQL Server types them as nvarchar and varchar.
            if ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'' || c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : c;
                var sb = new StringBuilder();
                i++;
                while (i < s.Length)
                {
                    if (s[i] == close)
                    {
                        if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                        break;
                    }
                    sb.Append(s[i++]);
                }
                if (i >= s.Length) throw new FormatException("Unclosed quotation mark near: " + s.Substring(start, Math.Min(40, s.Length - start)));
                i++;
                t.Kind = c == '\'' ? K.Str : K.Bracket;
                t.Text = sb.ToString();
            }
            else if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
            {
                i++;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                t.Kind = c == '@' ? K.Var : K.Word;
                t.Text = s.Substring(start, i - start);
            }
            else if (char.IsDigit(c))
            {
                while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                t.Kind = K.Num; t.Text = s.Substring(start, i - start);
            }
            else
            {
                string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                t.Kind = K.Op;
                t.Text = two == "<>" || two == ">=" || two == "<=" || two == "!=" ? two : c.ToString();
                i += t.Text.Length;
            }
            list.Add(t);
        }
        return list;
    }

    public void Run(string sql, Dictionary<string, Value> vars)
    {
        toks = Tokenize(sql);
        p = 0;
        var statements = new List<Action>();
        while (Skip()) statements.Add(Parse(vars));
        foreach (var s in statements) s();
    }

    bool Skip()
    {
        while (p < toks.Count && toks[p].IsOp(";")) p++;
        return p < toks.Count;
    }

    /// <summary>Parses one statement at p and gives what runs it.</summary>
    Action Parse(Dictionary<string, Value> vars)
    {
        Tok t = toks[p];
        if (t.Is("BEGIN") && !(p + 1 < toks.Count && (toks[p + 1].Is("TRAN") || toks[p + 1].Is("TRANSACTION"))))
        {
            p++;
            var block = new List<Action>();
            while (Skip() && !toks[p].Is("END")) block.Add(Parse(vars));
            p++;
            return () => block.ForEach(a => a());
        }
        if (t.Is("IF"))
        {
            p++;
            var cond = Take(false);
            Skip();
            Action then = Parse(vars), otherwise = null;
            if (Skip() && toks[p].Is("ELSE")) { p++; Skip(); otherwise = Parse(vars); }
            return () =>
            {
                if (Convert.ToInt32(Scalar("SELECT CASE WHEN " + Translate(cond, vars) + " THEN 1 ELSE 0 END", vars)) == 1) then();
                else otherwise?.Invoke();
            };
        }
        var st = Take(true);
        return () => Simple(st, vars);
    }

    /// <summary>The tokens from p up to where the next statement starts.</summary>
    List<Tok> Take(bool statement)
    {
        int start = p, depth = 0, cases = 0;
        bool values = false;
        Tok first = statement ? toks[p++] : null;
        while (p < toks.Count)
        {
            Tok t = toks[p], prev = toks[p - 1];
            if (t.IsOp("(")) depth++;
            else if (t.IsOp(")")) depth--;
            else if (t.Is("CASE")) cases++;
            else if (t.Is("END") && cases > 0) { cases--; p++; continue; }
            else if (t.Is("VALUES")) values = true;
            if (depth == 0 && cases == 0)
            {
                if (t.IsOp(";")) break;
                if (t.Kind == K.Word && StatementWords.Contains(t.Text) && !Continues(first, prev, t, values)) break;
            }
            p++;
        }
        return toks.GetRange(start, p - start);
    }

    static bool Continues(Tok first, Tok prev, Tok t, bool values)
    {
        if (first == null) return false;
        if (t.Is("SELECT")) return (first.Is("INSERT") && !values) || prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("AS");
        if (t.Is("SET")) return first.Is("UPDATE");
        if (t.Is("DELETE") || t.Is("UPDATE")) return prev.Is("ON");
        if (t.Is("DROP")) return first.Is("ALTER");
        if (t.Is("IF")) return prev.Is("DROP") || prev.Is("TABLE");
        return false;
    }

    void Simple(List<Tok> st, Dictionary<string, Value> vars)
    {
        Tok first = st[0];
        if (first.Is("DECLARE"))
        {
            foreach (var part in Split(st, 1, st.Count))
            {
                var name = part[0].Text.TrimStart('@');
                int eq = part.FindIndex(x => x.IsOp("="));
                // A declared type missing from Types makes the variable text, whereas SQL Server
                // keeps the declared type.
                var type = Types.TryGetValue(part[1].Text, out var pgType) ? pgType : "text";
                vars[name] = new Value(null, ClrType(type));
                if (eq > 0) vars[name] = Evaluate(part.Skip(eq + 1).ToList(), vars);
            }
            return;
        }
        if (first.Is("SET") && st.Count > 1 && st[1].Kind == K.Var)
        {
            string name = st[1].Text.TrimStart('@');
            if (!vars.ContainsKey(name)) throw new FormatException("Must declare the scalar variable \"@" + name + "\".");
            vars[name] = Evaluate(st.Skip(3).ToList(), vars);
            return;
        }
        // SET options and PRINT are skipped here, while SQL Server applies the options and sends
        // the PRINT text to the client as a message.
        if (first.Is("SET") || first.Is("PRINT")) return;
        if ((first.Is("EXEC") || first.Is("EXECUTE")) && st.Count > 1 && st[1].IsOp("("))
        {
            var text = Convert.ToString(Evaluate(st.GetRange(2, st.Count - 3), vars).Data);
            new TSql(pg, w, done).Run(text, new Dictionary<string, Value>(StringComparer.OrdinalIgnoreCase));
            return;
        }
        // Any EXEC other than EXEC(...) of a string fails here, whereas SQL Server runs the named
        // procedure.
        if (first.Is("EXEC") || first.Is("EXECUTE")) throw new NotSupportedException("Stored procedures are not supported by the stand-in.");
        if (first.Is("BEGIN") || first.Is("COMMIT") || first.Is("ROLLBACK"))
        {
            Query(first.Is("BEGIN") ? "BEGIN" : first.Text.ToUpperInvariant(), vars, st);
            return;
        }
        string sql = Translate(st, vars);
        // WITH (FORCE) makes PostgreSQL end other connections to the database, whereas SQL Server
        // refuses to drop a database that is in use.
        if (first.Is("DROP") && st.Count > 1 && st[1].Is("DATABASE")) sql += " WITH (FORCE)";
        Query(sql, vars, st);
    }

    static List<List<Tok>> Split(List<Tok> st, int from, int to)
    {
        var parts = new List<List<Tok>> { new List<Tok>() };
        int depth = 0;
        for (int i = from; i < to; i++)
        {
            if (st[i].IsOp("(")) depth++;
            if (st[i].IsOp(")")) depth--;
            if (depth == 0 && st[i].IsOp(",")) parts.Add(new List<Tok>());
            else parts[parts.Count - 1].Add(st[i]);
        }
        return parts;
    }

    static NpgsqlDbType ClrType(string pgType)
    {
        return pgType == "integer" || pgType == "smallint" ? NpgsqlDbType.Integer : pgType == "bigint" ? NpgsqlDbType.Bigint
            : pgType == "boolean" ? NpgsqlDbType.Boolean : pgType == "timestamp" ? NpgsqlDbType.Timestamp
            : pgType == "bytea" ? NpgsqlDbType.Bytea : pgType.StartsWith("numeric") ? NpgsqlDbType.Numeric : NpgsqlDbType.Text;
    }

    Value Evaluate(List<Tok> expr, Dictionary<string, Value> vars)
    {
        object v = Scalar("SELECT " + Translate(expr, vars), vars);
        NpgsqlDbType type = v is int ? NpgsqlDbType.Integer : v is long ? NpgsqlDbType.Bigint : v is bool ? NpgsqlDbType.Boolean
            : v is DateTime ? NpgsqlDbType.Timestamp : v is decimal ? NpgsqlDbType.Numeric : v is byte[] ? NpgsqlDbType.Bytea : NpgsqlDbType.Text;
        return new Value(v is DBNull ? null : v, type);
    }

    NpgsqlCommand Command(string sql, Dictionary<string, Value> vars)
    {
        var cmd = new NpgsqlCommand(sql, pg);
        foreach (var v in vars)
            if (sql.IndexOf("@" + v.Key, StringComparison.OrdinalIgnoreCase) >= 0)
                cmd.Parameters.Add(new NpgsqlParameter(v.Key, v.Value.Type) { Value = v.Value.Data ?? DBNull.Value });
        return cmd;
    }

    object Scalar(string sql, Dictionary<string, Value> vars)
    {
        using (var cmd = Command(sql, vars)) return cmd.ExecuteScalar();
    }

    void Query(string sql, Dictionary<string, Value> vars, List<Tok> original)
    {
        var names = new Dictionary<string, string>();
        foreach (var t in original)
            if ((t.Kind == K.Word || t.Kind == K.Bracket) && !names.ContainsKey(t.Text.ToLowerInvariant())) names[t.Text.ToLowerInvariant()] = t.Text;
        int command = original[0].Is("INSERT") ? 0xC3 : original[0].Is("DELETE") ? 0xC4 : original[0].Is("UPDATE") ? 0xC5 : 0;
        using (var cmd = Command(sql, vars))
        using (var r = cmd.ExecuteReader())
        {
            if (r.FieldCount > 0)
                w.Done(done, 0x11, w.ResultSet(r, n => names.TryGetValue(n, out var o) ? o : n));
            else
                w.Done(done, command != 0 ? 0x11 : 0x01, Math.Max(0, r.RecordsAffected), command);
        }
    }

    string Translate(List<Tok> st, Dictionary<string, Value> vars)
    {
        var sb = new StringBuilder();
        string limit = null;
        bool ddl = st.Count > 1 && (st[0].Is("CREATE") || st[0].Is("ALTER")) && st[1].Is("TABLE");
        Translate(st, 0, st.Count, vars, sb, ref limit, ddl);
        if (limit != null) sb.Append(" LIMIT ").Append(limit);
        return sb.ToString();
    }

    static int Close(List<Tok> st, int open)
    {
        int depth = 0;
        for (int i = open; i < st.Count; i++)
        {
            if (st[i].IsOp("(")) depth++;
            if (st[i].IsOp(")") && --depth == 0) return i;
        }
        throw new FormatException("Incorrect syntax: unbalanced parentheses.");
    }

    static string Name(string s) { return "\"" + s.ToLowerInvariant().Replace("\"", "\"\"") + "\""; }
    static string Literal(string s) { return "'" + s.Replace("'", "''") + "'"; }

    void Translate(List<Tok> st, int from, int to, Dictionary<string, Value> vars, StringBuilder sb, ref string limit, bool ddl)
    {
        for (int i = from; i < to; i++)
        {
            Tok t = st[i];
            Tok next = i + 1 < to ? st[i + 1] : null;
            Tok prev = i > from ? st[i - 1] : null;
            sb.Append(t.Space);
            bool call = next != null && next.IsOp("(");
            if ((t.Is("dbo") || t.Is("master") || (t.Kind == K.Bracket && t.Text.ToLowerInvariant() == "dbo")) && next != null && next.IsOp(".")) { i++; continue; }
            if (t.Is("sys") && next != null && next.IsOp(".") && i + 2 < to)
            {
                string view = st[i + 2].Text.ToLowerInvariant();
                i += 2;
                // Only sys.databases (name, database_id) exists, and every other sys view becomes
                // one object list (object_id, name, type). SQL Server's views have many more
                // columns and type codes.
                sb.Append(view == "databases"
                    ? "(SELECT datname::text AS name, oid::int AS database_id FROM pg_database)"
                    : "(SELECT c.oid::int AS object_id, c.relname::text AS name, CASE c.relkind WHEN 'r' THEN 'U' WHEN 'v' THEN 'V' ELSE 'O' END AS type"
                      + " FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace WHERE n.nspname = current_schema())");
                Tok after = i + 1 < to ? st[i + 1] : null;
                if (after == null || after.Kind != K.Word && after.Kind != K.Bracket || StatementWords.Contains(after.Text) || after.Is("WHERE") || after.Is("JOIN") || after.Is("INNER") || after.Is("LEFT") || after.Is("ORDER") || after.Is("GROUP"))
                    sb.Append(" ").Append(view);
                continue;
            }
            if (t.Is("TOP") && prev != null && (prev.Is("SELECT") || prev.Is("DISTINCT")))
            {
                // TOP becomes a LIMIT appended to the end of the whole statement, not kept at the
                // SELECT it belongs to.
                if (next.IsOp("(")) { int c = Close(st, i + 1); limit = string.Concat(st.Skip(i + 2).Take(c - i - 2).Select(x => x.Text)); i = c; }
                else { limit = next.Text; i++; }
                continue;
            }
            if (t.Is("OBJECT_ID") && call)
            {
                int c = Close(st, i + 1);
                sb.Append("to_regclass(");
                if (c == i + 3 && st[i + 2].Kind == K.Str)
                    sb.Append(Literal(string.Join(".", st[i + 2].Text.Split('.').Select(x => x.Trim('[', ']')).Where(x => x.ToLowerInvariant() != "dbo")).ToLowerInvariant()));
                else Translate(st, i + 2, c, vars, sb, ref limit, false);
                sb.Append(")::oid::int");
                i = c;
                continue;
            }
            if (call && t.Kind == K.Word && Wrapped.TryGetValue(t.Text, out var around))
            {
                int c = Close(st, i + 1);
                sb.Append(around.Key);
                Translate(st, i + 2, c, vars, sb, ref limit, false);
                sb.Append(around.Value);
                i = c;
                continue;
            }
            if (t.Is("CONVERT") && call)
            {
                int c = Close(st, i + 1);
                var args = Split(st, i + 2, c);
                sb.Append("CAST(");
                var inner = new StringBuilder();
                Translate(args[1], 0, args[1].Count, vars, inner, ref limit, false);
                sb.Append(inner).Append(" AS ");
                inner.Clear();
                Translate(args[0], 0, args[0].Count, vars, inner, ref limit, true);
                sb.Append(inner).Append(")");
                i = c;
                continue;
            }
            if ((t.Is("SCOPE_IDENTITY") || t.Is("GETDATE")) && call && i + 2 < to && st[i + 2].IsOp(")"))
            {
                // LOCALTIMESTAMP stays fixed for the whole PostgreSQL transaction, unlike GETDATE.
                // lastval() gives the session's last sequence value from any scope, unlike
                // SCOPE_IDENTITY, which keeps to the current scope.
                sb.Append(t.Is("GETDATE") ? "LOCALTIMESTAMP" : "lastval()");
                i += 2;
                continue;
            }
            if (t.Is("ISNULL") && call) { sb.Append("coalesce"); continue; }
            // PostgreSQL's length counts the trailing spaces of text values, which SQL Server's
            // LEN leaves out.
            if (t.Is("LEN") && call) { sb.Append("length"); continue; }
            if (t.Is("CLUSTERED") || t.Is("NONCLUSTERED")) continue;
            if (t.Is("ON") && next != null && next.Kind == K.Bracket && next.Text.ToUpperInvariant() == "PRIMARY") { i++; continue; }
            if (ddl && t.Is("IDENTITY"))
            {
                // The seed and increment of IDENTITY(seed, increment) are dropped, so numbering
                // starts at 1 and steps by 1. BY DEFAULT also accepts explicit values without SET
                // IDENTITY_INSERT, which SQL Server requires.
                sb.Append("GENERATED BY DEFAULT AS IDENTITY");
                if (call) i = Close(st, i + 1);
                continue;
            }
            if (ddl && t.Kind == K.Word && Types.TryGetValue(t.Text, out var type) && (prev == null || prev.Kind == K.Word || prev.Kind == K.Bracket))
            {
                if (call)
                {
                    int c = Close(st, i + 1);
                    bool max = st[i + 2].Is("max");
                    if (max) sb.Append(type == "bytea" ? "bytea" : "text");
                    else if (type == "bytea" || type.Contains("(")) sb.Append(type);
                    else { sb.Append(type); Translate(st, i + 1, c + 1, vars, sb, ref limit, false); }
                    i = c;
                }
                else sb.Append(type);
                continue;
            }
            switch (t.Kind)
            {
                case K.Bracket: sb.Append(Name(t.Text)); break;
                case K.Str: sb.Append(Literal(t.Text)); break;
                case K.Var:
                    {
                        string name = t.Text.TrimStart('@');
                        // @@IDENTITY is the only @@ function known here, and it maps to lastval()
                        // just as SCOPE_IDENTITY does.
                        if (t.Text.StartsWith("@@")) { sb.Append(name.ToUpperInvariant() == "IDENTITY" ? "lastval()" : throw new NotSupportedException(t.Text + " is not supported by the stand-in.")); break; }
                        if (!vars.ContainsKey(name)) throw new FormatException("Must declare the scalar variable \"" + t.Text + "\".");
                        sb.Append("@").Append(name);
                        break;
                    }
                case K.Op:
                    bool text = prev != null && prev.Kind == K.Str || next != null && (next.Kind == K.Str || next.Is("QUOTENAME"));
                    // + becomes string concatenation only next to a string literal or QUOTENAME.
                    // Between two columns or variables it stays numeric +, whereas SQL Server
                    // picks by the operands' types.
                    sb.Append(t.IsOp("+") && text ? "||" : t.Text);
                    break;
                default: sb.Append(t.Text); break;
            }
        }
    }
}
