// Stand-in for SQL Server (not the real product): tables, sys views, stored procedures and user functions kept in the SQLite files.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

partial class Session
{
    // ---- tables ----
    static string ColSql(ColDef c) =>
        Tr.Q(c.Name) + (c.Identity ? " INTEGER PRIMARY KEY AUTOINCREMENT" : " " + c.Type)
        + (Types.IsString(c.Type) ? " COLLATE NOCASE" : "") + (c.NotNull && !c.Identity ? " NOT NULL" : "")
        + (c.Default != null ? " DEFAULT " + c.Default : "") + (c.Computed != null ? " AS (" + c.Computed + ")" : "");

    static string TableDdl(string name, List<ColDef> cols, List<string> pk, List<List<string>> uniques)
    {
        var items = cols.Select(ColSql).ToList();
        var id = cols.FirstOrDefault(c => c.Identity);
        // An identity column becomes SQLite's rowid key (INTEGER PRIMARY KEY AUTOINCREMENT), so a
        // PRIMARY KEY on any other columns is written as a UNIQUE constraint here, whereas SQL
        // Server lets an identity sit on any integer column without making it the key.
        if (pk.Count > 0 && !(id != null && pk.Count == 1 && pk[0].Equals(id.Name, StringComparison.OrdinalIgnoreCase)))
            items.Add((id != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk.Select(Tr.Q)) + ")");
        foreach (var u in uniques) items.Add("UNIQUE (" + string.Join(", ", u.Select(Tr.Q)) + ")");
        return $"CREATE TABLE {name} ({string.Join(", ", items)})";
    }

    string DefaultSql(ScalarExpression e, Frame f) => "(" + new Tr(this, f).Expr(e, out _) + ")";

