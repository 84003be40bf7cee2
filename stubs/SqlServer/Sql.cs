// Stand-in for SQL Server (test double, no logic of the program): T-SQL tokenizer, node tree and the
// rewriter that turns T-SQL statements into SQLite's dialect.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum K { Word, QName, Var, Str, Num, Op, Name }

    class Tok
    {
        public K Kind; public string Text; public bool N; public int Pos, End;
        public List<string> Parts;       // for Name: identifier parts (last may be "*")
        public bool Is(string w) => (Kind == K.Word) && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
        public string Last => Kind == K.Name ? Parts[Parts.Count - 1] : Text;
        public bool IsIdent => Kind == K.Word || Kind == K.QName || Kind == K.Name;
    }

    // A node is a token, a parenthesised group ('P') or a CASE ... END group ('C').
    class Node
    {
        public Tok T; public char G; public List<Node> Kids; public int Start, End;
        public Node(Tok t) { T = t; Start = t.Pos; End = Math.Max(t.End, t.Pos + 1); }
        public Node(char g, List<Node> kids, int s, int e) { G = g; Kids = kids; Start = s; End = e; }
        public bool Is(string w) => T != null && T.Is(w);
        public bool IsOp(string o) => T != null && T.Kind == K.Op && T.Text == o;
        public bool IsParen => G == 'P';
        public static Node W(string w) => new Node(new Tok { Kind = K.Word, Text = w });
        public static Node S(string s) => new Node(new Tok { Kind = K.Str, Text = s });
        public static Node O(string o) => new Node(new Tok { Kind = K.Op, Text = o });
        public static Node P(List<Node> kids) => new Node('P', kids, kids.Count > 0 ? kids[0].Start : 0, 0);
        public Node Clone() => T != null ? new Node(T) { Start = Start, End = End } : new Node(G, Kids.Select(k => k.Clone()).ToList(), Start, End);
        public string Word => T != null && T.IsIdent ? T.Last : null;
    }

    class SqlError : Exception { public int Number; public SqlError(string m, int n = 102) : base(m) { Number = n; } }

    static class Sql
    {
        public static List<Tok> Tokenize(string s)
        {
            var r = new List<Tok>(); int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
                int st = i;
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                    while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                    r.Add(new Tok { Kind = K.QName, Text = sb.ToString(), Pos = st , End = i }); continue;
                }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    bool isN = c != '\''; if (isN) i++; i++; var sb = new StringBuilder();
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                    r.Add(new Tok { Kind = K.Str, Text = sb.ToString(), N = isN, Pos = st , End = i }); continue;
                }
                if (c == '@')
                {
                    i++; while (i < n && (s[i] == '@' || char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    r.Add(new Tok { Kind = K.Var, Text = s.Substring(st, i - st), Pos = st , End = i }); continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X')) { i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++; }
                    else
                    {
                        while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                        if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    }
                    r.Add(new Tok { Kind = K.Num, Text = s.Substring(st, i - st), Pos = st , End = i }); continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    r.Add(new Tok { Kind = K.Word, Text = s.Substring(st, i - st), Pos = st , End = i }); continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : null;
                if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "||" || two == "!<" || two == "!>") { r.Add(new Tok { Kind = K.Op, Text = two, Pos = st, End = st + 2 }); i += 2; continue; }
                r.Add(new Tok { Kind = K.Op, Text = c.ToString(), Pos = st, End = st + 1 }); i++;
            }
            // merge multi-part names a.b.c (also a..b and t.*)
            var m = new List<Tok>();
            for (int j = 0; j < r.Count; j++)
            {
                var t = r[j];
                if ((t.Kind == K.Word || t.Kind == K.QName) && j + 1 < r.Count && r[j + 1].Kind == K.Op && r[j + 1].Text == ".")
                {
                    var parts = new List<string> { t.Text }; int end = t.End;
                    while (j + 1 < r.Count && r[j + 1].Kind == K.Op && r[j + 1].Text == ".")
                    {
                        var nx = j + 2 < r.Count ? r[j + 2] : null;
                        if (nx != null && (nx.Kind == K.Word || nx.Kind == K.QName)) { parts.Add(nx.Text); j += 2; end = nx.End; }
                        else if (nx != null && nx.Kind == K.Op && nx.Text == "*") { parts.Add("*"); j += 2; end = nx.End; break; }
                        else if (nx != null && nx.Kind == K.Op && nx.Text == ".") { parts.Add(""); j += 1; }
                        else break;
                    }
                    m.Add(new Tok { Kind = K.Name, Parts = parts, Text = string.Join(".", parts), Pos = t.Pos, End = end });
                }
                else m.Add(t);
            }
            return m;
        }

        public static List<Node> Parse(string s) { var toks = Tokenize(s); int i = 0; return Group(toks, ref i, null, s.Length); }

        static List<Node> Group(List<Tok> t, ref int i, string until, int len)
        {
            var r = new List<Node>();
            while (i < t.Count)
            {
                var x = t[i];
                if (x.Kind == K.Op && x.Text == ")" && until == ")") { i++; return r; }
                if (x.Is("END") && until == "END") { i++; return r; }
                if (x.Kind == K.Op && x.Text == "(")
                {
                    int s = x.Pos; i++; var kids = Group(t, ref i, ")", len);
                    r.Add(new Node('P', kids, s, i - 1 < t.Count ? t[i - 1].Pos + 1 : len)); continue;
                }
                if (x.Is("CASE"))
                {
                    int s = x.Pos; i++; var kids = Group(t, ref i, "END", len);
                    r.Add(new Node('C', kids, s, i - 1 < t.Count ? t[i - 1].Pos + 3 : len)); continue;
                }
                r.Add(new Node(x)); i++;
            }
            if (until != null) throw new SqlError("Incorrect syntax: missing " + (until == ")" ? "')'" : "END") + ".");
            return r;
        }

        public static List<List<Node>> SplitComma(List<Node> l)
        {
            var r = new List<List<Node>> { new List<Node>() };
            foreach (var n in l) if (n.IsOp(",")) r.Add(new List<Node>()); else r[r.Count - 1].Add(n);
            if (r.Count == 1 && r[0].Count == 0) r.Clear();
            return r;
        }

        // ---- emission ----
        public static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";
        public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

        public static string Emit(List<Node> l) { var sb = new StringBuilder(); Emit(l, sb); return sb.ToString(); }
        static void Emit(List<Node> l, StringBuilder sb)
        {
            foreach (var n in l)
            {
                if (n.G == 'P') { sb.Append('('); Emit(n.Kids, sb); sb.Append(") "); continue; }
                if (n.G == 'C') { sb.Append("CASE "); Emit(n.Kids, sb); sb.Append("END "); continue; }
                var t = n.T;
                switch (t.Kind)
                {
                    case K.QName: sb.Append(Q(t.Text)); break;
                    case K.Name: sb.Append(string.Join(".", t.Parts.Select(p => p == "*" ? "*" : Q(p)))); break;
                    case K.Var: sb.Append(t.Text.ToLowerInvariant()); break;
                    case K.Str: sb.Append(Lit(t.Text)); break;
                    case K.Num: sb.Append(t.Text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? "X'" + t.Text.Substring(2) + "'" : t.Text); break;
                    default: sb.Append(t.Text); break;
                }
                sb.Append(' ');
            }
        }

        // Original text of the T-SQL type written at l[i..] (e.g. "decimal(18,2)"); advances i.
        public static string TypeText(List<Node> l, ref int i)
        {
            var sb = new StringBuilder(l[i].Word); i++;
            if (sb.ToString().Equals("double", StringComparison.OrdinalIgnoreCase) && i < l.Count && l[i].Is("precision")) i++;
            if (i < l.Count && l[i].IsParen) { sb.Append('(').Append(string.Join(",", l[i].Kids.Where(k => !k.IsOp(",")).Select(k => k.T.Text))).Append(')'); i++; }
            return sb.ToString();
        }
    }

    // Rewrites one statement (node list) from T-SQL into SQLite.
    class Rewriter
    {
        readonly Engine.Session S;
        int depth;
        public Rewriter(Engine.Session s) { S = s; }

        static readonly HashSet<string> NotOperand = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","FROM","WHERE","AND","OR","NOT","AS","ON","JOIN","INNER","LEFT","RIGHT","OUTER","FULL","CROSS","WHEN","THEN","ELSE","END",
            "BETWEEN","IS","IN","LIKE","ORDER","GROUP","BY","HAVING","UNION","ALL","SET","VALUES","ASC","DESC","DISTINCT","TOP","LIMIT",
            "RETURNING","INTO","UPDATE","INSERT","DELETE","EXISTS","ESCAPE","COLLATE","WITH","OUTPUT","OVER","PARTITION","EXCEPT","INTERSECT" };

        public List<Node> Rewrite(List<Node> l, bool topLevel = true)
        {
            if (++depth > 50) throw new SqlError("Nesting of functions too deep.");
            var r = new List<Node>(); string limit = null; List<Node> returning = null;
            for (int i = 0; i < l.Count; i++)
            {
                var n = l[i]; var next = i + 1 < l.Count ? l[i + 1] : null;
                if (n.G != 0) { r.Add(n.G == 'P' ? new Node('P', Rewrite(n.Kids, false), n.Start, n.End) : new Node('C', Rewrite(n.Kids, false), n.Start, n.End)); continue; }
                var t = n.T;
                if (t.Kind == K.Name || t.Kind == K.Word || t.Kind == K.QName)
                {
                    bool call = next != null && next.IsParen;
                    string w = t.Last;
                    if (t.Kind == K.Word && w.Equals("TOP", StringComparison.OrdinalIgnoreCase) && next != null && r.Count > 0 && (r[r.Count - 1].Is("SELECT") || r[r.Count - 1].Is("DISTINCT") || r[r.Count - 1].Is("ALL")))
                    {
                        string v = next.IsParen ? Sql.Emit(Rewrite(next.Kids, false)) : next.T.Text; i++;
                        // TOP n PERCENT drops the limit entirely, so every row comes back, unlike
                        // SQL Server, which returns only that percentage of the rows.
                        if (i + 1 < l.Count && l[i + 1].Is("PERCENT")) { i++; v = null; }
                        // WITH TIES is skipped, so the LIMIT cuts at exactly n rows, unlike SQL
                        // Server, which also returns rows that tie with the last one on the ORDER
                        // BY columns.
                        if (i + 2 < l.Count && l[i + 1].Is("WITH") && l[i + 2].Is("TIES")) i += 2;
                        if (v != null) limit = v; continue;
                    }
                    if (t.Kind == K.Word && w.Equals("OUTPUT", StringComparison.OrdinalIgnoreCase) && topLevel)
                    {
                        returning = new List<Node>(); i++;
                        while (i < l.Count && !(l[i].Is("WHERE") || l[i].Is("VALUES") || l[i].Is("SELECT") || l[i].Is("FROM") || l[i].Is("DEFAULT")))
                        {
                            var x = l[i];
                            // The INSERTED or DELETED prefix is stripped and the column goes into
                            // SQLite's RETURNING, which gives values after the change; in an
                            // UPDATE, DELETED.x here therefore yields the new value, unlike SQL
                            // Server, where it yields the value before the update.
                            if (x.T != null && x.T.Kind == K.Name && (x.T.Parts[0].Equals("INSERTED", StringComparison.OrdinalIgnoreCase) || x.T.Parts[0].Equals("DELETED", StringComparison.OrdinalIgnoreCase)))
                                x = new Node(new Tok { Kind = K.Name, Parts = x.T.Parts.Skip(1).ToList(), Text = "", Pos = x.Start });
                            returning.Add(x); i++;
                        }
                        i--; continue;
                    }
                    if (t.Kind == K.Word && w.Equals("WITH", StringComparison.OrdinalIgnoreCase) && next != null && next.IsParen && next.Kids.All(k => k.T != null && (k.T.Kind == K.Word || k.IsOp(","))) && next.Kids.Any(k => k.Is("NOLOCK") || k.Is("READUNCOMMITTED") || k.Is("ROWLOCK") || k.Is("UPDLOCK") || k.Is("HOLDLOCK") || k.Is("READPAST") || k.Is("INDEX")))
                    { i++; continue; }
                    // COLLATE and the collation name after it are both skipped, so the comparison
                    // uses SQLite's default collation rather than the named one, as SQL Server
                    // would.
                    if (t.Kind == K.Word && w.Equals("COLLATE", StringComparison.OrdinalIgnoreCase) && next != null) { i++; continue; }
                    if (call)
                    {
                        var fn = Function(t, next, r);
                        if (fn != null) { r.AddRange(fn); i++; continue; }
                    }
                    r.Add(ResolveName(n, call));
                    continue;
                }
                if (t.Kind == K.Var)
                {
                    var u = t.Text.ToUpperInvariant();
                    if (u == "@@IDENTITY") { r.Add(Node.W("last_insert_rowid")); r.Add(Node.P(new List<Node>())); continue; }
                    // The mapping to SQLite's changes() counts only rows touched by INSERT, UPDATE
                    // or DELETE, unlike SQL Server's @@ROWCOUNT, which after a SELECT gives the
                    // number of rows it returned.
                    if (u == "@@ROWCOUNT") { r.Add(Node.W("changes")); r.Add(Node.P(new List<Node>())); continue; }
                    S.UseVar(t.Text);
                }
                r.Add(n);
            }
            r = Concat(r);
            if (returning != null) { r.Add(Node.W("RETURNING")); r.AddRange(Rewrite(returning, false)); }
            if (limit != null) { r.Add(Node.W("LIMIT")); r.Add(Node.W(limit)); }
            depth--;
            return r;
        }

        Node ResolveName(Node n, bool call)
        {
            var t = n.T;
            if (t.Kind != K.Name) return n;
            var p = t.Parts; List<string> q;
            if (p.Count == 2 && p[0].Equals("sys", StringComparison.OrdinalIgnoreCase)) q = new List<string> { "sys_" + p[1].ToLowerInvariant() };
            else if (p.Count == 2 && p[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) q = new List<string> { p[1] };
            else if (p.Count >= 3 && (p[1].Equals("dbo", StringComparison.OrdinalIgnoreCase) || p[1] == ""))
            {
                q = p.Skip(2).ToList();
                if (!call && !S.IsCurrent(p[0])) q.Insert(0, S.Attach(p[0]));
            }
            else if (p.Count >= 3 && p[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) q = p.Skip(1).ToList();
            else return n;
            if (q.Count == 1 && q[0] != "*") return new Node(new Tok { Kind = K.QName, Text = q[0], Pos = t.Pos });
            return new Node(new Tok { Kind = K.Name, Parts = q, Text = string.Join(".", q), Pos = t.Pos });
        }

        // Function-like constructs; returns replacement nodes or null.
        List<Node> Function(Tok t, Node args, List<Node> before)
        {
            string name = t.Last.ToUpperInvariant();
            var a = Sql.SplitComma(args.Kids);
            Node Call(string f, List<List<Node>> xs)
            {
                var k = new List<Node>();
                for (int j = 0; j < xs.Count; j++) { if (j > 0) k.Add(Node.O(",")); k.AddRange(xs[j]); }
                return new Node('P', Rewrite(k, false), args.Start, args.End);
            }
            var mod = S.Module(t.Last);
            if (mod != null && (mod.Type == "IF" || mod.Type == "FN")) return Expand(mod, a, args);
            switch (name)
            {
                case "CAST":
                    {
                        int asAt = args.Kids.FindLastIndex(k => k.Is("AS"));
                        if (asAt < 0) throw new SqlError("Incorrect syntax near 'CAST'.");
                        int ti = asAt + 1; string type = Sql.TypeText(args.Kids, ref ti);
                        return new List<Node> { Node.W("TCONVERT"), Call("", new List<List<Node>> { new List<Node> { Node.S(type) }, args.Kids.Take(asAt).ToList() }) };
                    }
                case "CONVERT": case "TRY_CONVERT":
                    {
                        int ti = 0; string type = Sql.TypeText(a[0], ref ti);
                        var xs = new List<List<Node>> { new List<Node> { Node.S(type) } }; xs.AddRange(a.Skip(1));
                        return new List<Node> { Node.W("TCONVERT"), Call("", xs) };
                    }
                case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                    {
                        var xs = new List<List<Node>> { new List<Node> { Node.S(a[0][0].Word ?? a[0][0].T.Text) } }; xs.AddRange(a.Skip(1));
                        return new List<Node> { Node.W(name), Call("", xs) };
                    }
                case "ISNULL": return new List<Node> { Node.W("IFNULL"), Call("", a) };
                case "LEFT": case "RIGHT": return new List<Node> { Node.W("T" + name), Call("", a) };
                case "SUBSTRING": return new List<Node> { Node.W("substr"), Call("", a) };
                case "SCOPE_IDENTITY": return new List<Node> { Node.W("last_insert_rowid"), Call("", a) };
                case "SYSDATETIME": case "CURRENT_TIMESTAMP": return new List<Node> { Node.W("GETDATE"), Call("", a) };
                case "OBJECT_ID":
                    {
                        var sub = new List<Node> { Node.W("SELECT"), Node.W("id"), Node.W("FROM"), Node.W("sysobjects"), Node.W("WHERE"), Node.W("id"), Node.O("="), Node.W("TSQL_OBJID") };
                        sub.Add(Call("", a.Take(1).ToList()));
                        return new List<Node> { new Node('P', sub, args.Start, args.End) };
                    }
            }
            return null;
        }

        List<Node> Expand(Engine.Module m, List<List<Node>> args, Node at)
        {
            var body = Sql.Parse(m.Body);
            var ps = m.Params;
            var map = new Dictionary<string, List<Node>>(StringComparer.OrdinalIgnoreCase);
            for (int j = 0; j < ps.Count; j++)
            {
                List<Node> v = j < args.Count && !(args[j].Count == 1 && args[j][0].Is("DEFAULT")) ? args[j] : ps[j].Default;
                if (v == null) throw new SqlError("An insufficient number of arguments were supplied for the procedure or function " + m.Name + ".", 313);
                map[ps[j].Name] = v;
            }
            body = Subst(body, map);
            var res = Rewrite(body, false);
            var r = new List<Node> { new Node('P', res, at.Start, at.End) };
            return r;
        }

        static List<Node> Subst(List<Node> l, Dictionary<string, List<Node>> map)
        {
            var r = new List<Node>();
            foreach (var n in l)
            {
                if (n.T != null && n.T.Kind == K.Var && map.TryGetValue(n.T.Text, out var v)) r.Add(new Node('P', v.Select(x => x.Clone()).ToList(), n.Start, n.End));
                else if (n.G != 0) r.Add(new Node(n.G, Subst(n.Kids, map), n.Start, n.End));
                else r.Add(n);
            }
            return r;
        }

        // T-SQL '+' adds numbers and concatenates strings: additive chains containing '+' become TADD(a, b).
        List<Node> Concat(List<Node> l)
        {
            if (!l.Any(x => x.IsOp("+"))) return l;
            var r = new List<Node>(); int i = 0;
            while (i < l.Count)
            {
                int j = i; var ops = new List<string>(); var operands = new List<List<Node>>();
                var first = Operand(l, ref j);
                if (first == null) { r.Add(l[i]); i++; continue; }
                operands.Add(first);
                while (j < l.Count && (l[j].IsOp("+") || l[j].IsOp("-")))
                {
                    int k = j + 1; var o = Operand(l, ref k); if (o == null) break;
                    ops.Add(l[j].T.Text); operands.Add(o); j = k;
                }
                if (!ops.Contains("+")) { r.AddRange(l.GetRange(i, j - i)); i = j; continue; }
                var acc = operands[0];
                for (int q = 0; q < ops.Count; q++)
                {
                    if (ops[q] == "+") { var k = new List<Node>(acc) { Node.O(",") }; k.AddRange(operands[q + 1]); acc = new List<Node> { Node.W("TADD"), Node.P(k) }; }
                    else { acc = new List<Node> { Node.P(acc), Node.O("-") }; acc.AddRange(operands[q + 1]); }
                }
                r.AddRange(acc); i = j;
            }
            return r;
        }

        // operand := [-|+] primary ((*|/|%) [-] primary)*
        List<Node> Operand(List<Node> l, ref int j)
        {
            int s = j;
            while (true)
            {
                if (j < l.Count && (l[j].IsOp("-") || l[j].IsOp("+") || l[j].IsOp("~"))) j++;
                if (j >= l.Count) { j = s; return null; }
                var n = l[j];
                if (n.G != 0) j++;
                else if (n.T.Kind == K.Word && NotOperand.Contains(n.T.Text)) { j = s; return null; }
                else if (n.T.Kind == K.Op) { j = s; return null; }
                else { j++; if (j < l.Count && l[j].IsParen && n.T.IsIdent) j++; }
                if (j < l.Count && (l[j].IsOp("*") || l[j].IsOp("/") || l[j].IsOp("%"))) { j++; continue; }
                return l.GetRange(s, j - s);
            }
        }
    }
}
