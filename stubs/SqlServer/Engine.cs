// Stand-in for SQL Server (not the real product): runs T-SQL batches (parsed by ScriptDom) on SQLite files, one file per database.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

class Var
{
    public string Type; public object Value;
    public Var(string t, object v) { Type = t; Value = Fn.Coerce(Fn.Lite(v) is DBNull ? null : Fn.Lite(v), t); }
}

class Frame
{
    static int next;
    public readonly Dictionary<string, Var> Vars;
    public readonly Dictionary<string, string> Tables = new(StringComparer.OrdinalIgnoreCase);
    public readonly bool Silent; public readonly int Id = Interlocked.Increment(ref next);
    public Frame(Dictionary<string, Var> v, bool silent = false) { Vars = v ?? new(StringComparer.OrdinalIgnoreCase); Silent = silent; }
    public Var Get(string n) => Vars.TryGetValue(n, out var v) ? v : throw new Exception($"Must declare the scalar variable \"{n}\".");
}

/// <summary>RETURN, BREAK and CONTINUE.</summary>
class Flow : Exception { public readonly string Kind; public readonly object Value; public Flow(string k, object v = null) { Kind = k; Value = v; } }

class ColDef { public string Name, Type, Default, Computed; public bool NotNull, Identity; }

partial class Session
{
    readonly Tds tds;
    public string Db = "master";
    string loginDb = "master";
    SqliteConnection C;
    public long? LastIdentity, SessionIdentity; public long RowCount; public int TranCount; public string LastError;
    readonly HashSet<string> attached = new(StringComparer.OrdinalIgnoreCase);
    HashSet<string> funcs = new(StringComparer.OrdinalIgnoreCase);
    static readonly Dictionary<string, TSqlStatement> defs = new();
    static readonly object ddlLock = new();

    public Session(Tds t) { tds = t; }

    // ---- databases ----
    static string FilePath(string db) => Path.Combine(Program.DataDir, db + ".db");
    public static string FindDb(string name)
    {
        if (name.Equals("master", StringComparison.OrdinalIgnoreCase)) return "master";
        return Directory.GetFiles(Program.DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).FirstOrDefault(n => n.Equals(name, StringComparison.OrdinalIgnoreCase));
    }
    static IEnumerable<string> AllDbs() => new[] { "master" }.Concat(Directory.GetFiles(Program.DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).Where(n => !n.Equals("master", StringComparison.OrdinalIgnoreCase)));