    void CreateTable(string name, TableDefinition d, Frame f)
    {
        var cols = new List<ColDef>(); var pk = new List<string>(); var uniques = new List<List<string>>();
        foreach (var cd in d.ColumnDefinitions)
        {
            var c = new ColDef { Name = cd.ColumnIdentifier.Value, Type = cd.DataType == null ? "" : Types.Of(cd.DataType), Identity = cd.IdentityOptions != null };
            c.NotNull = cd.Constraints.OfType<NullableConstraintDefinition>().Any(x => !x.Nullable);
            if (cd.DefaultConstraint != null) c.Default = DefaultSql(cd.DefaultConstraint.Expression, f);
            if (cd.ComputedColumnExpression != null) c.Computed = new Tr(this, f).Expr(cd.ComputedColumnExpression, out _);
            foreach (var u in cd.Constraints.OfType<UniqueConstraintDefinition>()) if (u.IsPrimaryKey) pk.Add(c.Name); else uniques.Add(new() { c.Name });
            if (cd.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey)) c.NotNull = true;
            cols.Add(c);
        }
        foreach (var tc in d.TableConstraints)
        {
            if (tc is UniqueConstraintDefinition u) { var l = u.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList(); if (u.IsPrimaryKey) pk.AddRange(l); else uniques.Add(l); }
            if (tc is DefaultConstraintDefinition dc) cols.First(c => c.Name.Equals(dc.Column.Value, StringComparison.OrdinalIgnoreCase)).Default = DefaultSql(dc.Expression, f);
        }
        Run(TableDdl(name, cols, pk, uniques), null);
        if (cols.FirstOrDefault(c => c.Identity) is { } id && !name.StartsWith("temp."))
        {
            var t = Named(name.Split('.').Last().Trim('"')); t.Params["@b"] = id.Type;
            Run($"INSERT OR REPLACE INTO {(name.Contains("\".\"") ? name[..(name.IndexOf("\".\"") + 2)] : "")}__objects(name, type, body) VALUES (@n, 'ID', @b)", t);
        }
    }

    /// <summary>Reads a table's definition back from SQLite.</summary>
    (List<ColDef>, List<string>, List<List<string>>) ReadTable(string t)
    {
        var sql = (string)Rows("SELECT sql FROM sqlite_master WHERE type='table' AND name=@n", Named(t), out _, out _).FirstOrDefault()?[0] ?? throw new Exception($"Cannot find the object \"{t}\" because it does not exist or you do not have permissions.");
        var info = Rows($"SELECT name, type, \"notnull\", dflt_value, pk FROM pragma_table_xinfo(@n)", Named(t), out _, out _);
        var cols = info.Select(r => new ColDef { Name = (string)r[0], Type = (string)r[1], NotNull = (long)r[2] == 1, Default = r[3] == null ? null : "(" + r[3] + ")", Identity = (long)r[4] == 1 && (string)r[1] == "INTEGER" && sql.Contains("AUTOINCREMENT") }).ToList();
        var pk = info.Where(r => (long)r[4] > 0).OrderBy(r => (long)r[4]).Select(r => (string)r[0]).ToList();
        var uniques = Rows("SELECT name FROM pragma_index_list(@n) WHERE origin='u'", Named(t), out _, out _)
            .Select(r => Rows("SELECT name FROM pragma_index_info(@n) ORDER BY seqno", Named((string)r[0]), out _, out _).Select(x => (string)x[0]).ToList()).ToList();
        return (cols, pk, uniques);
    }

    /// <summary>Rebuilds a table in one transaction, so that sessions changing the same table at the same time don't lose it.</summary>
    void Rebuild(string t, Action<List<ColDef>> change)
    {
        bool own = TranCount == 0;
        Run(own ? "BEGIN IMMEDIATE" : "SAVEPOINT rb", null);
        try { Rebuild2(t, change); Run(own ? "COMMIT" : "RELEASE rb", null); }
        catch { Run(own ? "ROLLBACK" : "ROLLBACK TO rb; RELEASE rb", null); throw; }
    }

    void Rebuild2(string t, Action<List<ColDef>> change)
    {
        var (cols, pk, uniques) = ReadTable(t);
        var old = cols.Select(c => c.Name).ToList();
        change(cols);
        var keep = string.Join(", ", old.Where(o => cols.Any(c => c.Name == o)).Select(Tr.Q));
        if (!cols.Any(c => c.Identity)) pk = pk.Where(p => cols.Any(c => c.Name == p)).ToList();
        var indexes = Rows("SELECT sql FROM sqlite_master WHERE type='index' AND tbl_name=@n AND sql IS NOT NULL", Named(t), out _, out _);
        Run($"PRAGMA legacy_alter_table=ON; DROP TABLE IF EXISTS \"__rebuild\"; {TableDdl("\"__rebuild\"", cols, pk, uniques)}; INSERT INTO \"__rebuild\" ({keep}) SELECT {keep} FROM {Tr.Q(t)}; DROP TABLE {Tr.Q(t)}; ALTER TABLE \"__rebuild\" RENAME TO {Tr.Q(t)}; PRAGMA legacy_alter_table=OFF", null);
        foreach (var ix in indexes) try { Run((string)ix[0], null); } catch (SqliteException) { }
    }

    void AlterAdd(AlterTableAddTableElementStatement a)
    {
        var t = a.SchemaObjectName.BaseIdentifier.Value; var f = new Frame(null);
        var d = a.Definition;
        // An ADD that holds only PRIMARY KEY, UNIQUE, CHECK or FOREIGN KEY constraints does
        // nothing here, whereas SQL Server adds them to the table.
        if (d.ColumnDefinitions.Count == 0 && !d.TableConstraints.Any(c => c is DefaultConstraintDefinition)) return;
        Rebuild(t, cols =>
        {
            foreach (var cd in d.ColumnDefinitions)
            {
                if (cols.Any(c => c.Name.Equals(cd.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase))) throw new Exception($"Column names in each table must be unique. Column name '{cd.ColumnIdentifier.Value}' in table '{t}' is specified more than once.");
                // A NOT NULL column added without a default stays nullable here, while SQL Server
                // keeps it NOT NULL and accepts it only on an empty table; the UPDATE below also
                // fills existing rows for nullable columns with a default, which SQL Server does
                // only with WITH VALUES.
                cols.Add(new ColDef
                {
                    Name = cd.ColumnIdentifier.Value, Type = Types.Of(cd.DataType), Identity = cd.IdentityOptions != null,
                    NotNull = cd.Constraints.OfType<NullableConstraintDefinition>().Any(x => !x.Nullable) && cd.DefaultConstraint != null,
                    Default = cd.DefaultConstraint == null ? null : DefaultSql(cd.DefaultConstraint.Expression, f)
                });
            }
            foreach (var dc in d.TableConstraints.OfType<DefaultConstraintDefinition>())
                cols.First(c => c.Name.Equals(dc.Column.Value, StringComparison.OrdinalIgnoreCase)).Default = DefaultSql(dc.Expression, f);
        });
        // fill the existing rows of a new column with its default, as SQL Server does for NOT NULL columns
        foreach (var cd in d.ColumnDefinitions.Where(c => c.DefaultConstraint != null))
            Run($"UPDATE {Tr.Q(t)} SET {Tr.Q(cd.ColumnIdentifier.Value)} = {DefaultSql(cd.DefaultConstraint.Expression, f)} WHERE {Tr.Q(cd.ColumnIdentifier.Value)} IS NULL", null);
    }

    string IdentityCol(string table) =>
        (string)Rows("SELECT p.name FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.name=@n AND p.pk=1 AND p.type='INTEGER' AND m.sql LIKE '%AUTOINCREMENT%'", Named(table), out _, out _).FirstOrDefault()?[0];

    List<Col> Columns(string prefix, string name)
    {
        var schema = prefix.Length > 0 ? prefix.TrimEnd('.') : name.StartsWith('#') ? "temp" : null;
        var rows = Rows($"SELECT name, CASE type WHEN 'INTEGER' THEN ifnull((SELECT body FROM {(schema == null || schema == "temp" ? "" : schema + ".")}__objects WHERE name=@n AND type='ID'), 'int') ELSE type END FROM pragma_table_info(@n{(schema != null ? ", @s" : "")})", SchemaNamed(name, schema?.Trim('"')), out _, out _);
        return rows.Select(r => new Col((string)r[0], Types.FromDecl((string)r[1]))).ToList();
    }
    Tr SchemaNamed(string n, string s) { var t = Named(n); if (s != null) t.Params["@s"] = s; return t; }

    static readonly Dictionary<string, string[]> SysCols = new(StringComparer.OrdinalIgnoreCase)
    {
        ["databases"] = new[] { "name", "database_id" }, ["server_principals"] = new[] { "name", "type" },
        ["objects"] = new[] { "name", "object_id", "type", "schema_id" }, ["tables"] = new[] { "name", "object_id", "type", "schema_id" },
        ["procedures"] = new[] { "name", "object_id", "type", "schema_id" }, ["views"] = new[] { "name", "object_id", "type", "schema_id" },
        ["columns"] = new[] { "name", "object_id", "type_name" }, ["master_files"] = new[] { "name", "physical_name", "type_desc" },
        ["I.tables"] = new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" }, ["I.columns"] = new[] { "TABLE_NAME", "COLUMN_NAME", "DATA_TYPE", "ORDINAL_POSITION" },
        ["routines"] = new[] { "ROUTINE_NAME", "ROUTINE_TYPE" },
    };

    /// <summary>The SQLite text for a table name of a FROM clause, and its columns.</summary>
    public (string, List<Col>) TableSql(string db, string schema, string name)
    {
        var p = db != null && db.Equals("tempdb", StringComparison.OrdinalIgnoreCase) ? "" : Attach(db);
        if (schema != null && (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)))
        {
            var m = p + "sqlite_master"; var user = $"{m}.type='table' AND {m}.name NOT LIKE 'sqlite%' AND {m}.name NOT LIKE '\\_\\_%' ESCAPE '\\'";
            var pti = p.Length > 0 ? $"pragma_table_info({m}.name, '{p.Trim('.', '"')}')" : $"pragma_table_info({m}.name)";
            // Every object gets schema_id 1 and an object_id hashed from its lower-cased name by
            // objid, unlike SQL Server, which numbers objects when they are created and keeps real
            // schemas.
            var objs = $"SELECT name COLLATE NOCASE AS name, objid(name) AS object_id, 'U' AS type, 1 AS schema_id FROM {m} WHERE {user} UNION ALL SELECT name, objid(name), 'V', 1 FROM {m} WHERE type='view' UNION ALL SELECT name, objid(name), type, 1 FROM {p}__objects WHERE type <> 'ID'";
            // sys.server_principals gives one fixed row here, whereas SQL Server lists every login
            // and server role.
            var sql = name.ToLowerInvariant() switch
            {
                "databases" => string.Join(" UNION ALL ", AllDbs().Select((d, i) => $"SELECT '{d.Replace("'", "''")}' COLLATE NOCASE AS name, {i + 1} AS database_id")),
                "server_principals" => "SELECT 'SE' AS name, 'S' AS type",
                "objects" => objs,
                "tables" or "procedures" or "views" => $"SELECT * FROM ({objs}) WHERE type = '{(name.ToLowerInvariant() == "tables" ? "U" : name.ToLowerInvariant() == "views" ? "V" : "P")}'",
                "columns" when schema.Equals("sys", StringComparison.OrdinalIgnoreCase) => $"SELECT c.name COLLATE NOCASE AS name, objid({m}.name) AS object_id, c.type AS type_name FROM {m} JOIN {pti} c WHERE {m}.type IN ('table','view')",
                "master_files" => string.Join(" UNION ALL ", AllDbs().Select(d => $"SELECT '{d.Replace("'", "''")}' AS name, '{Path.GetFullPath(FilePath(d)).Replace("'", "''")}' AS physical_name, 'ROWS' AS type_desc")),
                "columns" => $"SELECT {m}.name AS TABLE_NAME, c.name AS COLUMN_NAME, c.type AS DATA_TYPE, c.cid + 1 AS ORDINAL_POSITION FROM {m} JOIN {pti} c WHERE {user}",
                "routines" => $"SELECT name AS ROUTINE_NAME, CASE type WHEN 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END AS ROUTINE_TYPE FROM {p}__objects WHERE type <> 'ID'",
                _ => throw new Exception($"Invalid object name '{schema}.{name}'.")
            };
            // INFORMATION_SCHEMA.TABLES lists only base tables, always under schema dbo, whereas
            // SQL Server also lists views with TABLE_TYPE 'VIEW'.
            if (schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) && name.Equals("TABLES", StringComparison.OrdinalIgnoreCase))
                sql = $"SELECT '{Db}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE FROM {m} WHERE {user}";
            var key = (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || name.Equals("routines", StringComparison.OrdinalIgnoreCase) ? "" : "I.") + name;
            return ("(" + sql + ")", SysCols[key].Select(c => new Col(c, c is "database_id" or "object_id" or "schema_id" or "ORDINAL_POSITION" ? "int" : "nvarchar")).ToList());
        }
        var cols = Columns(p, name);
        if (cols.Count == 0) throw new Exception($"Invalid object name '{name}'.");
        return (p + Tr.Q(name), cols);
    }

    public (string, List<Col>) TableVar(Frame f, string name)
    {
        if (!f.Tables.TryGetValue(name, out var t)) throw new Exception($"Must declare the table variable \"{name}\".");
        return ("temp." + Tr.Q(t), Columns("temp.", t));
    }

    // ---- procedures and functions ----
    void SaveObject(string name, string type, TSqlStatement st, string text, bool create)
    {
        var body = text.Substring(st.StartOffset, st.FragmentLength);
        var t = Named(name); t.Params["@t"] = type; t.Params["@b"] = body;
        if (create && Rows("SELECT 1 FROM __objects WHERE name=@n", t, out _, out _).Count > 0) throw new Exception($"There is already an object named '{name}' in the database.");
        // ALTER PROCEDURE or ALTER FUNCTION on a name with no saved object creates it here,
        // whereas SQL Server fails with an invalid object name error.
        Run("INSERT OR REPLACE INTO __objects(name, type, body) VALUES (@n, @t, @b)", t);
        lock (defs) defs.Remove(Db.ToLowerInvariant() + "." + name.ToLowerInvariant());
        if (type == "FN" && funcs.Add(name)) RegisterUdf(name);
    }

    TSqlStatement Def(string name)
    {
        var key = Db.ToLowerInvariant() + "." + name.ToLowerInvariant();
        lock (defs) if (defs.TryGetValue(key, out var d)) return d;
        var body = (string)Rows("SELECT body FROM __objects WHERE name=@n AND type <> 'ID'", Named(name), out _, out _).FirstOrDefault()?[0];
        if (body == null) return null;
        var frag = (TSqlScript)new TSql160Parser(true).Parse(new StringReader(body), out _);
        var st = frag.Batches[0].Statements[0];
        lock (defs) defs[key] = st;
        return st;
    }

    public bool IsUserFunction(string name, bool look) => funcs.Contains(name) || look && Def(name) is FunctionStatementBody;

    public string ScalarFunctionCall(Tr tr, string name, List<string> args, out string type)
    {
        var d = Def(name) as FunctionStatementBody ?? throw new Exception($"Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo.{name}\", or the name is ambiguous.");
        if (funcs.Add(name)) RegisterUdf(name);
        type = Types.Of(((ScalarFunctionReturnType)d.ReturnType).DataType);
        if (Types.Kind(type) == "date") type = "datetime";
        while (args.Count < d.Parameters.Count) args.Add("NULL");
        // a body that is only "RETURN expression" without sub-queries is put in place, with the arguments for the parameters
        var body = d.StatementList?.Statements;
        if (body?.Count == 1 && body[0] is BeginEndBlockStatement be) body = be.StatementList.Statements;
        if (body?.Count == 1 && body[0] is ReturnStatement { Expression: { } rx } && !QueryFinder.In(rx))
        {
            var sub = d.Parameters.Select((p, i) => (p, i)).ToDictionary(x => x.p.VariableName.Value, x => (args[x.i], Types.Of(x.p.DataType)), StringComparer.OrdinalIgnoreCase);
            return "(" + new Tr(this, new Frame(null), null, tr.Params) { Subst = sub }.Expr(rx, out _) + ")";
        }
        return Tr.Q(name) + "(" + string.Join(", ", args) + ")";
    }

    class QueryFinder : TSqlFragmentVisitor
    {
        bool found;
        public override void Visit(QueryExpression n) => found = true;
        public static bool In(TSqlFragment f) { var q = new QueryFinder(); f.Accept(q); return q.found; }
    }

    object CallUdf(string name, object[] args)
    {
        var d = (FunctionStatementBody)Def(name);
        var f = new Frame(null, true);
        for (int i = 0; i < d.Parameters.Count; i++) f.Vars[d.Parameters[i].VariableName.Value] = new Var(Types.Of(d.Parameters[i].DataType), i < args.Length ? args[i] : null);
        var rt = Types.Of(((ScalarFunctionReturnType)d.ReturnType).DataType);
        try { ExecList(d.StatementList.Statements, f); }
        catch (Flow fl) when (fl.Kind == "return") { return Fn.Coerce(fl.Value, rt); }
        finally { DropTables(f); }
        return null;
    }

    /// <summary>A table-valued function in FROM: an inline one becomes a sub-query with its arguments in place of its parameters.</summary>
    public (string, List<Col>) TableFunction(Tr outer, string name, List<(string, string)> args)
    {
        var d = Def(name) as FunctionStatementBody ?? throw new Exception($"Invalid object name '{name}'.");
        var sub = new Dictionary<string, (string, string)>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < d.Parameters.Count; i++) sub[d.Parameters[i].VariableName.Value] = i < args.Count ? args[i] : ("NULL", null);
        if (d.ReturnType is SelectFunctionReturnType s)
        {
            var tr = new Tr(this, new Frame(null), null, outer.Params) { Subst = sub };
            return (tr.Select(s.SelectStatement, out var cols), cols);
        }
        if (d.ReturnType is TableValuedFunctionReturnType tv)
        {
            var f = new Frame(null, true);
            for (int i = 0; i < d.Parameters.Count; i++)
                f.Vars[d.Parameters[i].VariableName.Value] = new Var(Types.Of(d.Parameters[i].DataType), Rows("SELECT " + sub[d.Parameters[i].VariableName.Value].Item1, outer, out _, out _)[0][0]);
            var tname = $"{tv.DeclareTableVariableBody.VariableName.Value}#{f.Id}";
            CreateTable("temp." + Tr.Q(tname), tv.DeclareTableVariableBody.Definition, f);
            f.Tables[tv.DeclareTableVariableBody.VariableName.Value] = tname;
            try { ExecList(d.StatementList.Statements, f); } catch (Flow fl) when (fl.Kind == "return") { }
            return ("SELECT * FROM temp." + Tr.Q(tname), Columns("temp.", tname));
        }
        throw Tr.No(d);
    }

    void Execute(ExecuteSpecification spec, Frame f)
    {
        if (spec.ExecutableEntity is ExecutableStringList sl)
        {
            ExecText(string.Concat(sl.Strings.Select(x => Fn.Str(Scalar(x, f, out _)))), new Frame(null, f.Silent));
            return;
        }
        var pr = (ExecutableProcedureReference)spec.ExecutableEntity;
        var name = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
        var args = pr.Parameters.Select(p => (p.Variable?.Name, Scalar(p.ParameterValue, f, out var t), t, p.IsOutput ? (p.ParameterValue as VariableReference)?.Name : null)).ToList();
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            // The second argument, the parameter definition, is ignored: each parameter takes the
            // type of its passed value and OUTPUT parameters are not written back, whereas SQL
            // Server types parameters by that definition and returns outputs.
            foreach (var a in args.Skip(2)) vars[a.Item1] = new Var(a.t, a.Item2);
            ExecText(Fn.Str(args[0].Item2), new Frame(vars, f.Silent));
            return;
        }
        // An sp_ procedure with no saved definition is skipped silently, whereas SQL Server runs
        // its system procedure or reports that it cannot be found.
        if (name.StartsWith("sp_", StringComparison.OrdinalIgnoreCase) && Def(name) == null) return;
        var ret = ExecProc(name, args.Select(a => (a.Item1, a.Item2)).ToList(), f.Silent, out var outs);
        foreach (var a in args.Where(a => a.Item4 != null)) f.Get(a.Item4).Value = Fn.Coerce(outs[a.Item1 ?? ""], f.Get(a.Item4).Type);
        if (spec.Variable != null) f.Get(spec.Variable.Name).Value = ret;
    }

    object ExecProc(string name, List<(string name, object value)> args, bool silent, out Dictionary<string, object> outs)
    {
        var d = Def(name) as ProcedureStatementBody ?? throw new Exception($"Could not find stored procedure '{name}'.");
        var f = new Frame(null, silent);
        for (int i = 0; i < d.Parameters.Count; i++)
        {
            var p = d.Parameters[i]; var pn = p.VariableName.Value;
            int k = args.FindIndex(a => pn.Equals(a.name, StringComparison.OrdinalIgnoreCase));
            object v = k >= 0 ? args[k].value : i < args.Count && args[i].name == null ? args[i].value : p.Value != null ? Scalar(p.Value, f, out _) : null;
            f.Vars[pn] = new Var(Types.Of(p.DataType), v);
        }
        object ret = 0L; var scope = LastIdentity;
        try { ExecList(d.StatementList.Statements, f); }
        catch (Flow fl) when (fl.Kind == "return") { ret = fl.Value ?? 0L; }
        finally { LastIdentity = scope; DropTables(f); }
        outs = f.Vars.ToDictionary(v => v.Key, v => v.Value.Value, StringComparer.OrdinalIgnoreCase);
        return ret;
    }

    public void ExecProcRpc(string proc, List<(string name, object value, string type)> prms)
    {
        try { ExecProc(proc, prms.Select(p => (p.name.Length == 0 ? null : p.name, Fn.Lite(p.value) is DBNull ? null : Fn.Lite(p.value))).ToList(), false, out _); }
        catch (Flow) { }
        catch (Exception e) { LastError = Message(e); tds.Error(LastError); }
    }
}
