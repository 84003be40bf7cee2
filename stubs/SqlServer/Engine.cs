// Stand-in for SQL Server (test double, no logic of the program): runs T-SQL batches on SQLite, one SQLite
// file per catalog. Handles statement splitting, IF/BEGIN/END, variables, EXEC of stored procedures, inline
// table-valued and scalar functions (stored as T-SQL text and expanded where called), DDL and result typing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    enum TT { Int, SmallInt, TinyInt, BigInt, Bit, Decimal, Float, DateTime, Guid, NVarChar, VarBinary }

    class Col { public string Name; public TT Type; public byte Prec = 38, Scale = 2; public bool Max; }

    class ResultSet { public List<Col> Cols = new List<Col>(); public List<object[]> Rows = new List<object[]>(); }

    interface ISink { void Result(ResultSet rs); void Done(long count, bool hasCount, ushort curCmd = 0xC1); }

    class Engine
    {
        public readonly string Dir;
        public Engine(string dir) { Dir = dir; Directory.CreateDirectory(dir); }

        public string FileOf(string cat)
        {
            var safe = new string(cat.Select(c => char.IsLetterOrDigit(c) || c == '_' || c == '-' ? char.ToLowerInvariant(c) : '_').ToArray());
            return Path.Combine(Dir, safe + ".db");
        }
        public bool Exists(string cat) => File.Exists(FileOf(cat));

        public SqliteConnection Open(string cat)
        {
            var c = new SqliteConnection("Data Source=" + FileOf(cat) + ";Version=3;Journal Mode=WAL;Default Timeout=30;");
            c.Open();
            Exec(c, "PRAGMA busy_timeout=30000;");
            // These catalog views list only user tables and views (type U or V) plus the stored
            // procedures and functions. SQL Server's sysobjects and sys.objects also hold system
            // tables, constraints, defaults and other object types, so a lookup for a primary key
            // or default constraint by name finds nothing here.
            Exec(c, "CREATE TABLE IF NOT EXISTS __tsql_modules(name TEXT PRIMARY KEY COLLATE NOCASE, type TEXT, params TEXT, body TEXT);" +
                "CREATE VIEW IF NOT EXISTS sysobjects AS SELECT name, TSQL_OBJID(name) AS id, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS xtype, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type " +
                " FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_%' ESCAPE '\\' AND name NOT IN ('sysobjects','sys_objects','sys_columns')" +
                " UNION ALL SELECT name, TSQL_OBJID(name), type, type FROM __tsql_modules;" +
                "CREATE VIEW IF NOT EXISTS sys_objects AS SELECT name, id AS object_id, type, xtype AS type_desc FROM sysobjects;" +
                "CREATE VIEW IF NOT EXISTS sys_columns AS SELECT TSQL_OBJID(m.name) AS object_id, p.name AS name, p.cid + 1 AS column_id FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table','view');");
            return c;
        }

        public static void Exec(SqliteConnection c, string sql) { using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); } }

        public class Module { public string Name, Type, Body; public List<Param> Params = new List<Param>(); }
        public class Param { public string Name, Type; public List<Node> Default; }

        // ---------------------------------------------------------------- session
        public class Session
        {
            readonly Engine E;
            public string Catalog, LoginCatalog;
            public SqliteConnection Db;
            readonly Dictionary<string, SqliteConnection> attached = new Dictionary<string, SqliteConnection>();
            readonly HashSet<string> attachedNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, Module> modules;
            Dictionary<string, object> vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            HashSet<string> used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            ISink sink;
            int nest;

            public Session(Engine e, string cat) { E = e; if (cat != null) Use(cat); LoginCatalog = Catalog; }

            public void Use(string cat)
            {
                if (!E.Exists(cat)) throw new SqlError("Database '" + cat + "' does not exist. Make sure that the name is entered correctly.", 911);
                // Switching catalog closes Db, and with it any open transaction, and forgets
                // attached catalogs. SQL Server keeps a transaction open across USE.
                Db?.Dispose(); attachedNames.Clear();
                Db = E.Open(cat); Catalog = cat; modules = null;
            }
            public void Reset(bool tran) { if (tran) End(false); if (!string.Equals(Catalog, LoginCatalog, StringComparison.OrdinalIgnoreCase)) Use(LoginCatalog); }
            public void Close() { Db?.Dispose(); Db = null; }

            // Transaction-manager requests: one SQLite transaction on Db (attached catalogs included); Tran is its
            // descriptor, 0 when none is open. Closing Db rolls back an open one.
            public long Tran;
            static long lastTran;
            public void Begin() { Engine.Exec(Db, "BEGIN"); Tran = System.Threading.Interlocked.Increment(ref lastTran); }
            public bool End(bool commit)
            {
                if (Tran == 0) return false;
                if (!commit) Tran = 0; // cleared first: a ROLLBACK that fails has no transaction left to undo
                Engine.Exec(Db, commit ? "COMMIT" : "ROLLBACK"); Tran = 0; return true;
            }

            public bool IsCurrent(string db) => string.Equals(db, Catalog, StringComparison.OrdinalIgnoreCase);
            public string Attach(string db)
            {
                if (attachedNames.Contains(db)) return db;
                if (!E.Exists(db)) throw new SqlError("Database '" + db + "' does not exist.", 911);
                Engine.Exec(Db, "ATTACH DATABASE " + Sql.Lit(E.FileOf(db)) + " AS " + Sql.Q(db));
                attachedNames.Add(db); return db;
            }

            public Module Module(string name)
            {
                if (modules == null)
                {
                    modules = new Dictionary<string, Module>(StringComparer.OrdinalIgnoreCase);
                    using (var cmd = Db.CreateCommand())
                    {
                        cmd.CommandText = "SELECT name, type, params, body FROM __tsql_modules";
                        using (var r = cmd.ExecuteReader())
                            while (r.Read())
                            {
                                var m = new Module { Name = r.GetString(0), Type = r.GetString(1), Body = r.GetString(3) };
                                m.Params = ParseParams(Sql.Parse(r.GetString(2)));
                                modules[m.Name] = m;
                            }
                    }
                }
                modules.TryGetValue(name, out var mo); return mo;
            }

            public void UseVar(string v)
            {
                if (!vars.ContainsKey(v)) throw new SqlError("Must declare the scalar variable \"" + v + "\".", 137);
                used.Add(v);
            }

            // ------------------------------------------------------------ batch execution
            public void Run(string batch, Dictionary<string, object> parameters, ISink s)
            {
                sink = s; vars = new Dictionary<string, object>(parameters ?? new Dictionary<string, object>(), StringComparer.OrdinalIgnoreCase);
                nest = 0; modules = null; // other connections may have created or changed procedures/functions
                var l = Sql.Parse(batch);
                ExecList(l, 0, l.Count, batch);
            }

            static bool W(Node n, params string[] ws) => n != null && n.T != null && n.T.Kind == K.Word && ws.Any(w => n.T.Text.Equals(w, StringComparison.OrdinalIgnoreCase));

            bool ExecList(List<Node> l, int from, int to, string src)
            {
                int i = from;
                while (i < to)
                {
                    var n = l[i];
                    if (n.IsOp(";")) { i++; continue; }
                    if (W(n, "IF"))
                    {
                        int ce = SimpleEnd(l, i + 1, to, true);
                        bool v = Cond(l.GetRange(i + 1, ce - i - 1));
                        int te = StmtEnd(l, ce, to), k = te;
                        while (k < to && l[k].IsOp(";")) k++;
                        int es = -1, ee = te;
                        if (k < to && W(l[k], "ELSE")) { es = k + 1; ee = StmtEnd(l, es, to); }
                        if (v) { if (ExecList(l, ce, te, src)) return true; }
                        else if (es >= 0 && ExecList(l, es, ee, src)) return true;
                        i = ee; continue;
                    }
                    if (W(n, "BEGIN") && !(i + 1 < to && W(l[i + 1], "TRAN", "TRANSACTION", "DISTRIBUTED")))
                    {
                        int e = MatchEnd(l, i, to);
                        if (ExecList(l, i + 1, e, src)) return true;
                        i = e + 1; continue;
                    }
                    // RETURN ends the batch or procedure as in SQL Server, but any value written
                    // after it is not evaluated and never reaches the caller.
                    if (W(n, "RETURN")) return true;
                    int end = SimpleEnd(l, i, to, false);
                    Simple(l.GetRange(i, end - i), src, end >= l.Count ? src.Length : l[end].Start);
                    i = end;
                }
                return false;
            }

            int StmtEnd(List<Node> l, int s, int to)
            {
                if (s >= to) throw new SqlError("Incorrect syntax near the end of the batch.");
                if (W(l[s], "IF"))
                {
                    int ce = SimpleEnd(l, s + 1, to, true), te = StmtEnd(l, ce, to), k = te;
                    while (k < to && l[k].IsOp(";")) k++;
                    if (k < to && W(l[k], "ELSE")) return StmtEnd(l, k + 1, to);
                    return te;
                }
                if (W(l[s], "BEGIN") && !(s + 1 < to && W(l[s + 1], "TRAN", "TRANSACTION"))) return MatchEnd(l, s, to) + 1;
                return SimpleEnd(l, s, to, false);
            }

            static int MatchEnd(List<Node> l, int s, int to)
            {
                int d = 0;
                for (int j = s; j < to; j++)
                {
                    if (W(l[j], "BEGIN") && !(j + 1 < to && W(l[j + 1], "TRAN", "TRANSACTION"))) d++;
                    else if (W(l[j], "END")) { d--; if (d == 0) return j; }
                }
                throw new SqlError("Incorrect syntax: BEGIN without END.");
            }

            static int SimpleEnd(List<Node> l, int s, int to, bool cond)
            {
                var first = cond ? "" : (l[s].Word ?? "").ToUpperInvariant();
                if ((first == "CREATE" || first == "ALTER") && s + 1 < to)
                {
                    int k = s + 1; if (W(l[k], "OR") && k + 2 < to) k += 2;
                    if (W(l[k], "PROC", "PROCEDURE", "FUNCTION", "VIEW", "TRIGGER")) return to;
                }
                bool seenSel = false, seenSet = false;
                for (int j = cond ? s : s + 1; j < to; j++)
                {
                    var n = l[j];
                    if (n.IsOp(";")) return j;
                    if (n.T == null || n.T.Kind != K.Word) continue;
                    string w = n.T.Text.ToUpperInvariant(); var prev = j > s ? l[j - 1] : null;
                    switch (w)
                    {
                        case "SELECT":
                            if (W(prev, "UNION", "ALL", "EXCEPT", "INTERSECT")) break;
                            if ((first == "INSERT" || first == "WITH") && !seenSel) { seenSel = true; break; }
                            return j;
                        case "VALUES": seenSel = true; break;
                        case "SET":
                            if (first == "UPDATE" && !seenSet) { seenSet = true; break; }
                            return j;
                        case "INSERT": case "UPDATE": case "DELETE":
                            if (W(prev, "ON", "FOR", "AFTER", "OF") || (prev != null && prev.IsOp(","))) break;
                            if (first == "WITH" && !seenSel) { seenSel = true; break; }
                            return j;
                        case "DROP": if (first == "ALTER") break; return j;
                        case "EXEC": case "EXECUTE": if (first == "INSERT" && !seenSel) break; return j;
                        case "CREATE": case "ALTER": case "IF": case "BEGIN": case "END": case "ELSE": case "DECLARE": case "RETURN":
                        case "PRINT": case "USE": case "TRUNCATE": case "COMMIT": case "ROLLBACK": case "GRANT": case "WHILE":
                            return j;
                    }
                }
                return to;
            }

            bool Cond(List<Node> c)
            {
                var rw = new Rewriter(this); used.Clear();
                var q = new List<Node> { Node.W("SELECT"), new Node('C', new List<Node> { Node.W("WHEN") }.Concat(rw.Rewrite(c, false)).Concat(new[] { Node.W("THEN"), Node.W("1"), Node.W("ELSE"), Node.W("0") }).ToList(), 0, 0) };
                var v = Scalar(Sql.Emit(q));
                return Convert.ToInt64(v) != 0;
            }

            object Scalar(string sql)
            {
                using (var cmd = Cmd(sql))
                {
                    var v = cmd.ExecuteScalar();
                    return v is DBNull ? null : v;
                }
            }

            static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";
            SqliteCommand Cmd(string sql)
            {
                if (Trace) Console.Error.WriteLine("[sqlite] " + sql);
                var cmd = Db.CreateCommand(); cmd.CommandText = sql;
                foreach (var u in used) cmd.Parameters.AddWithValue(u.ToLowerInvariant(), vars[u] ?? DBNull.Value);
                return cmd;
            }

            // Value of an expression evaluated by SQLite (for SET/DECLARE/EXEC arguments).
            object Eval(List<Node> expr)
            {
                used.Clear();
                var sql = "SELECT " + Sql.Emit(new Rewriter(this).Rewrite(expr, false));
                return Scalar(sql);
            }

            void Simple(List<Node> st, string src, int srcEnd)
            {
                if (st.Count == 0) return;
                string w = (st[0].Word ?? "").ToUpperInvariant();
                string w1 = st.Count > 1 ? (st[1].Word ?? "").ToUpperInvariant() : "";
                used.Clear();
                switch (w)
                {
                    case "SELECT":
                        if (st.Count > 2 && st[1].T?.Kind == K.Var && st[2].IsOp("=")) { AssignSelect(st); return; }
                        Query(st); return;
                    case "INSERT": Query(InsertColumns(st)); return;
                    case "WITH": case "UPDATE": case "DELETE": Query(st); return;
                    case "SET":
                        // Only variable assignment is acted on. SET NOCOUNT ON and every other SET
                        // option are accepted and ignored, so no option changes behaviour here as
                        // it would in SQL Server.
                        if (st.Count > 2 && st[1].T?.Kind == K.Var && st[2].IsOp("=")) { Assign(st[1].T.Text, Eval(st.Skip(3).ToList())); }
                        return;
                    case "DECLARE":
                        foreach (var item in Sql.SplitComma(st.Skip(1).ToList()))
                        {
                            if (item.Count < 2 || item[0].T?.Kind != K.Var) throw new SqlError("Incorrect syntax near 'DECLARE'.");
                            int ti = 1; if (W(item[ti], "AS")) ti++;
                            if (W(item[ti], "TABLE", "CURSOR")) throw new SqlError("Table variables and cursors are not supported by this server.");
                            Sql.TypeText(item, ref ti);
                            vars[item[0].T.Text] = null;
                            if (ti < item.Count && item[ti].IsOp("=")) Assign(item[0].T.Text, Eval(item.Skip(ti + 1).ToList()));
                        }
                        return;
                    case "EXEC": case "EXECUTE": Exec(st); return;
                    case "CREATE": case "ALTER": Ddl(st, src, srcEnd); return;
                    case "DROP": Drop(st); return;
                    case "USE": Use(st[1].Word); return;
                    // TRUNCATE becomes a DELETE, so with an AUTOINCREMENT identity the next id
                    // continues after the highest one used. SQL Server's TRUNCATE TABLE reseeds
                    // the identity.
                    case "TRUNCATE": Query(new List<Node> { Node.W("DELETE"), Node.W("FROM") }.Concat(st.Skip(2)).ToList()); return;
                    // PRINT sends no message, GRANT changes no permission, and BEGIN TRAN, COMMIT
                    // and ROLLBACK written in a batch open or end no transaction. SQL Server acts
                    // on each of these. Transactions here come only through Begin and End.
                    case "PRINT": case "COMMIT": case "ROLLBACK": case "GRANT": case "BEGIN": case "GO": return;
                }
                // WHILE is recognised as a statement start by SimpleEnd but falls through to this
                // syntax error, whereas SQL Server runs the loop.
                throw new SqlError("Incorrect syntax near '" + (st[0].T?.Text ?? "(") + "'.");
            }

            // INSERT without a column list leaves out the IDENTITY column, as in T-SQL.
            List<Node> InsertColumns(List<Node> st)
            {
                int i = W(st[1], "INTO") ? 2 : 1;
                if (i + 1 >= st.Count || !W(st[i + 1], "VALUES", "SELECT") || st[i].T == null) return st;
                var tn = Sql.Emit(new Rewriter(this).Rewrite(new List<Node> { st[i] }));
                var cols = new List<string>(); bool id = false;
                using (var cmd = Db.CreateCommand())
                {
                    cmd.CommandText = "SELECT name, type, pk FROM pragma_table_info(" + Sql.Lit(st[i].T.Last) + ")";
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) { if (r.GetString(1) == "INTEGER" && Convert.ToInt64(r.GetValue(2)) == 1) id = true; else cols.Add(r.GetString(0)); }
                }
                if (!id) return st;
                var l = st.Take(i + 1).ToList();
                var k = new List<Node>(); foreach (var c in cols) { if (k.Count > 0) k.Add(Node.O(",")); k.Add(new Node(new Tok { Kind = K.QName, Text = c })); }
                l.Add(Node.P(k)); l.AddRange(st.Skip(i + 1));
                return l;
            }

            void Assign(string name, object v) { if (!vars.ContainsKey(name)) throw new SqlError("Must declare the scalar variable \"" + name + "\".", 137); vars[name] = v; }

            void AssignSelect(List<Node> st)
            {
                // SELECT @a = e1, @b = e2 FROM ... -> run the SELECT and keep the last row
                int from = st.FindIndex(n => W(n, "FROM"));
                var items = Sql.SplitComma(st.GetRange(1, (from < 0 ? st.Count : from) - 1));
                var q = new List<Node> { Node.W("SELECT") }; var names = new List<string>();
                foreach (var it in items) { names.Add(it[0].T.Text); if (q.Count > 1) q.Add(Node.O(",")); q.AddRange(it.Skip(2)); }
                if (from >= 0) q.AddRange(st.Skip(from));
                used.Clear();
                using (var cmd = Cmd(Sql.Emit(new Rewriter(this).Rewrite(q))))
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) for (int k = 0; k < names.Count; k++) Assign(names[k], r.IsDBNull(k) ? null : r.GetValue(k));
            }

            void Query(List<Node> st)
            {
                var rw = new Rewriter(this);
                var l = Names(rw.Rewrite(st));
                var hints = Hints(l);
                var sql = Sql.Emit(l);
                using (var cmd = Cmd(sql))
                using (var r = cmd.ExecuteReader())
                {
                    if (r.FieldCount == 0) { r.Read(); r.Close(); sink.Done(r.RecordsAffected < 0 ? 0 : r.RecordsAffected, true, 0xC5); return; }
                    var rs = new ResultSet(); var decl = new string[r.FieldCount];
                    for (int k = 0; k < r.FieldCount; k++) { decl[k] = r.GetDataTypeName(k); rs.Cols.Add(new Col { Name = r.GetName(k) }); }
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        for (int k = 0; k < row.Length; k++) { try { row[k] = r.IsDBNull(k) ? null : r.GetValue(k); } catch (Exception) { row[k] = null; } }
                        rs.Rows.Add(row);
                    }
                    for (int k = 0; k < rs.Cols.Count; k++) Types.Resolve(rs.Cols[k], decl[k], hints.Count > k ? hints[k] : null, rs.Rows.Select(x => x[k]));
                    sink.Result(rs); sink.Done(rs.Rows.Count, true);
                }
            }

            // A bare column in the select list is named as written (SQL Server), not as declared (SQLite).
            static List<Node> Names(List<Node> l)
            {
                if (l.Count == 0 || !W(l[0], "SELECT")) return l;
                int end = l.FindIndex(n => W(n, "FROM", "UNION", "WHERE", "ORDER", "GROUP", "LIMIT", "INTO", "EXCEPT", "INTERSECT", "HAVING"));
                if (end < 0) end = l.Count;
                var r = new List<Node> { l[0] }; var item = new List<Node>();
                void Flush()
                {
                    var x = item.Where(n => !W(n, "DISTINCT", "ALL")).ToList();
                    r.AddRange(item);
                    if (x.Count == 1 && x[0].T != null && (x[0].T.Kind == K.QName || x[0].T.Kind == K.Name || (x[0].T.Kind == K.Word && !W(x[0], "NULL"))) && x[0].T.Last != "*")
                    { r.Add(Node.W("AS")); r.Add(new Node(new Tok { Kind = K.QName, Text = x[0].T.Last })); }
                    item.Clear();
                }
                for (int i = 1; i < end; i++) { if (l[i].IsOp(",")) { Flush(); r.Add(l[i]); } else item.Add(l[i]); }
                Flush(); r.AddRange(l.Skip(end));
                return r;
            }

            // Type hints from CAST/CONVERT at the top of select-list items.
            static List<string> Hints(List<Node> l)
            {
                var h = new List<string>();
                if (l.Count == 0 || !W(l[0], "SELECT")) return h;
                int from = l.FindIndex(n => W(n, "FROM", "UNION", "WHERE", "ORDER", "GROUP", "LIMIT"));
                var items = Sql.SplitComma(l.GetRange(1, (from < 0 ? l.Count : from) - 1));
                if (items.Count == 1 && items[0].Count == 1 && items[0][0].IsOp("*") && from >= 0 && from + 1 < l.Count && l[from + 1].IsParen)
                    return Hints(l[from + 1].Kids); // SELECT * FROM (subquery): e.g. an expanded table-valued function
                foreach (var it in items)
                {
                    var x = it.Where(n => !W(n, "DISTINCT", "ALL")).ToList();
                    if (x.Any(n => n.T != null && (n.IsOp("*") || (n.T.Kind == K.Name && n.T.Last == "*")))) break;
                    if (x.Count >= 2 && W(x[0], "TCONVERT") && x[1].IsParen && x[1].Kids.Count > 0 && x[1].Kids[0].T?.Kind == K.Str) h.Add(x[1].Kids[0].T.Text);
                    else h.Add(null);
                }
                return h;
            }

            // ------------------------------------------------------------ EXEC
            void Exec(List<Node> st)
            {
                int i = 1;
                if (i < st.Count && st[i].IsParen) { var v = Eval(st[i].Kids); Nested(Convert.ToString(v), vars); return; }
                // The return status is not stored in @ret here. SQL Server assigns the procedure's
                // RETURN value to it.
                if (i + 1 < st.Count && st[i].T?.Kind == K.Var && st[i + 1].IsOp("=")) i += 2; // @ret = proc
                var nameTok = st[i].T; string name = nameTok.Last; i++;
                var args = Sql.SplitComma(st.Skip(i).ToList());
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var stmt = Convert.ToString(Eval(args[0]));
                    var nv = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    if (args.Count > 1) foreach (var d in ParseParams(Sql.Parse(Convert.ToString(Eval(args[1]))))) nv[d.Name] = null;
                    foreach (var a in args.Skip(2)) if (a.Count > 2 && a[0].T?.Kind == K.Var && a[1].IsOp("=")) nv[a[0].T.Text] = Eval(a.Skip(2).ToList());
                    Nested(stmt, nv); return;
                }
                var m = Module(name);
                if (m == null || m.Type != "P") throw new SqlError("Could not find stored procedure '" + name + "'.", 2812);
                var pv = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                int pos = 0;
                foreach (var a0 in args)
                {
                    // OUTPUT is stripped and nothing is copied back after the call, so an output
                    // parameter leaves the caller's variable unchanged. In SQL Server it would
                    // receive the procedure's final value.
                    var a = a0.Where(n => !W(n, "OUTPUT", "OUT")).ToList();
                    string pn; List<Node> ex;
                    if (a.Count > 2 && a[0].T?.Kind == K.Var && a[1].IsOp("=")) { pn = a[0].T.Text; ex = a.Skip(2).ToList(); }
                    else { if (pos >= m.Params.Count) throw new SqlError("Procedure or function " + m.Name + " has too many arguments specified.", 8144); pn = m.Params[pos].Name; ex = a; }
                    pos++;
                    var p = m.Params.FirstOrDefault(x => x.Name.Equals(pn, StringComparison.OrdinalIgnoreCase));
                    if (p == null) throw new SqlError(pn + " is not a parameter for procedure " + m.Name + ".", 8145);
                    pv[p.Name] = ex.Count == 1 && W(ex[0], "DEFAULT") ? (p.Default != null ? Eval(p.Default) : null) : Coerce(Eval(ex), p.Type);
                }
                foreach (var p in m.Params)
                    if (!pv.ContainsKey(p.Name))
                    {
                        if (p.Default == null) throw new SqlError("Procedure or function '" + m.Name + "' expects parameter '" + p.Name + "', which was not supplied.", 201);
                        pv[p.Name] = Eval(p.Default);
                    }
                Nested(m.Body, pv);
            }

            static object Coerce(object v, string type)
            {
                // Only date and bit parameters are converted. SQL Server converts every argument
                // to the declared parameter type, so an int parameter given '5' gets 5 and a
                // varchar(3) parameter given 'abcdef' gets 'abc'. Here the value is passed on as
                // evaluated.
                if (v == null || type == null) return v;
                var t = type.ToLowerInvariant();
                if (t.Contains("date")) return Funcs.DateText(Funcs.ToDate(v));
                if (t == "bit") return Funcs.ToBool(v) ? 1L : 0L;
                return v;
            }

            void Nested(string batch, Dictionary<string, object> nv)
            {
                // The limit here is 16 levels, half of SQL Server's 32, though the error number
                // 217 is the same.
                if (++nest > 16) throw new SqlError("Maximum stored procedure nesting level exceeded (limit 16).", 217);
                var saveVars = vars; var saveUsed = used;
                vars = nv; used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                try { var l = Sql.Parse(batch); ExecList(l, 0, l.Count, batch); }
                finally { vars = saveVars; used = saveUsed; nest--; }
            }

            // ------------------------------------------------------------ DDL
            static List<Param> ParseParams(List<Node> l)
            {
                var r = new List<Param>();
                if (l.Count == 1 && l[0].IsParen) l = l[0].Kids;
                foreach (var it in Sql.SplitComma(l))
                {
                    if (it.Count == 0 || it[0].T?.Kind != K.Var) continue;
                    int i = 1; if (i < it.Count && W(it[i], "AS")) i++;
                    var p = new Param { Name = it[0].T.Text, Type = i < it.Count ? Sql.TypeText(it, ref i) : null };
                    if (i < it.Count && it[i].IsOp("=")) p.Default = it.Skip(i + 1).Where(n => !W(n, "OUTPUT", "OUT", "READONLY")).ToList();
                    r.Add(p);
                }
                return r;
            }

            void Ddl(List<Node> st, string src, int srcEnd)
            {
                bool alter = W(st[0], "ALTER"); int i = 1;
                bool createOrAlter = false;
                if (W(st[1], "OR") && W(st[2], "ALTER")) { createOrAlter = true; i = 3; }
                string what = (st[i].Word ?? "").ToUpperInvariant(); i++;
                switch (what)
                {
                    case "TABLE": if (alter) AlterTable(st, i); else CreateTable(st, i); sink.Done(0, false); return;
                    case "DATABASE":
                        {
                            var name = st[i].Word; if (E.Exists(name)) throw new SqlError("Database '" + name + "' already exists. Choose a different database name.", 1801);
                            E.Open(name).Dispose(); sink.Done(0, false); return;
                        }
                    case "UNIQUE": case "CLUSTERED": case "NONCLUSTERED": case "INDEX":
                        {
                            var l = st.Where(n => !W(n, "CLUSTERED", "NONCLUSTERED")).ToList();
                            int on = l.FindIndex(n => W(n, "ON")); int end = l.FindIndex(on + 1, n => n.IsParen) + 1;
                            var q = new List<Node>(l.Take(on + 1)); q.Add(new Rewriter(this).Rewrite(new List<Node> { l[on + 1] })[0]); q.Add(l[end - 1]);
                            Engine.Exec(Db, Sql.Emit(q)); sink.Done(0, false); return;
                        }
                    case "VIEW":
                        {
                            var name = st[i].T; int asAt = st.FindIndex(i, n => W(n, "AS"));
                            var body = new Rewriter(this).Rewrite(st.Skip(asAt + 1).ToList());
                            var vname = NameOf(name);
                            bool exists = Scalar("SELECT count(*) FROM sqlite_master WHERE type='view' AND name=" + Sql.Lit(vname) + " COLLATE NOCASE") is long c && c > 0;
                            if (exists && !alter && !createOrAlter) throw new SqlError("There is already an object named '" + vname + "' in the database.", 2714);
                            if (!exists && alter) throw new SqlError("Invalid object name '" + vname + "'.", 208);
                            if (exists) Engine.Exec(Db, "DROP VIEW " + Sql.Q(vname));
                            var cols = st[i + 1].IsParen ? Sql.Emit(new List<Node> { st[i + 1] }) : "";
                            Engine.Exec(Db, "CREATE VIEW " + Sql.Q(vname) + " " + cols + " AS " + Sql.Emit(body));
                            sink.Done(0, false); return;
                        }
                    case "PROC": case "PROCEDURE": case "FUNCTION":
                        {
                            var name = NameOf(st[i].T); i++;
                            var m = new Module { Name = name };
                            int asAt;
                            if (what == "FUNCTION")
                            {
                                var plist = st[i].IsParen ? st[i].Kids : new List<Node>(); i++;
                                if (!W(st[i], "RETURNS")) throw new SqlError("Incorrect syntax near '" + name + "'.");
                                bool table = W(st[i + 1], "TABLE");
                                if (!table && st[i + 1].T?.Kind == K.Var) throw new SqlError("Multi-statement table-valued functions are not supported by this server.");
                                asAt = st.FindIndex(i, n => W(n, "AS"));
                                int b = asAt + 1;
                                if (!table && W(st[b], "BEGIN")) b++;
                                if (!W(st[b], "RETURN")) throw new SqlError("Only functions of the form RETURNS ... AS [BEGIN] RETURN ... are supported by this server.");
                                b++;
                                int e = st.Count; if (!table && W(st[e - 1], "END")) e--;
                                while (e > b && st[e - 1].IsOp(";")) e--;
                                var bl = st.GetRange(b, e - b);
                                if (table && bl.Count == 1 && bl[0].IsParen) bl = bl[0].Kids;
                                m.Type = table ? "IF" : "FN";
                                m.Body = bl.Count == 0 ? "" : src.Substring(bl[0].Start, bl[bl.Count - 1].End - bl[0].Start);
                                m.Params = ParseParams(plist);
                                SaveModule(m, alter, createOrAlter, plist.Count == 0 ? "" : src.Substring(plist[0].Start, plist[plist.Count - 1].End - plist[0].Start));
                            }
                            else
                            {
                                asAt = st.FindIndex(i, n => W(n, "AS"));
                                var plist = st.GetRange(i, asAt - i);
                                // Procedure options after WITH, such as RECOMPILE or EXECUTE AS,
                                // are dropped and have no effect, unlike in SQL Server.
                                int wi = plist.FindIndex(n => W(n, "WITH")); if (wi >= 0) plist = plist.Take(wi).ToList();
                                m.Type = "P"; m.Params = ParseParams(plist);
                                m.Body = asAt + 1 < st.Count ? src.Substring(st[asAt + 1].Start, srcEnd - st[asAt + 1].Start) : "";
                                SaveModule(m, alter, createOrAlter, plist.Count == 0 ? "" : src.Substring(plist[0].Start, plist[plist.Count - 1].End - plist[0].Start));
                            }
                            sink.Done(0, false); return;
                        }
                    case "TRIGGER": throw new SqlError("Triggers are not supported by this server.");
                }
                throw new SqlError("Incorrect syntax near '" + what + "'.");
            }

            static string NameOf(Tok t) => t.Last;

            void SaveModule(Module m, bool alter, bool createOrAlter, string paramText)
            {
                var existing = Module(m.Name);
                bool tableOrView = Scalar("SELECT count(*) FROM sqlite_master WHERE name=" + Sql.Lit(m.Name) + " COLLATE NOCASE") is long c && c > 0;
                if ((existing != null || tableOrView) && !alter && !createOrAlter) throw new SqlError("There is already an object named '" + m.Name + "' in the database.", 2714);
                if (existing == null && alter) throw new SqlError("Invalid object name '" + m.Name + "'.", 208);
                // check the body parses now, so that errors show at creation time
                Sql.Parse(m.Body);
                using (var cmd = Db.CreateCommand())
                {
                    cmd.CommandText = "INSERT OR REPLACE INTO __tsql_modules(name, type, params, body) VALUES (@n, @t, @p, @b)";
                    cmd.Parameters.AddWithValue("@n", m.Name); cmd.Parameters.AddWithValue("@t", m.Type);
                    cmd.Parameters.AddWithValue("@p", paramText); cmd.Parameters.AddWithValue("@b", m.Body);
                    cmd.ExecuteNonQuery();
                }
                modules = null;
            }

            void Drop(List<Node> st)
            {
                string what = (st[1].Word ?? "").ToUpperInvariant(); int i = 2;
                bool ifExists = W(st[i], "IF") && W(st[i + 1], "EXISTS"); if (ifExists) i += 2;
                foreach (var it in Sql.SplitComma(st.Skip(i).ToList()))
                {
                    var name = NameOf(it[0].T);
                    if (what == "PROC" || what == "PROCEDURE" || what == "FUNCTION")
                    {
                        if (Module(name) == null) { if (ifExists) continue; throw new SqlError("Cannot drop the " + what.ToLowerInvariant() + " '" + name + "', because it does not exist or you do not have permission.", 3701); }
                        using (var cmd = Db.CreateCommand()) { cmd.CommandText = "DELETE FROM __tsql_modules WHERE name = @n"; cmd.Parameters.AddWithValue("@n", name); cmd.ExecuteNonQuery(); }
                        modules = null;
                    }
                    else if (what == "TABLE" || what == "VIEW" || what == "INDEX")
                    {
                        if (what == "INDEX" && it.Count > 2 && W(it[1], "ON")) name = it[0].Word;
                        Engine.Exec(Db, "DROP " + what + (ifExists ? " IF EXISTS " : " ") + Sql.Q(name));
                    }
                    else if (what == "DATABASE") throw new SqlError("DROP DATABASE is not supported by this server.");
                    else throw new SqlError("Incorrect syntax near '" + what + "'.");
                }
                sink.Done(0, false);
            }

            void CreateTable(List<Node> st, int i)
            {
                var name = st[i].T; var tn = Sql.Emit(new Rewriter(this).Rewrite(new List<Node> { new Node(name) }));
                var defs = st[i + 1].Kids;
                // split column list; a table constraint may follow a column without a comma
                var items = new List<List<Node>>();
                foreach (var it in Sql.SplitComma(defs))
                {
                    int c = it.FindIndex(1, n => W(n, "CONSTRAINT"));
                    int pk = c >= 0 ? it.FindIndex(c, n => W(n, "PRIMARY", "UNIQUE", "FOREIGN")) : -1;
                    if (c > 0 && pk > 0 && it.Skip(pk).Any(n => n.IsParen) && !W(it[0], "CONSTRAINT")) { items.Add(it.Take(c).ToList()); items.Add(it.Skip(c).ToList()); }
                    else items.Add(it);
                }
                string identity = null; var cols = new List<string>(); var cons = new List<string>();
                foreach (var it in items)
                {
                    // Only PRIMARY KEY and UNIQUE table constraints are passed to SQLite. FOREIGN
                    // KEY, CHECK and INDEX items are skipped, so no referential or check rule that
                    // SQL Server would enforce is kept.
                    if (W(it[0], "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX"))
                    {
                        int k = W(it[0], "CONSTRAINT") ? 2 : 0;
                        if (W(it[k], "PRIMARY") || W(it[k], "UNIQUE"))
                        {
                            var p = it.Skip(k).First(n => n.IsParen);
                            var names = Sql.SplitComma(p.Kids).Select(x => x[0].Word).ToList();
                            if (identity != null && names.Count == 1 && names[0].Equals(identity, StringComparison.OrdinalIgnoreCase) && W(it[k], "PRIMARY")) continue;
                            cons.Add((W(it[k], "PRIMARY") ? "PRIMARY KEY" : "UNIQUE") + " (" + string.Join(", ", names.Select(Sql.Q)) + ")");
                        }
                        continue;
                    }
                    var col = ColumnDef(it, false, out bool isId);
                    if (isId) identity = it[0].Word;
                    cols.Add(col);
                }
                Engine.Exec(Db, "CREATE TABLE " + tn + " (" + string.Join(", ", cols.Concat(cons)) + ")");
            }

            string ColumnDef(List<Node> it, bool adding, out bool identity)
            {
                identity = false;
                int i = 1; string type = Sql.TypeText(it, ref i);
                var decl = Types.Decl(type, out bool text);
                var sb = new StringBuilder(Sql.Q(it[0].Word)).Append(' ');
                var rest = new StringBuilder(); bool pk = false;
                for (; i < it.Count; i++)
                {
                    var n = it[i];
                    // The seed and increment of IDENTITY(s,i) are skipped, and AUTOINCREMENT
                    // starts at 1 and steps by 1. SQL Server honours IDENTITY(100,5) as 100, 105,
                    // 110.
                    if (W(n, "IDENTITY")) { identity = true; if (i + 1 < it.Count && it[i + 1].IsParen) i++; continue; }
                    if (W(n, "CONSTRAINT")) { i++; continue; }
                    if (W(n, "CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE")) continue;
                    if (W(n, "NOT") && i + 2 < it.Count && W(it[i + 1], "FOR") && W(it[i + 2], "REPLICATION")) { i += 2; continue; }
                    // The named collation is ignored, and every text column is made COLLATE NOCASE
                    // below. A column declared Latin1_General_CS_AS therefore still compares
                    // case-insensitively, unlike in SQL Server.
                    if (W(n, "COLLATE")) { i++; continue; }
                    if (W(n, "WITH") && i + 1 < it.Count && W(it[i + 1], "VALUES")) { i++; continue; }
                    if (W(n, "PRIMARY")) { pk = true; i++; continue; }
                    if (W(n, "DEFAULT"))
                    {
                        var d = it[i + 1]; i++;
                        while (d.IsParen && d.Kids.Count == 1 && (d.Kids[0].IsParen || d.Kids[0].T != null)) d = d.Kids[0];
                        if (d.IsParen && d.Kids.Count == 2 && d.Kids[0].IsOp("-")) { rest.Append(" DEFAULT -" + d.Kids[1].T.Text); continue; }
                        string fn = d.Word?.ToUpperInvariant();
                        // SQLite's CURRENT_TIMESTAMP gives UTC time to the second as text. GETDATE
                        // in SQL Server gives the server's local time with milliseconds.
                        if (fn == "GETDATE" || fn == "SYSDATETIME" || fn == "CURRENT_TIMESTAMP") { if (i + 1 < it.Count && it[i + 1].IsParen) i++; rest.Append(" DEFAULT CURRENT_TIMESTAMP"); continue; }
                        // A NEWID default is dropped, so a column left out of an INSERT gets NULL
                        // instead of a new GUID as in SQL Server.
                        if (fn == "NEWID" || fn == "NEWSEQUENTIALID") { if (i + 1 < it.Count && it[i + 1].IsParen) i++; continue; }
                        rest.Append(" DEFAULT ").Append(Sql.Emit(new Rewriter(this).Rewrite(new List<Node> { d }, false)));
                        continue;
                    }
                    rest.Append(' ').Append(Sql.Emit(new List<Node> { n }));
                }
                // A column added by ALTER TABLE with IDENTITY gets a plain type here, so its rows
                // get no generated numbers, unlike SQL Server.
                if (identity && !adding) return sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT").ToString();
                sb.Append(decl);
                if (pk) sb.Append(" PRIMARY KEY");
                sb.Append(rest);
                if (text) sb.Append(" COLLATE NOCASE");
                return sb.ToString();
            }

            void AlterTable(List<Node> st, int i)
            {
                var tn = Sql.Emit(new Rewriter(this).Rewrite(new List<Node> { st[i] })); i++;
                string op = (st[i].Word ?? "").ToUpperInvariant(); i++;
                if (op == "ADD")
                {
                    foreach (var it in Sql.SplitComma(st.Skip(i).ToList()))
                    {
                        if (W(it[0], "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "DEFAULT")) continue; // constraints are not kept
                        Engine.Exec(Db, "ALTER TABLE " + tn + " ADD COLUMN " + ColumnDef(it, true, out _));
                    }
                    return;
                }
                if (op == "DROP")
                {
                    if (W(st[i], "COLUMN")) i++;
                    // ALTER TABLE ... DROP CONSTRAINT does nothing here, whereas SQL Server
                    // removes the constraint.
                    if (W(st[i], "CONSTRAINT")) return;
                    foreach (var it in Sql.SplitComma(st.Skip(i).ToList())) Engine.Exec(Db, "ALTER TABLE " + tn + " DROP COLUMN " + Sql.Q(it[0].Word));
                    return;
                }
                throw new SqlError("ALTER TABLE ... " + op + " is not supported by this server.");
            }
        }
    }

    // Mapping between T-SQL types, the declared types kept in SQLite and the TDS types sent back.
    static class Types
    {
        // SQLite declared type for a T-SQL type. Names are chosen so that SQLite's type affinity is right and the
        // T-SQL type can be read back from the column's declared type.
        public static string Decl(string tsql, out bool text)
        {
            text = false;
            var t = tsql.ToLowerInvariant(); var b = t.Split('(')[0].Trim(); var args = t.Contains("(") ? t.Substring(t.IndexOf('(')) : "";
            switch (b)
            {
                case "int": case "integer": return "int";
                case "smallint": case "tinyint": case "bigint": return b;
                // tbit has NUMERIC affinity in SQLite, so a bit column keeps a written 5 as 5. SQL
                // Server stores any nonzero value as 1.
                case "bit": return "tbit";
                // The declared type contains "float", which gives the column REAL affinity in
                // SQLite, so decimal and money values are stored as doubles. Precision and scale
                // are only read back for metadata and are not enforced. Writing 1.23456 into
                // decimal(18,2) keeps 1.23456, where SQL Server stores 1.23 and uses exact decimal
                // arithmetic.
                case "decimal": case "numeric": return "float decimal" + (args == "" ? "(18,0)" : args.Contains(",") ? args : args.TrimEnd(')') + ",0)");
                case "money": return "float decimal(19,4)";
                case "smallmoney": return "float decimal(10,4)";
                case "float": case "real": case "double": return "float";
                // All date and time types share one declared type and are reported as datetime.
                // SQL Server keeps date, datetime2 and datetimeoffset distinct, with a date
                // carrying no time and a datetimeoffset carrying its offset.
                case "datetime": case "datetime2": case "smalldatetime": case "date": case "datetimeoffset": return "tdatetime";
                case "uniqueidentifier": text = true; return "tguid_text";
                case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return "varbinary";
                // Lengths stay in the declared type but SQLite does not enforce them. Inserting
                // ten characters into nvarchar(5) succeeds here, where SQL Server raises a
                // truncation error.
                default: text = true; return (b.Contains("char") || b.Contains("text") ? b : "nvarchar") + args.Replace("max", "-1");
            }
        }

        static readonly Regex DateRx = new Regex(@"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}:\d{2}(\.\d{1,3})?)?$");

        public static void Resolve(Col c, string decl, string hint, IEnumerable<object> values)
        {
            var d = (decl ?? "").ToLowerInvariant();
            if (d == "" && hint != null) { var h = Decl(hint, out _); if (!h.StartsWith("nvarchar") && !h.StartsWith("varchar") && !h.StartsWith("char") && !h.StartsWith("nchar")) d = h; }
            // A column with no declared type, such as an expression, is typed from its values
            // rather than by SQL Server's typing rules. A column of only NULLs or small integers
            // becomes int, and text that all matches yyyy-mm-dd with optional time becomes
            // datetime.
            if (d == "")
            {
                bool anyD = false, anyS = false, anyI = false, anyB = false, allDate = true; long max = 0;
                foreach (var v in values)
                {
                    if (v == null) continue;
                    if (v is string s) { anyS = true; if (!DateRx.IsMatch(s)) allDate = false; }
                    else if (v is double || v is float || v is decimal) anyD = true;
                    else if (v is byte[]) anyB = true;
                    else { anyI = true; try { max = Math.Max(max, Math.Abs(Convert.ToInt64(v))); } catch { } }
                }
                if (anyB && !anyS) d = "varbinary";
                else if (anyS) d = allDate && !anyD && !anyI ? "tdatetime" : "nvarchar";
                else if (anyD) d = "float decimal(38,-1)";
                else d = max > int.MaxValue ? "bigint" : "int";
            }
            var b = d.Split('(')[0].Trim();
            switch (b)
            {
                case "int": case "integer": c.Type = TT.Int; break;
                case "smallint": c.Type = TT.SmallInt; break;
                case "tinyint": c.Type = TT.TinyInt; break;
                case "bigint": c.Type = TT.BigInt; break;
                case "tbit": c.Type = TT.Bit; break;
                case "float": case "real": c.Type = TT.Float; break;
                case "tdatetime": c.Type = TT.DateTime; break;
                case "tguid_text": c.Type = TT.Guid; break;
                case "varbinary": case "blob": c.Type = TT.VarBinary; break;
                case "float decimal":
                    {
                        c.Type = TT.Decimal;
                        var a = d.Substring(d.IndexOf('(') + 1).TrimEnd(')').Split(',');
                        c.Prec = byte.Parse(a[0]); int sc = int.Parse(a[1]);
                        if (sc < 0)
                        {   // computed decimal: scale from the data (at least 2, at most 6)
                            sc = 2;
                            foreach (var v in values) if (v != null) { var m = Math.Round(Convert.ToDecimal(Convert.ToDouble(v)), 6); int s = (decimal.GetBits(m / 1.000000000000000000000000000000000m)[3] >> 16) & 0xFF; sc = Math.Max(sc, Math.Min(6, s)); }
                        }
                        c.Scale = (byte)sc; break;
                    }
                default: c.Type = TT.NVarChar; break;
            }
            if (c.Type == TT.NVarChar || c.Type == TT.VarBinary)
                c.Max = values.Any(v => v != null && (v is byte[] bb ? bb.Length > 8000 : Convert.ToString(v, CultureInfo.InvariantCulture).Length > 4000));
        }
    }
}