    void Open(string db)
    {
        C?.Dispose();
        C = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FilePath(db), Pooling = false, DefaultTimeout = 20 }.ToString());
        C.Open();
        Fn.Register(C);
        C.CreateFunction("objid", (string n) => (long)(uint)n.ToLowerInvariant().Aggregate(2166136261u, (h, ch) => (h ^ ch) * 16777619u) & 0x3FFFFFFF);
        C.CreateFunction("objname", (string n) => n?.Split('.').Last().Trim('[', ']', '"'));
        Run("PRAGMA journal_mode=WAL; CREATE TABLE IF NOT EXISTS __objects(name TEXT PRIMARY KEY COLLATE NOCASE, type TEXT, body TEXT)", null);
        attached.Clear();
        Db = db;
        funcs = new(Rows("SELECT name FROM __objects WHERE type='FN'", null, out _, out _).Select(r => (string)r[0]), StringComparer.OrdinalIgnoreCase);
        foreach (var f in funcs) RegisterUdf(f);
    }

    void RegisterUdf(string name) => C.CreateFunction(name, (object[] a) => CallUdf(name, a), false);

    /// <summary>
    /// A login database that cannot be found falls back to master in this stub, whereas SQL Server
    /// fails the login when the requested database cannot be opened.
    /// </summary>
    public void Login(string db) { loginDb = string.IsNullOrEmpty(db) ? "master" : db; Open(FindDb(loginDb) ?? "master"); }

    public void Reset()
    {
        var old = Db; TranCount = 0;
        Open(FindDb(loginDb) ?? "master");
        tds.ResetAck();
        if (old != Db) tds.EnvChange(1, Db, old);
    }

    void Use(string name)
    {
        var n = FindDb(name) ?? throw new Exception($"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        if (n == Db) return;
        var old = Db; Open(n); tds.EnvChange(1, n, old);
    }

    string Attach(string db)
    {
        if (db == null || db.Equals(Db, StringComparison.OrdinalIgnoreCase)) return "";
        var n = FindDb(db) ?? throw new Exception($"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        if (attached.Add(n)) { using var c = C.CreateCommand(); c.CommandText = $"ATTACH DATABASE @f AS {Tr.Q(n)}"; c.Parameters.AddWithValue("@f", FilePath(n)); c.ExecuteNonQuery(); }
        return Tr.Q(n) + ".";
    }

    // ---- running SQLite ----
    SqliteCommand Cmd(string sql, Tr tr)
    {
        var c = C.CreateCommand(); c.CommandText = sql;
        if (tr != null) foreach (var (k, v) in tr.Params) c.Parameters.AddWithValue(k, v ?? DBNull.Value);
        return c;
    }
    int Run(string sql, Tr tr) { using var c = Cmd(sql, tr); try { return c.ExecuteNonQuery(); } catch { Console.WriteLine("  in SQLite: " + (sql.Length > 500 ? sql[..500] : sql)); throw; } }
    List<object[]> Rows(string sql, Tr tr, out string[] names, out string[] decl)
    {
        using var c = Cmd(sql, tr); using var r = c.ExecuteReader();
        names = Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToArray();
        var rows = new List<object[]>();
        while (r.Read()) { var a = new object[r.FieldCount]; for (int i = 0; i < a.Length; i++) a[i] = r.IsDBNull(i) ? null : r.GetValue(i); rows.Add(a); }
        decl = Enumerable.Range(0, r.FieldCount).Select(i => { try { return r.GetDataTypeName(i); } catch { return null; } }).ToArray();
        return rows;
    }
    object Scalar(ScalarExpression e, Frame f, out string type)
    {
        var tr = new Tr(this, f); var x = tr.Expr(e, out type);
        return Rows("SELECT " + x, tr, out _, out _)[0][0];
    }
    bool Test(BooleanExpression b, Frame f)
    {
        var tr = new Tr(this, f);
        return Convert.ToInt64(Rows($"SELECT CASE WHEN {tr.Bool(b)} THEN 1 ELSE 0 END", tr, out _, out _)[0][0]) == 1;
    }

    // ---- batches ----
    public void ExecBatch(string sql, Dictionary<string, Var> vars)
    {
        var f = new Frame(vars); tryDepth = 0;
        try { ExecText(sql, f); }
        catch (Flow) { }
        catch (Exception e)
        {
            LastError = Message(e); tds.Error(LastError);
        }
        finally
        {
            DropTables(f);
            foreach (var t in dropLater) try { Run($"DROP TABLE IF EXISTS temp.{Tr.Q(t)}", null); } catch (SqliteException) { }
            dropLater.Clear();
        }
    }

    /// <summary>Table variables end with their batch, procedure or function (dropped when the batch ends: no statement runs then).</summary>
    readonly List<string> dropLater = new();
    void DropTables(Frame f) => dropLater.AddRange(f.Tables.Values);

    static string Message(Exception e)
    {
        if (e is not SqliteException s) return e.Message;
        var m = s.Message.Replace("SQLite Error " + s.SqliteErrorCode + ": ", "").Trim('\'', '.', ' ');
        m = System.Text.RegularExpressions.Regex.Replace(m, @"^no such column: ""?([^"" ]+)""?.*$", "Invalid column name '$1'.");
        m = System.Text.RegularExpressions.Regex.Replace(m, @"^NOT NULL constraint failed: (.+)\.(.+)$", "Cannot insert the value NULL into column '$2', table '$1'; column does not allow nulls.");
        return System.Text.RegularExpressions.Regex.Replace(m, @"^UNIQUE constraint failed: (.+?)\.", "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key in object '$1'. Columns: ");
    }

    void ExecText(string sql, Frame f)
    {
        var frag = new TSql160Parser(true).Parse(new StringReader(sql), out var errs);
        if (errs.Count > 0) throw new Exception(errs[0].Message);
        foreach (var b in ((TSqlScript)frag).Batches) ExecList(b.Statements, f, sql);
    }

    int tryDepth;
    /// <summary>Runs statements; as in SQL Server, an error ends its statement and the batch goes on (outside TRY and functions).</summary>
    void ExecList(IList<TSqlStatement> l, Frame f, string text = null)
    {
        foreach (var s in l)
        {
            if (tryDepth > 0 || f.Silent) { Exec(s, f, text); continue; }
            try { Exec(s, f, text); }
            catch (Exception e) when (e is not Flow) { LastError = Message(e); tds.Error(LastError); }
        }
    }

    void Done(Frame f, long n) { RowCount = n; if (!f.Silent) tds.StatementDone(n); }

    void Exec(TSqlStatement st, Frame f, string text)
    {
        switch (st)
        {
            case SelectStatement s: Select(s, f); break;
            case InsertStatement s: Insert(s.InsertSpecification, s.WithCtesAndXmlNamespaces, f); break;
            case UpdateStatement s: Update(s.UpdateSpecification, s.WithCtesAndXmlNamespaces, f); break;
            case DeleteStatement s: Delete(s.DeleteSpecification, s.WithCtesAndXmlNamespaces, f); break;
            case DeclareVariableStatement d:
                foreach (var v in d.Declarations)
                    f.Vars[v.VariableName.Value] = new Var(Types.Of(v.DataType), v.Value == null ? null : Scalar(v.Value, f, out _));
                break;
            case DeclareTableVariableStatement d:
            {
                var name = $"{d.Body.VariableName.Value}#{f.Id}";
                CreateTable("temp." + Tr.Q(name), d.Body.Definition, f);
                f.Tables[d.Body.VariableName.Value] = name;
                break;
            }
            case SetVariableStatement s:
            {
                var v = f.Get(s.Variable.Name);
                var tr = new Tr(this, f); var x = tr.Expr(s.Expression, out _);
                if (s.AssignmentKind != AssignmentKind.Equals)
                    x = tr.Expr(new BinaryExpression { FirstExpression = s.Variable, SecondExpression = new ParenthesisExpression { Expression = s.Expression }, BinaryExpressionType = s.AssignmentKind switch { AssignmentKind.AddEquals => BinaryExpressionType.Add, AssignmentKind.SubtractEquals => BinaryExpressionType.Subtract, AssignmentKind.MultiplyEquals => BinaryExpressionType.Multiply, _ => BinaryExpressionType.Divide } }, out _);
                v.Value = Fn.Coerce(Rows("SELECT " + x, tr, out _, out _)[0][0], v.Type);
                break;
            }
            case IfStatement s:
                if (Test(s.Predicate, f)) Exec(s.ThenStatement, f, text);
                else if (s.ElseStatement != null) Exec(s.ElseStatement, f, text);
                break;
            case WhileStatement w:
                for (int guard = 0; Test(w.Predicate, f); guard++)
                {
                    try { Exec(w.Statement, f, text); }
                    catch (Flow fl) when (fl.Kind == "break") { break; }
                    catch (Flow fl) when (fl.Kind == "continue") { }
                }
                break;
            case BreakStatement: throw new Flow("break");
            case ContinueStatement: throw new Flow("continue");
            case BeginEndBlockStatement b: ExecList(b.StatementList.Statements, f, text); break;
            case TryCatchStatement t:
                try { tryDepth++; ExecList(t.TryStatements.Statements, f, text); }
                catch (Exception e) when (e is not Flow) { tryDepth--; LastError = Message(e); ExecList(t.CatchStatements.Statements, f, text); tryDepth++; }
                finally { tryDepth--; }
                break;
            case ReturnStatement r: throw new Flow("return", r.Expression == null ? null : Scalar(r.Expression, f, out _));
            // Only the message text is used: the error number and state given to THROW are
            // ignored, unlike SQL Server, which raises the error with them; a bare THROW reuses
            // the last error text here even outside a CATCH block, where SQL Server rejects it.
            case ThrowStatement t: throw new Exception(t.Message == null ? LastError : Fn.Str(Scalar(t.Message, f, out _)));
            case RaiseErrorStatement r:
            {
                var msg = Fn.Str(Scalar(r.FirstParameter, f, out _));
                // Only the first argument's text is kept: substitution arguments are not formatted
                // into it, the state is ignored, and severity 10 or lower sends nothing, whereas
                // SQL Server formats the text and returns low-severity errors to the client as
                // informational messages.
                if (Convert.ToInt64(Fn.Num(Scalar(r.SecondParameter, f, out _))) > 10) throw new Exception(msg);
                break;
            }
            // PRINT returns nothing here; SQL Server sends its text to the client as an
            // informational message.
            case PrintStatement: break;
            case UseStatement u: Use(u.DatabaseName.Value); break;
            case CreateDatabaseStatement c:
                lock (ddlLock)
                {
                    if (FindDb(c.DatabaseName.Value) != null) throw new Exception($"Database '{c.DatabaseName.Value}' already exists. Choose a different database name.");
                    using (var n = new SqliteConnection($"Data Source={FilePath(c.DatabaseName.Value)};Pooling=False")) { n.Open(); using var cmd = n.CreateCommand(); cmd.CommandText = "PRAGMA journal_mode=WAL; CREATE TABLE __objects(name TEXT PRIMARY KEY COLLATE NOCASE, type TEXT, body TEXT)"; cmd.ExecuteNonQuery(); }
                }
                break;
            case RestoreStatement r when r.Kind == RestoreStatementKind.Database:
            {
                var path = Fn.Str(Scalar(r.Devices[0].PhysicalDevice, f, out _));
                var n = FindDb(r.DatabaseName.Value) ?? r.DatabaseName.Value;
                if (n == Db) Use("master");
                if (attached.Remove(n)) Run($"DETACH DATABASE {Tr.Q(n)}", null);
                foreach (var x in new[] { "", "-wal", "-shm" }) File.Delete(FilePath(n) + x);
                File.Copy(path, FilePath(n));
                break;
            }
            case DropDatabaseStatement d:
                foreach (var db in d.Databases)
                {
                    var n = FindDb(db.Value);
                    if (n == null) { if (d.IsIfExists) continue; throw new Exception($"Cannot drop the database '{db.Value}', because it does not exist or you do not have permission."); }
                    // Dropping the current database switches this session to master and then
                    // deletes the files, whereas SQL Server refuses to drop a database that is in
                    // use.
                    if (n == Db) Use("master");
                    if (attached.Remove(n)) Run($"DETACH DATABASE {Tr.Q(n)}", null);
                    foreach (var x in new[] { "", "-wal", "-shm" }) File.Delete(FilePath(n) + x);
                }
                break;
            case CreateTableStatement c:
            {
                var n = c.SchemaObjectName;
                var name = n.BaseIdentifier.Value;
                CreateTable(Attach(n.DatabaseIdentifier?.Value) + (name.StartsWith('#') ? "temp." : "") + Tr.Q(name), c.Definition, f);
                break;
            }
            case AlterTableAddTableElementStatement a: AlterAdd(a); break;
            case AlterTableAlterColumnStatement a:
                Rebuild(a.SchemaObjectName.BaseIdentifier.Value, cols =>
                {
                    var c = cols.First(x => x.Name.Equals(a.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase));
                    if (a.DataType != null) c.Type = Types.Of(a.DataType);
                    if (a.AlterTableAlterColumnOption == AlterTableAlterColumnOption.Null) c.NotNull = false;
                    if (a.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NotNull) c.NotNull = true;
                });
                break;
            case AlterTableDropTableElementStatement a:
                // Only column drops are carried out; constraints named in ALTER TABLE ... DROP are
                // skipped silently here, while SQL Server drops them.
                foreach (var el in a.AlterTableDropTableElements.Where(e => e.TableElementType == TableElementType.Column))
                    Run($"ALTER TABLE {Tr.Q(a.SchemaObjectName.BaseIdentifier.Value)} DROP COLUMN {Tr.Q(el.Name.Value)}", null);
                break;
            case CreateIndexStatement c when c.FilterPredicate == null:
                // IF NOT EXISTS lets a repeated index name pass silently, and an index with a
                // WHERE filter falls through to the ignored statements below, whereas SQL Server
                // rejects a duplicate index name and builds filtered indexes.
                Run($"CREATE {(c.Unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS {Tr.Q(c.OnName.BaseIdentifier.Value + "_" + c.Name.Value)} ON {Tr.Q(c.OnName.BaseIdentifier.Value)} ({string.Join(",", c.Columns.Select(x => Tr.Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value)))})", null);
                break;
            case DropTableStatement d:
                foreach (var o in d.Objects) Run($"DROP TABLE {(d.IsIfExists ? "IF EXISTS " : "")}{Attach(o.DatabaseIdentifier?.Value)}{(o.BaseIdentifier.Value.StartsWith('#') ? "temp." : "")}{Tr.Q(o.BaseIdentifier.Value)}", null);
                break;
            case TruncateTableStatement t: Run($"DELETE FROM {Tr.Q(t.TableName.BaseIdentifier.Value)}", null); break;
            case ProcedureStatementBody p: SaveObject(p.ProcedureReference.Name.BaseIdentifier.Value, "P", st, text, p is CreateProcedureStatement); break;
            case FunctionStatementBody fb: SaveObject(fb.Name.BaseIdentifier.Value, fb.ReturnType is ScalarFunctionReturnType ? "FN" : "TF", st, text, fb is CreateFunctionStatement); break;
            case ViewStatementBody v:
            {
                var name = v.SchemaObjectName.BaseIdentifier.Value;
                var sql = new Tr(this, f).Select(v.SelectStatement, out _);
                if (v is not CreateViewStatement) Run($"DROP VIEW IF EXISTS {Tr.Q(name)}", null);
                Run($"CREATE VIEW {Tr.Q(name)} AS {sql}", null);
                break;
            }
            case DropObjectsStatement d when d is DropProcedureStatement or DropFunctionStatement or DropViewStatement:
                foreach (var o in d.Objects)
                {
                    var name = o.BaseIdentifier.Value;
                    // DROP VIEW never fails here for a missing view, with or without IF EXISTS,
                    // whereas SQL Server raises an error when the view does not exist.
                    if (d is DropViewStatement) Run($"DROP VIEW IF EXISTS {Tr.Q(name)}", null);
                    else if (Run("DELETE FROM __objects WHERE name=@n AND type <> 'ID'", Named(name)) == 0 && !d.IsIfExists) throw new Exception($"Cannot drop '{name}', because it does not exist or you do not have permission.");
                    lock (defs) defs.Remove(Db.ToLowerInvariant() + "." + name.ToLowerInvariant());
                }
                break;
            // SQLite attaches no database inside a transaction: attach the others first, so that the transaction may name them
            case BeginTransactionStatement: if (TranCount++ == 0) { foreach (var d in AllDbs()) try { Attach(d); } catch (SqliteException) { attached.Remove(d); } Run("BEGIN", null); } break;
            // COMMIT or ROLLBACK with no open transaction does nothing in this stub; SQL Server
            // raises an error for either.
            case CommitTransactionStatement: if (TranCount > 0 && --TranCount == 0) Run("COMMIT", null); break;
            case RollbackTransactionStatement: if (TranCount > 0) { TranCount = 0; Run("ROLLBACK", null); } break;
            case ExecuteStatement e: Execute(e.ExecuteSpecification, f); break;
            case BackupDatabaseStatement b:
            {
                var path = Fn.Str(Scalar(b.Devices[0].PhysicalDevice, f, out _));
                var schema = Attach(b.DatabaseName.Value);
                // The backup is a SQLite copy of the database file made by VACUUM INTO, and any
                // existing file at the path is deleted first, whereas SQL Server writes its own
                // backup format and by default appends to an existing backup file.
                File.Delete(path);
                var t = Named(path); Run($"VACUUM {(schema.Length > 0 ? schema.TrimEnd('.') : "main")} INTO @n", t);
                break;
            }
            // These statements are accepted and have no effect here, so SET ROWCOUNT, SET
            // IDENTITY_INSERT, permissions, logins, users, roles, schemas and statistics change
            // nothing, unlike in SQL Server.
            case SetVariableStatement or PredicateSetStatement or SetIdentityInsertStatement or SetOnOffStatement or SetRowCountStatement
                or SetTransactionIsolationLevelStatement or AlterDatabaseStatement or AlterDatabaseSetStatement or CreateLoginStatement or AlterLoginStatement
                or CreateUserStatement or AlterUserStatement or AlterAuthorizationStatement or AlterTableConstraintModificationStatement or CreateIndexStatement
                or AlterIndexStatement or DropIndexStatement or CreateStatisticsStatement or UpdateStatisticsStatement or AlterTableSetStatement or CheckpointStatement
                or DbccStatement or SetCommandStatement or AlterRoleStatement or CreateRoleStatement or AlterServerConfigurationStatement or CreateSchemaStatement or GrantStatement or DenyStatement or RevokeStatement: break;
            default: throw Tr.No(st);
        }
    }

    Tr Named(string name) { var t = new Tr(this, new Frame(null)); t.Params["@n"] = name; return t; }

    // ---- SELECT / INSERT / UPDATE / DELETE ----
    void Select(SelectStatement s, Frame f)
    {
        var tr = new Tr(this, f);
        var sql = tr.Select(s, out var cols);
        if (s.Into != null)
        {
            var n = s.Into.BaseIdentifier.Value;
            var t = Attach(s.Into.DatabaseIdentifier?.Value) + (n.StartsWith('#') ? "temp." : "") + Tr.Q(n);
            Run($"CREATE TABLE {t} ({string.Join(", ", cols.Select((c, i) => Tr.Q(c.Name.Length > 0 ? c.Name : "c" + i) + " " + (c.Type ?? "")))})", null);
            Done(f, Run($"INSERT INTO {t} {sql}", tr));
            return;
        }
        var rows = Rows(sql, tr, out var names, out var decl);
        if (tr.Assign.Count > 0)
        {
            if (rows.Count > 0) for (int i = 0; i < tr.Assign.Count; i++) { var v = f.Get(tr.Assign[i].var); v.Value = Fn.Coerce(rows[^1][i], v.Type); }
            RowCount = rows.Count;
            return;
        }
        if (f.Silent) return;
        var types = new string[names.Length];
        for (int i = 0; i < types.Length; i++)
        {
            types[i] = i < cols.Count ? cols[i].Type : null;
            types[i] ??= Types.FromDecl(decl[i] == "decimal" ? "decimal(18,2)" : decl[i] == "REAL" ? null : decl[i]) ?? Types.OfValue(rows.Select(r => r[i]).FirstOrDefault(v => v != null)) ?? "int";
            // A date column is reported as datetime here, whereas SQL Server describes it as date
            // in the result metadata.
            if (Types.Kind(types[i]) == "date") types[i] = "datetime";
            if (i < cols.Count) names[i] = cols[i].Name;
        }
        RowCount = rows.Count;
        tds.Result(names, types, rows);
    }

    (string sql, string table, List<Col> cols) Target(TableReference t, Frame f)
    {
        if (t is VariableTableReference v) { var (s, c) = TableVar(f, v.Variable.Name); return (s, s, c); }
        var n = ((NamedTableReference)t).SchemaObject;
        var (sql, cols) = TableSql(n.DatabaseIdentifier?.Value, null, n.BaseIdentifier.Value);
        return (sql, n.BaseIdentifier.Value, cols);
    }

    void Insert(InsertSpecification s, WithCtesAndXmlNamespaces w, Frame f)
    {
        var tr = new Tr(this, f);
        var (target, table, tcols) = Target(s.Target, f);
        var with = tr.Ctes(w);
        var cols = s.Columns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).ToList();
        var idc = IdentityCol(table);
        if (cols.Count == 0) cols = tcols.Where(c => !c.Name.Equals(idc, StringComparison.OrdinalIgnoreCase)).Select(c => c.Name).ToList();
        var types = cols.Select(c => tcols.FirstOrDefault(x => x.Name.Equals(c, StringComparison.OrdinalIgnoreCase))?.Type).ToList();
        string src;
        switch (s.InsertSource)
        {
            case ValuesInsertSource v when v.IsDefaultValues: src = "DEFAULT VALUES"; cols.Clear(); break;
            case ValuesInsertSource v:
                src = "VALUES " + string.Join(", ", v.RowValues.Select(r => "(" + string.Join(", ", r.ColumnValues.Select((x, i) => Conv(tr.Expr(x, out var xt), xt, i < types.Count ? types[i] : null))) + ")"));
                break;
            case SelectInsertSource q: src = tr.Query(q.Select, out _); if (src.StartsWith("WITH") && with.Length > 0) throw Tr.No(q); break;
            default: throw Tr.No(s.InsertSource);
        }
        var sql = with + $"INSERT INTO {target} " + (cols.Count > 0 ? "(" + string.Join(", ", cols.Select(Tr.Q)) + ") " : "") + src;
        long n;
        if (s.OutputClause != null) { n = Output(sql, tr, s.OutputClause, f, tcols); }
        else n = Run(sql, tr);
        if (n > 0 && idc != null) LastIdentity = SessionIdentity = (long)Rows("SELECT last_insert_rowid()", null, out _, out _)[0][0];
        Done(f, n);
    }

    static string Conv(string x, string from, string to) =>
        to == null || from == to ? x : Types.IsDate(to) && !Types.IsDate(from) ? $"todate({x})" : Types.Kind(to) == "bit" && Types.Kind(from) != "bit" ? $"tobit({x})" : x;

    long Output(string sql, Tr tr, OutputClause o, Frame f, List<Col> tcols)
    {
        var names = new List<string>(); var types = new List<string>(); var items = new List<string>();
        foreach (var el in o.SelectColumns)
        {
            if (el is SelectScalarExpression { Expression: ColumnReferenceExpression c } se)
            {
                var col = c.MultiPartIdentifier.Identifiers.Last().Value;
                items.Add(Tr.Q(col)); names.Add(se.ColumnName?.Value ?? col);
                types.Add(tcols.FirstOrDefault(x => x.Name.Equals(col, StringComparison.OrdinalIgnoreCase))?.Type ?? "int");
            }
            else throw Tr.No(el);
        }
        var rows = Rows(sql + " RETURNING " + string.Join(", ", items), tr, out _, out _);
        if (!f.Silent) tds.Result(names, types, rows);
        return rows.Count;
    }

    /// <summary>Finds the table that an UPDATE/DELETE with FROM names as its target (by alias or name).</summary>
    static NamedTableReference FindRef(TableReference t, string name) => t switch
    {
        NamedTableReference n when (n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value).Equals(name, StringComparison.OrdinalIgnoreCase) => n,
        JoinTableReference j => FindRef(j.FirstTableReference, name) ?? FindRef(j.SecondTableReference, name),
        JoinParenthesisTableReference p => FindRef(p.Join, name),
        _ => null
    };

    /// <summary>Common part of UPDATE and DELETE: the target, and with FROM a "rowid IN (...)" filter.</summary>
    (string target, string filter, Tr tr, string from, string where, string rowid, List<Col> cols) Dml(TableReference target, FromClause from, WhereClause where, TopRowFilter top, WithCtesAndXmlNamespaces w, Frame f)
    {
        var tr = new Tr(this, f);
        var with = tr.Ctes(w);
        var tname = (target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value;
        var r = from == null ? null : from.TableReferences.Select(x => FindRef(x, tname)).FirstOrDefault(x => x != null);
        if (from == null || r == null)
        {
            var (tsql, _, cols) = Target(target, f);
            var alias = (target as NamedTableReference)?.Alias?.Value;
            tr.AddSource(alias ?? tname ?? tsql, cols);
            var fr = from == null ? null : string.Join(", ", from.TableReferences.Select(tr.Table));
            var wh = where == null ? null : tr.Bool(where.SearchCondition);
            string filter = fr != null ? $" WHERE EXISTS (SELECT 1 FROM {fr}{(wh != null ? " WHERE " + wh : "")})" : wh != null ? " WHERE " + wh : "";
            if (top != null) filter = $" WHERE rowid IN (SELECT rowid FROM {tsql}{filter} LIMIT {tr.Expr(top.Expression, out _)})";
            return (tsql + (alias != null ? " AS " + Tr.Q(alias) : ""), filter, tr, fr, wh, fr != null ? "" : null, cols);
        }
        else
        {
            var fr = string.Join(", ", from.TableReferences.Select(tr.Table));
            var wh = where == null ? null : tr.Bool(where.SearchCondition);
            var al = Tr.Q(r.Alias?.Value ?? r.SchemaObject.BaseIdentifier.Value);
            var (tsql, _, cols) = Target(r, f);
            var filter = $" WHERE rowid IN ({with}SELECT {al}.rowid FROM {fr}{(wh != null ? " WHERE " + wh : "")}{(top != null ? " LIMIT " + tr.Expr(top.Expression, out _) : "")})";
            return (tsql + " AS \"__t\"", filter, tr, fr, wh, al, cols);
        }
    }

    void Update(UpdateSpecification u, WithCtesAndXmlNamespaces w, Frame f)
    {
        var (target, filter, tr, from, where, rowid, tcols) = Dml(u.Target, u.FromClause, u.WhereClause, u.TopRowFilter, w, f);
        var cols = new List<string>(); var vals = new List<string>();
        foreach (var sc in u.SetClauses)
        {
            if (sc is not AssignmentSetClause a || a.Column == null) throw Tr.No(sc);
            var col = a.Column.MultiPartIdentifier.Identifiers.Last().Value;
            var x = Conv(tr.Expr(a.NewValue, out var xt), xt, tcols.FirstOrDefault(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase))?.Type);
            if (a.AssignmentKind != AssignmentKind.Equals) x = Tr.Q(col) + (a.AssignmentKind switch { AssignmentKind.AddEquals => " + ", AssignmentKind.SubtractEquals => " - ", AssignmentKind.MultiplyEquals => " * ", _ => " / " }) + "(" + x + ")";
            cols.Add(Tr.Q(col)); vals.Add(x);
        }
        string set = rowid == null
            ? string.Join(", ", cols.Select((c, i) => c + " = " + vals[i]))
            : $"({string.Join(", ", cols)}) = (SELECT {string.Join(", ", vals)} FROM {from} WHERE {(rowid.Length > 0 ? rowid + ".rowid = \"__t\".rowid" : "1")}{(where != null ? " AND (" + where + ")" : "")})";
        Done(f, Run($"UPDATE {target} SET {set}{filter}", tr));
    }

    void Delete(DeleteSpecification d, WithCtesAndXmlNamespaces w, Frame f)
    {
        var (target, filter, tr, _, _, _, _) = Dml(d.Target, d.FromClause, d.WhereClause, d.TopRowFilter, w, f);
        Done(f, Run($"DELETE FROM {target}{filter}", tr));
    }
}
