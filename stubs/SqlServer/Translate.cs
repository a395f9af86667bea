// Stand-in for SQL Server (not the real product): turns parsed T-SQL (ScriptDom) into SQLite SQL and works out SQL Server's result types.
using Microsoft.SqlServer.TransactSql.ScriptDom;

class Col { public string Name, Type; public Col(string n, string t) { Name = n; Type = t; } }
class Source { public string Alias; public List<Col> Cols; }
class Scope { public Scope Up; public List<Source> Src = new(); }

/// <summary>Translates one statement; collects the SQLite parameters that stand for T-SQL variables.</summary>
class Tr
{
    readonly Session S; readonly Frame F;
    public readonly Dictionary<string, object> Params;
    public Dictionary<string, (string, string)> Subst;
    public List<(string var, string type)> Assign = new();
    Scope scope;
    Dictionary<string, List<Col>> ctes = new(StringComparer.OrdinalIgnoreCase);

    public Tr(Session s, Frame f, Scope sc = null, Dictionary<string, object> prms = null) { S = s; F = f; scope = sc; Params = prms ?? new(); }
    public static string Q(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";
    public static NotSupportedException No(TSqlFragment f) => new($"Not supported by the SQL Server stand-in: {f.GetType().Name} near line {f.StartLine}");

    public void AddSource(string alias, List<Col> cols) { scope ??= new Scope(); scope.Src.Add(new Source { Alias = alias, Cols = cols }); }

    // ---- queries ----
    public string Select(SelectStatement s, out List<Col> cols)
    {
        var with = Ctes(s.WithCtesAndXmlNamespaces);
        return with + Query(s.QueryExpression, out cols);
    }

    public string Ctes(WithCtesAndXmlNamespaces w)
    {
        if (w == null) return "";
        var parts = new List<string>();
        foreach (var c in w.CommonTableExpressions)
        {
            var name = c.ExpressionName.Value;
            if (IsRecursive(c)) ctes[name] = c.Columns.Select(x => new Col(x.Value, null)).ToList();
            var sql = Query(c.QueryExpression, out var cc);
            if (c.Columns.Count > 0) for (int i = 0; i < cc.Count && i < c.Columns.Count; i++) cc[i] = new Col(c.Columns[i].Value, cc[i].Type);
            ctes[name] = cc;
            parts.Add(Q(name) + (c.Columns.Count > 0 ? "(" + string.Join(",", c.Columns.Select(x => Q(x.Value))) + ")" : "") + " AS (" + sql + ")");
        }
        return (parts.Count > 0 ? "WITH RECURSIVE " + string.Join(", ", parts) + " " : "");
    }
    static bool IsRecursive(CommonTableExpression c) => c.QueryExpression is BinaryQueryExpression;

    public string Query(QueryExpression q, out List<Col> cols)
    {
        string sql;
        switch (q)
        {
            case QuerySpecification qs: return Spec(qs, out cols);
            case BinaryQueryExpression b:
                var l = Member(b.FirstQueryExpression, out cols); var r = Member(b.SecondQueryExpression, out var c2);
                for (int i = 0; i < cols.Count && i < c2.Count; i++) cols[i] = new Col(cols[i].Name, Types.Max(cols[i].Type, c2[i].Type));
                var op = b.BinaryQueryExpressionType switch { BinaryQueryExpressionType.Union => b.All ? "UNION ALL" : "UNION", BinaryQueryExpressionType.Except => "EXCEPT", _ => "INTERSECT" };
                sql = l + " " + op + " " + r;
                break;
            case QueryParenthesisExpression p: sql = "SELECT * FROM (" + Query(p.QueryExpression, out cols) + ")"; break;
            default: throw No(q);
        }
        return sql + OrderBy(q.OrderByClause) + Offset(q.OffsetClause, null);
    }

    string Member(QueryExpression q, out List<Col> cols)
    {
        var s = Query(q, out cols);
        return q is QuerySpecification qs && (qs.OrderByClause != null || qs.TopRowFilter != null) ? "SELECT * FROM (" + s + ")" : s;
    }

    string OrderBy(OrderByClause o) => o == null ? "" : " ORDER BY " + string.Join(", ", o.OrderByElements.Select(e => Expr(e.Expression, out _) + (e.SortOrder == SortOrder.Descending ? " DESC" : "")));

    string Offset(OffsetClause o, TopRowFilter top)
    {
        if (o != null) return " LIMIT " + (o.FetchExpression != null ? Expr(o.FetchExpression, out _) : "-1") + " OFFSET " + Expr(o.OffsetExpression, out _);
        // TOP with PERCENT adds no LIMIT at all, so every row comes back, where SQL Server returns
        // only that percentage of them. TOP WITH TIES is not told apart from plain TOP, while SQL
        // Server also returns the rows that tie with the last one.
        if (top != null && !top.Percent) return " LIMIT " + Expr(top.Expression, out _);
        return "";
    }

    string Spec(QuerySpecification qs, out List<Col> cols)
    {
        var outer = scope; scope = new Scope { Up = outer };
        try
        {
            string from = qs.FromClause == null ? "" : " FROM " + string.Join(", ", qs.FromClause.TableReferences.Select(Table));
            cols = new List<Col>();
            var items = new List<string>(); bool ordered = false;
            foreach (var el in qs.SelectElements)
            {
                switch (el)
                {
                    case SelectScalarExpression se:
                        var x = Expr(se.Expression, out var t);
                        var name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression cr && cr.ColumnType == ColumnType.Regular ? cr.MultiPartIdentifier.Identifiers.Last().Value : "");
                        items.Add(x + " AS " + Q(name.Length == 0 ? "__c" + items.Count : name));
                        cols.Add(new Col(name, t));
                        break;
                    case SelectStarExpression st:
                        var q = st.Qualifier?.Identifiers.Last().Value;
                        foreach (var src in scope.Src.Where(s => q == null || s.Alias.Equals(q, StringComparison.OrdinalIgnoreCase)))
                            foreach (var c in src.Cols) { items.Add(Q(src.Alias) + "." + Q(c.Name)); cols.Add(c); }
                        break;
                    case SelectSetVariable sv:
                    {
                        var acc = sv.AssignmentKind == AssignmentKind.AddEquals ? (sv.Variable, sv.Expression) : Split(sv.Expression, sv.Variable.Name);
                        string v, vt;
                        if (acc.Item1 != null && qs.FromClause != null && qs.GroupByClause == null)
                        {
                            // @v = @v + X over several rows: SQL Server adds up row by row, here one aggregate does it
                            var head = Expr(acc.Item1, out vt); var ax = Expr(acc.Item2, out _);
                            vt = F.Get(sv.Variable.Name).Type ?? vt;
                            var agg = Types.IsString(vt) ? $"{head} || group_concat({ax}, ''{OrderBy(qs.OrderByClause)})" : $"{head} + total({ax})";
                            v = $"CASE WHEN count(*) = 0 THEN {Var(sv.Variable.Name, out _)} WHEN count(*) <> count({ax}) THEN NULL ELSE {agg} END";
                            ordered = true;
                        }
                        else
                        {
                            v = Expr(sv.Expression, out vt);
                            if (sv.AssignmentKind != AssignmentKind.Equals) v = Var(sv.Variable.Name, out _) + Op(sv.AssignmentKind) + "(" + v + ")";
                        }
                        items.Add(v); Assign.Add((sv.Variable.Name, vt)); cols.Add(new Col("", vt));
                        break;
                    }
                    default: throw No(el);
                }
            }
            var sql = "SELECT " + (qs.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + string.Join(", ", items) + from;
            if (qs.WhereClause != null) sql += " WHERE " + Bool(qs.WhereClause.SearchCondition);
            if (qs.GroupByClause != null) sql += " GROUP BY " + string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g => g is ExpressionGroupingSpecification eg ? Expr(eg.Expression, out _) : throw No(g)));
            if (qs.HavingClause != null) sql += " HAVING " + Bool(qs.HavingClause.SearchCondition);
            return sql + (ordered ? "" : OrderBy(qs.OrderByClause)) + Offset(qs.OffsetClause, qs.TopRowFilter);
        }
        finally { scope = outer; }
    }

    static bool Refers(ScalarExpression e, string v) => e switch
    {
        VariableReference r => r.Name.Equals(v, StringComparison.OrdinalIgnoreCase),
        ParenthesisExpression p => Refers(p.Expression, v),
        FunctionCall { FunctionName.Value: var n } f when n.Equals("ISNULL", StringComparison.OrdinalIgnoreCase) => Refers(f.Parameters[0], v),
        _ => false
    };

    /// <summary>Splits "@v + a + b" into (@v, a + b) when the left-most operand is the variable itself.</summary>
    static (ScalarExpression, ScalarExpression) Split(ScalarExpression e, string v)
    {
        if (e is not BinaryExpression { BinaryExpressionType: BinaryExpressionType.Add } b) return (null, null);
        if (Refers(b.FirstExpression, v)) return (b.FirstExpression, b.SecondExpression);
        var (h, r) = Split(b.FirstExpression, v);
        return h == null ? (null, null) : (h, new BinaryExpression { BinaryExpressionType = BinaryExpressionType.Add, FirstExpression = r, SecondExpression = b.SecondExpression });
    }

    static string Op(AssignmentKind k) => k switch { AssignmentKind.AddEquals => "+", AssignmentKind.SubtractEquals => "-", AssignmentKind.MultiplyEquals => "*", AssignmentKind.DivideEquals => "/", _ => "" };

    // ---- FROM ----
    public string Table(TableReference t)
    {
        switch (t)
        {
            case NamedTableReference n:
            {
                var so = n.SchemaObject; var name = so.BaseIdentifier.Value;
                var alias = n.Alias?.Value ?? name;
                string sql; List<Col> cols;
                if (so.DatabaseIdentifier == null && so.SchemaIdentifier == null && ctes.TryGetValue(name, out cols)) sql = Q(name);
                else (sql, cols) = S.TableSql(so.DatabaseIdentifier?.Value, so.SchemaIdentifier?.Value, name);
                AddSource(alias, cols);
                return sql + (n.Alias != null || sql.StartsWith("(") ? " AS " + Q(alias) : "");
            }
            case QueryDerivedTable d:
            {
                var sql = Query(d.QueryExpression, out var cols);
                for (int i = 0; i < d.Columns.Count && i < cols.Count; i++) cols[i] = new Col(d.Columns[i].Value, cols[i].Type);
                AddSource(d.Alias.Value, cols);
                return "(" + sql + ") AS " + Q(d.Alias.Value) + (d.Columns.Count > 0 ? "(" + string.Join(",", d.Columns.Select(c => Q(c.Value))) + ")" : "");
            }
            case QualifiedJoin j:
            {
                var l = Table(j.FirstTableReference); var r = Table(j.SecondTableReference);
                var k = j.QualifiedJoinType switch { QualifiedJoinType.LeftOuter => "LEFT JOIN", QualifiedJoinType.RightOuter => "RIGHT JOIN", QualifiedJoinType.FullOuter => "FULL JOIN", _ => "JOIN" };
                return l + " " + k + " " + r + " ON " + Bool(j.SearchCondition);
            }
            case UnqualifiedJoin u when u.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin:
                return Table(u.FirstTableReference) + " CROSS JOIN " + Table(u.SecondTableReference);
            case JoinParenthesisTableReference jp: return "(" + Table(jp.Join) + ")";
            case SchemaObjectFunctionTableReference f:
            {
                var (sql, cols) = S.TableFunction(this, f.SchemaObject.BaseIdentifier.Value, f.Parameters.Select(p => { var x = Expr(p, out var pt); return (x, pt); }).ToList());
                var alias = f.Alias?.Value ?? f.SchemaObject.BaseIdentifier.Value;
                AddSource(alias, cols);
                return "(" + sql + ") AS " + Q(alias);
            }
            case VariableTableReference v:
            {
                var (sql, cols) = S.TableVar(F, v.Variable.Name);
                var alias = v.Alias?.Value ?? v.Variable.Name;
                AddSource(alias, cols);
                return sql + " AS " + Q(alias);
            }
            default: throw No(t);
        }
    }

    // ---- expressions ----
    string Find(string alias, string col)
    {
        for (var sc = scope; sc != null; sc = sc.Up)
            foreach (var s in sc.Src)
                if (alias == null || s.Alias.Equals(alias, StringComparison.OrdinalIgnoreCase))
                {
                    var c = s.Cols.FirstOrDefault(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
                    if (c != null) return c.Type ?? "";
                }
        return null;
    }

    public string Var(string name, out string type)
    {
        if (Subst != null && Subst.TryGetValue(name, out var s)) { type = s.Item2; return "(" + s.Item1 + ")"; }
        var v = F.Get(name);
        var p = "@p" + Params.Count;
        Params[p] = v.Value;
        type = v.Type; return p;
    }

    public string Expr(ScalarExpression e, out string type)
    {
        type = null;
        switch (e)
        {
            // A literal outside int range is typed bigint here, while SQL Server types it as a
            // decimal with scale 0. For example, 3000000000 becomes bigint here and numeric(10,0)
            // in SQL Server.
            case IntegerLiteral i: type = long.Parse(i.Value) is > int.MaxValue or < int.MinValue ? "bigint" : "int"; return i.Value;
            case NumericLiteral n: { var d = n.Value.IndexOf('.'); type = $"decimal({Math.Max(n.Value.Length - 1, 1)},{(d < 0 ? 0 : n.Value.Length - d - 1)})"; return n.Value; }
            case RealLiteral r: type = "float"; return r.Value;
            case MoneyLiteral m: type = "decimal(19,4)"; return m.Value.TrimStart('$');
            case StringLiteral s: type = "nvarchar"; return "'" + s.Value.Replace("'", "''") + "'";
            case NullLiteral: return "NULL";
            case BinaryLiteral b: type = "varbinary"; return "X'" + (b.Value.Length % 2 == 1 ? "0" : "") + b.Value[2..] + "'";
            case DefaultLiteral: return "DEFAULT";
            case ColumnReferenceExpression c:
            {
                if (c.ColumnType == ColumnType.Wildcard) return "*";
                var ids = c.MultiPartIdentifier.Identifiers;
                var col = ids.Last().Value; var al = ids.Count > 1 ? ids[^2].Value : null;
                type = Find(al, col);
                if (type == "") type = null;
                return (al != null ? Q(al) + "." : "") + Q(col);
            }
            case VariableReference v: return Var(v.Name, out type);
            case GlobalVariableExpression g:
                switch (g.Name.ToUpperInvariant())
                {
                    case "@@IDENTITY": type = "decimal(38,0)"; return S.SessionIdentity?.ToString() ?? "NULL";
                    case "@@ROWCOUNT": type = "int"; return S.RowCount.ToString();
                    case "@@TRANCOUNT": type = "int"; return S.TranCount.ToString();
                    // @@VERSION and @@SERVERNAME give the fixed strings shown, whatever the host.
                    // Every @@ name not listed, @@ERROR and @@SPID among them, reads as int 0,
                    // whereas SQL Server gives each its own value.
                    case "@@VERSION": type = "nvarchar"; return "'Microsoft SQL Server 2019 (stand-in)'";
                    case "@@SERVERNAME": type = "nvarchar"; return "'localhost'";
                    default: type = "int"; return "0";
                }
            case ParenthesisExpression p: return "(" + Expr(p.Expression, out type) + ")";
            case UnaryExpression u: return (u.UnaryExpressionType == UnaryExpressionType.Negative ? "-" : u.UnaryExpressionType == UnaryExpressionType.BitwiseNot ? "~" : "") + Expr(u.Expression, out type);
            case BinaryExpression b:
            {
                var l = Expr(b.FirstExpression, out var lt); var r = Expr(b.SecondExpression, out var rt);
                if (b.BinaryExpressionType == BinaryExpressionType.Add && (Types.IsString(lt) || Types.IsString(rt)) && !(Types.IsInt(lt) || Types.IsInt(rt) || Types.Kind(lt) == "decimal" || Types.Kind(rt) == "decimal"))
                { type = "nvarchar"; return l + " || " + r; }
                if (Types.IsDate(lt) && b.BinaryExpressionType is BinaryExpressionType.Add or BinaryExpressionType.Subtract && !Types.IsDate(rt))
                { type = lt; return $"dateadd('day', {(b.BinaryExpressionType == BinaryExpressionType.Subtract ? "-" : "")}({r}), {l})"; }
                type = Arith(b.BinaryExpressionType, lt, rt);
                // decimals are kept as doubles: rounding to the scale keeps sums and differences exact as in SQL Server
                var rtype = type;
                string Dec(string x) => Types.Kind(rtype) == "decimal" ? $"round({x}, {Types.PrecScale(rtype).Item2})" : x;
                switch (b.BinaryExpressionType)
                {
                    case BinaryExpressionType.Add: return Dec(l + " + " + r);
                    case BinaryExpressionType.Subtract: return Dec(l + " - " + r);
                    case BinaryExpressionType.Multiply: return Dec(l + " * " + r);
                    case BinaryExpressionType.Divide: return Types.IsInt(type) ? $"{l} / {r}" : $"CAST({l} AS REAL) / {r}";
                    case BinaryExpressionType.Modulo: return l + " % " + r;
                    case BinaryExpressionType.BitwiseAnd: return l + " & " + r;
                    case BinaryExpressionType.BitwiseOr: return l + " | " + r;
                    default: return $"(({l}) | ({r})) - (({l}) & ({r}))";
                }
            }
            case FunctionCall f: return Func(f, out type);
            case CastCall c: return Cast(c.Parameter, c.DataType, null, out type);
            case ConvertCall c: return Cast(c.Parameter, c.DataType, c.Style, out type);
            case TryCastCall c: return Cast(c.Parameter, c.DataType, null, out type);
            case TryConvertCall c: return Cast(c.Parameter, c.DataType, c.Style, out type);
            case IIfCall i:
            {
                var a = Expr(i.ThenExpression, out var at); var b = Expr(i.ElseExpression, out var bt);
                type = Types.Max(at, bt); return $"CASE WHEN {Bool(i.Predicate)} THEN {a} ELSE {b} END";
            }
            case CoalesceExpression c: return "coalesce(" + List(c.Expressions, out type) + ")";
            case NullIfExpression n: return "nullif(" + Expr(n.FirstExpression, out type) + ", " + Expr(n.SecondExpression, out _) + ")";
            case SearchedCaseExpression c:
            {
                var sql = "CASE";
                foreach (var w in c.WhenClauses) { sql += " WHEN " + Bool(w.WhenExpression) + " THEN " + Expr(w.ThenExpression, out var t); type = Types.Max(type, t); }
                if (c.ElseExpression != null) { sql += " ELSE " + Expr(c.ElseExpression, out var t); type = Types.Max(type, t); }
                return sql + " END";
            }
            case SimpleCaseExpression c:
            {
                var sql = "CASE " + Expr(c.InputExpression, out _);
                foreach (var w in c.WhenClauses) { sql += " WHEN " + Expr(w.WhenExpression, out _) + " THEN " + Expr(w.ThenExpression, out var t); type = Types.Max(type, t); }
                if (c.ElseExpression != null) { sql += " ELSE " + Expr(c.ElseExpression, out var t); type = Types.Max(type, t); }
                return sql + " END";
            }
            case ScalarSubquery s:
            {
                var saved = scope; var sql = Query(s.QueryExpression, out var cols); scope = saved;
                type = cols.FirstOrDefault()?.Type; return "(" + sql + ")";
            }
            case LeftFunctionCall l: type = "nvarchar"; return "tsleft(" + List(l.Parameters, out _) + ")";
            case RightFunctionCall r: type = "nvarchar"; return "tsright(" + List(r.Parameters, out _) + ")";
            case ParameterlessCall p:
                if (p.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp) { type = "datetime"; return "getdate()"; }
                // Every niladic call but CURRENT_TIMESTAMP, such as CURRENT_USER or SYSTEM_USER,
                // gives the fixed string shown, not the login's name as in SQL Server.
                type = "nvarchar"; return "'SE'";
            default: throw No(e);
        }
    }

    static string Arith(BinaryExpressionType op, string a, string b)
    {
        if (a == null || b == null) return a ?? b;
        if (Types.Kind(a) == "decimal" || Types.Kind(b) == "decimal")
        {
            int sa = Types.PrecScale(a).Item2, sb = Types.PrecScale(b).Item2;
            if (Types.Kind(a) == "float" || Types.Kind(b) == "float") return "float";
            // The result here is always decimal(38,s) with simplified scales. A product gets the
            // sum of the scales, but at most 8. A quotient gets max(6, left scale), and anything
            // else gets the larger scale. SQL Server also uses the operands' precisions. For
            // example, decimal(10,2)*decimal(10,8) gives scale 8 here and 10 there, and
            // decimal(10,2)/decimal(5,0) gives 6 here and 2+5+1 = 8 there.
            int s = op == BinaryExpressionType.Multiply ? Math.Min(sa + sb, 8) : op == BinaryExpressionType.Divide ? Math.Max(6, sa) : Math.Max(sa, sb);
            return $"decimal(38,{s})";
        }
        var m = Types.Max(a, b);
        return Types.Kind(m) == "bit" ? "int" : m;
    }

    string List(IList<ScalarExpression> l, out string type)
    {
        string t = null;
        var s = string.Join(", ", l.Select(x => { var r = Expr(x, out var xt); t = Types.Max(t, xt); return r; }));
        type = t; return s;
    }

    string Cast(ScalarExpression p, DataTypeReference dt, ScalarExpression style, out string type)
    {
        var x = Expr(p, out var from);
        type = Types.Of(dt);
        switch (Types.Kind(type))
        {
            case "bit": return $"tobit({x})";
            case "tinyint": case "smallint": case "int": case "bigint": return Types.Kind(from) == "decimal" ? $"CAST(round({x}, 9) AS INTEGER)" : $"CAST(tonum({x}) AS INTEGER)";
            case "decimal": return $"round(CAST(tonum({x}) AS REAL), {Types.PrecScale(type).Item2})";
            case "float": return $"CAST(tonum({x}) AS REAL)";
            case "datetime": return $"todate({x})";
            case "date": return $"todateonly({x})";
            case "varbinary": return $"CAST({x} AS BLOB)";
            default:
                var s = $"tostr({x}, '{from}', {(style != null ? Expr(style, out _) : "0")})";
                int i = type.IndexOf('(');
                return i > 0 && int.TryParse(type[(i + 1)..^1], out var n) ? $"substr({s}, 1, {n})" : s;
        }
    }

    static readonly Dictionary<string, string> Same = new(StringComparer.OrdinalIgnoreCase)
    { ["upper"] = "nvarchar", ["lower"] = "nvarchar", ["ltrim"] = "nvarchar", ["rtrim"] = "nvarchar", ["trim"] = "nvarchar", ["replace"] = "nvarchar",
      ["abs"] = null, ["sign"] = "int", ["replicate"] = "nvarchar", ["space"] = "nvarchar", ["reverse"] = "nvarchar", ["power"] = "float", ["sqrt"] = "float",
      ["isnumeric"] = "int", ["char"] = "nvarchar", ["nchar"] = "nvarchar", ["unicode"] = "int", ["ascii"] = "int", ["isdate"] = "int", ["ceiling"] = null, ["floor"] = null, ["charindex"] = "int", ["newid"] = "nvarchar", ["datediff"] = "int" };

    string Func(FunctionCall f, out string type)
    {
        var name = f.FunctionName.Value.ToLowerInvariant();
        var ps = f.Parameters;
        string A(int i) => Expr(ps[i], out _);
        string Part() => "'" + (ps[0] is ColumnReferenceExpression c ? c.MultiPartIdentifier.Identifiers.Last().Value : ((Literal)ps[0]).Value).ToLowerInvariant() + "'";
        type = null;
        if (f.CallTarget != null || S.IsUserFunction(name, false))
            return S.ScalarFunctionCall(this, f.FunctionName.Value, ps.Select(p => Expr(p, out _)).ToList(), out type);
        string sql;
        switch (name)
        {
            case "count": case "count_big":
                type = name == "count" ? "int" : "bigint";
                sql = "count(" + (f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + (ps.Count == 0 ? "*" : A(0)) + ")"; break;
            case "sum": case "avg": case "min": case "max":
            {
                var x = Expr(ps[0], out var t);
                type = name is "min" or "max" ? t : Types.Kind(t) == "decimal" ? $"decimal(38,{Math.Max(Types.PrecScale(t).Item2, name == "avg" ? 6 : 0)})" : Types.IsInt(t) ? (Types.Kind(t) == "bigint" ? "bigint" : "int") : t;
                sql = name + "(" + (f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + x + ")";
                if (name == "avg" && Types.IsInt(t)) sql = $"CAST({sql} AS INTEGER)";
                break;
            }
            case "row_number": case "rank": case "dense_rank": type = "bigint"; sql = name + "()"; break;
            case "lag": case "lead": case "first_value": case "last_value": sql = name + "(" + List(ps, out type) + ")"; break;
            case "isnull": { var a = Expr(ps[0], out var at); var b = Expr(ps[1], out var bt); type = at ?? bt; sql = $"ifnull({a}, {b})"; break; }
            case "getdate": case "sysdatetime": case "getutcdate": type = "datetime"; sql = "getdate()"; break;
            case "dateadd": { var d = Expr(ps[2], out var dt); type = dt ?? "datetime"; if (type == "nvarchar") type = "datetime"; sql = $"dateadd({Part()}, {A(1)}, {d})"; break; }
            case "datediff": type = "int"; sql = $"datediff({Part()}, {A(1)}, {A(2)})"; break;
            case "datepart": type = "int"; sql = $"datepart({Part()}, {A(1)})"; break;
            case "year": case "month": case "day": type = "int"; sql = $"datepart('{name}', {A(0)})"; break;
            case "eomonth": type = "date"; sql = $"eomonth({A(0)})"; break;
            case "format": type = "nvarchar"; sql = "tsformat(" + List(ps, out _) + ")"; break;
            case "substring": type = "nvarchar"; sql = $"substr({A(0)}, max({A(1)}, 1), {A(2)} + min({A(1)} - 1, 0))"; break;
            case "len": type = "int"; sql = $"tslen({A(0)})"; break;
            case "datalength": type = "int"; sql = $"length(CAST({A(0)} AS BLOB))"; break;
            case "concat": type = "nvarchar"; sql = "tsconcat(" + List(ps, out _) + ")"; break;
            case "round": { var x = Expr(ps[0], out type); sql = $"tsround({x}, {A(1)})"; break; }
            // Both functions give the session's last identity, and the table name passed to
            // IDENT_CURRENT is ignored. SQL Server returns that table's current identity from any
            // session.
            case "scope_identity": case "ident_current": type = "decimal(38,0)"; sql = S.LastIdentity?.ToString() ?? "NULL"; break;
            case "error_message": type = "nvarchar"; sql = "'" + (S.LastError ?? "").Replace("'", "''") + "'"; break;
            // Any earlier error gives 50000, the one number the connection sends, while SQL Server
            // gives the error's real number.
            case "error_number": type = "int"; sql = S.LastError == null ? "NULL" : "50000"; break;
            case "object_id": type = "int"; sql = $"(SELECT objid(name) FROM (SELECT name FROM sqlite_master UNION ALL SELECT name FROM temp.sqlite_master UNION ALL SELECT name FROM __objects WHERE type <> 'ID') WHERE name = objname({A(0)}) COLLATE NOCASE LIMIT 1)"; break;
            // Any argument to DB_NAME is ignored, so the current database is always named, while
            // SQL Server gives the name of the database with the given id.
            case "db_name": type = "nvarchar"; sql = "'" + S.Db + "'"; break;
            // COL_LENGTH gives 1 for a column that exists and NULL otherwise, while SQL Server
            // gives the column's defined length in bytes.
            case "col_length": type = "int"; sql = $"(SELECT 1 FROM pragma_table_info(objname({A(0)})) WHERE name = {A(1)} COLLATE NOCASE)"; break;
            // The result is typed nvarchar whatever the choices are, where SQL Server uses the
            // type of highest precedence among the choices.
            case "choose": sql = $"CASE {A(0)}" + string.Concat(ps.Skip(1).Select((p, i) => $" WHEN {i + 1} THEN {Expr(p, out var ct)}")) + " END"; type = "nvarchar"; break;
            case "string_agg": type = "nvarchar"; sql = $"group_concat({A(0)}, {A(1)})"; break;
            default:
                if (!Same.TryGetValue(name, out type))
                    return S.IsUserFunction(name, true) ? S.ScalarFunctionCall(this, f.FunctionName.Value, ps.Select(p => Expr(p, out _)).ToList(), out type) : throw new Exception($"'{f.FunctionName.Value}' is not a recognized built-in function name.");
                sql = (name switch { "nchar" => "char", "ascii" => "unicode", _ => name }) + "(" + List(ps, out var lt) + ")";
                type ??= lt;
                if (name is "floor" or "ceiling" && Types.Kind(type) == "decimal") type = "decimal(38,0)";
                break;
        }
        if (f.OverClause != null) sql += " " + Over(f.OverClause);
        if (name is "sum" or "avg" && Types.Kind(type) == "decimal") sql = $"round({sql}, {Types.PrecScale(type).Item2})";
        return sql;
    }

    string Over(OverClause o)
    {
        var parts = new List<string>();
        if (o.Partitions.Count > 0) parts.Add("PARTITION BY " + string.Join(", ", o.Partitions.Select(p => Expr(p, out _))));
        if (o.OrderByClause != null) parts.Add(OrderBy(o.OrderByClause).Trim());
        if (o.WindowFrameClause is { } w)
        {
            string D(WindowDelimiter d) => d == null ? null : d.WindowDelimiterType switch
            {
                WindowDelimiterType.UnboundedPreceding => "UNBOUNDED PRECEDING", WindowDelimiterType.UnboundedFollowing => "UNBOUNDED FOLLOWING",
                WindowDelimiterType.CurrentRow => "CURRENT ROW", WindowDelimiterType.ValuePreceding => Expr(d.OffsetValue, out _) + " PRECEDING",
                _ => Expr(d.OffsetValue, out _) + " FOLLOWING"
            };
            parts.Add((w.WindowFrameType == WindowFrameType.Rows ? "ROWS " : "RANGE ") + (w.Bottom == null ? D(w.Top) : "BETWEEN " + D(w.Top) + " AND " + D(w.Bottom)));
        }
        return "OVER (" + string.Join(" ", parts) + ")";
    }

    public string Bool(BooleanExpression b)
    {
        switch (b)
        {
            case BooleanComparisonExpression c:
            {
                var op = c.ComparisonType switch
                {
                    BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                    BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
                    BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=", _ => "<>"
                };
                var l = Expr(c.FirstExpression, out var lt); var r = Expr(c.SecondExpression, out var rt);
                if (Types.IsDate(lt) && !Types.IsDate(rt)) r = $"todate({r})"; else if (Types.IsDate(rt) && !Types.IsDate(lt)) l = $"todate({l})";
                bool Num(string t) => Types.IsInt(t) || Types.Kind(t) is "decimal" or "float";
                if (Types.IsString(lt) && Num(rt) && c.FirstExpression is not ColumnReferenceExpression) l = $"tonum({l})";
                else if (Types.IsString(rt) && Num(lt) && c.SecondExpression is not ColumnReferenceExpression) r = $"tonum({r})";
                if (Types.Kind(lt) == "bit" && Types.IsString(rt)) r = $"tobit({r})"; else if (Types.Kind(rt) == "bit" && Types.IsString(lt)) l = $"tobit({l})";
                return l + " " + op + " " + r;
            }
            case BooleanBinaryExpression bb: return Bool(bb.FirstExpression) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Bool(bb.SecondExpression);
            case BooleanNotExpression n: return "NOT " + Bool(n.Expression);
            case BooleanParenthesisExpression p: return "(" + Bool(p.Expression) + ")";
            case BooleanIsNullExpression n: return Expr(n.Expression, out _) + (n.IsNot ? " IS NOT NULL" : " IS NULL");
            case InPredicate i:
            {
                var x = Expr(i.Expression, out _);
                string list;
                if (i.Subquery != null) { var saved = scope; list = Query(i.Subquery.QueryExpression, out _); scope = saved; }
                else list = List(i.Values, out _);
                return x + (i.NotDefined ? " NOT IN (" : " IN (") + list + ")";
            }
            case LikePredicate l: return Expr(l.FirstExpression, out _) + (l.NotDefined ? " NOT LIKE " : " LIKE ") + Expr(l.SecondExpression, out _) + (l.EscapeExpression != null ? " ESCAPE " + Expr(l.EscapeExpression, out _) : "");
            case ExistsPredicate e: { var saved = scope; var s = "EXISTS (" + Query(e.Subquery.QueryExpression, out _) + ")"; scope = saved; return s; }
            case BooleanTernaryExpression t:
            {
                var x = Expr(t.FirstExpression, out var xt); var lo = Expr(t.SecondExpression, out var lt); var hi = Expr(t.ThirdExpression, out var ht);
                if (Types.IsDate(xt)) { if (!Types.IsDate(lt)) lo = $"todate({lo})"; if (!Types.IsDate(ht)) hi = $"todate({hi})"; }
                return x + (t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") + lo + " AND " + hi;
            }
            default: throw No(b);
        }
    }
}
