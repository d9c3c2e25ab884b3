// stubs/SqlServer: the stand-in's state, kept in memory, and the statements that it answers.
// Every answer is computed from this state; a statement it does not know gets an error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SqlServer
{
    class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    class ResultSet
    {
        public List<string> Columns;
        public List<string[]> Rows = new List<string[]>();
        public ResultSet(params string[] columns) { Columns = columns.ToList(); }
    }

    class Result
    {
        public List<ResultSet> Sets = new List<ResultSet>();
        public long Count;
        public bool UseDatabase;
    }

    /// <summary>A table (U), view (V) or procedure (P) of a database.</summary>
    class DbObject
    {
        public string Type, Name, Text;
        public DateTime Created = DateTime.Now;
        public List<string> Columns = new List<string>();
        public List<string[]> Rows = new List<string[]>();
    }

    class Database
    {
        public string Name;
        public DateTime Created = DateTime.Now;
        public int Size = 128;
        public Dictionary<string, DbObject> Objects = new Dictionary<string, DbObject>(StringComparer.OrdinalIgnoreCase);
        public string FileName { get { return @"C:\Data\" + Name + ".mdf"; } }
    }

    class Login
    {
        public string Name, DbName = "master", Language = "us_english";
        public DateTime Created = DateTime.Now;
    }

    class Token
    {
        public char Kind; // i word, q [quoted] or "quoted" name, s string, n number, p @parameter, o other
        public string Text;
        public int Pos;
        public bool Is(string word) { return Kind == 'i' && Text.Equals(word, StringComparison.OrdinalIgnoreCase); }
    }

    class Engine
    {
        static readonly string[] FixedDatabaseRoles = { "db_accessadmin", "db_backupoperator", "db_datareader", "db_datawriter",
            "db_ddladmin", "db_denydatareader", "db_denydatawriter", "db_owner", "db_securityadmin", "public" };
        static readonly string[,] FixedServerRoles = { { "bulkadmin", "Bulk Insert Administrators" }, { "dbcreator", "Database Creators" },
            { "diskadmin", "Disk Administrators" }, { "processadmin", "Process Administrators" }, { "securityadmin", "Security Administrators" },
            { "serveradmin", "Server Administrators" }, { "setupadmin", "Setup Administrators" }, { "sysadmin", "System Administrators" } };
        static readonly Dictionary<string, string> Languages = new Dictionary<string, string> { { "us_english", "English" } };

        readonly Dictionary<string, Database> databases = new Dictionary<string, Database>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Login> logins = new Dictionary<string, Login>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> devices = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        List<Token> tokens;
        int at;
        string sql;
        Dictionary<string, string> parameters;

        public Engine()
        {
            foreach (string name in new[] { "master", "model", "msdb", "tempdb" })
                databases[name] = new Database { Name = name };
            logins["sa"] = new Login { Name = "sa" };
        }

        public Result CallProc(Session session, string name, List<string> values)
        {
            Result result = new Result();
            string arg = values.Count > 0 ? values[0] ?? "" : "";
            switch (name.ToLowerInvariant())
            {
                // Takes only the login name and ignores further arguments such as a password or
                // default database, which SQL Server's sp_addlogin accepts and applies.
                case "sp_addlogin":
                    if (arg.Trim() == "")
                        throw new SqlError(15006, "'" + arg + "' is not a valid name because it contains invalid characters.");
                    if (logins.ContainsKey(arg))
                        throw new SqlError(15025, "The server principal '" + arg + "' already exists.");
                    logins[arg] = new Login { Name = arg };
                    break;
                case "sp_droplogin":
                    if (!logins.Remove(arg))
                        throw new SqlError(15007, "'" + arg + "' is not a valid login or you do not have permission.");
                    break;
                // The first value, the device type, is never checked here, while SQL Server's
                // sp_addumpdevice accepts only known device types such as disk.
                case "sp_addumpdevice":
                    string device = values.Count > 1 ? values[1] ?? "" : "";
                    if (device == "" || values.Count < 3)
                        throw new SqlError(15044, "Device type, logical name and physical name must be given.");
                    if (devices.ContainsKey(device))
                        throw new SqlError(15026, "Logical device '" + device + "' already exists.");
                    devices[device] = values[2];
                    break;
                case "sp_helptext":
                    DbObject module;
                    if (!Db(session.Database).Objects.TryGetValue(arg, out module) || module.Type == "U")
                        throw new SqlError(15009, "The object '" + arg + "' does not exist in database '" + session.Database + "' or is invalid for this operation.");
                    ResultSet text = new ResultSet("Text");
                    for (int start = 0, end; start < module.Text.Length; start = end)
                    {
                        end = module.Text.IndexOf('\n', start) + 1;
                        if (end == 0)
                            end = module.Text.Length;
                        text.Rows.Add(new[] { module.Text.Substring(start, end - start) });
                    }
                    result.Sets.Add(text);
                    break;
                default:
                    throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            }
            return result;
        }

        public Result Execute(Session session, string text, Dictionary<string, string> prms)
        {
            sql = text;
            parameters = prms ?? new Dictionary<string, string>();
            tokens = Tokenize(text);
            at = 0;
            Result result = new Result();
            if (tokens.Count == 0)
                return result;
            // Runs a single statement per call, and only USE passes the rest of the text on,
            // unlike SQL Server, which runs every statement of a batch.
            Token first = Next();
            if (first.Is("select"))
                result.Sets.Add(Select(session));
            else if (first.Is("use"))
            {
                // use db, then the rest of the batch (if any) runs in that database
                Database db = Db(Name()[0]);
                if (Peek(";"))
                    at++;
                session.Database = db.Name;
                if (at < tokens.Count)
                    result = Execute(session, text.Substring(tokens[at].Pos), prms);
                result.UseDatabase = true;
            }
            else if (first.Is("create"))
                Create(session, result);
            else if (first.Is("drop"))
                Drop(session);
            else if (first.Is("insert"))
                result.Count = Insert(session);
            else if (first.Is("backup"))
                Backup();
            else if (first.Is("exec") || first.Is("execute") || first.Text.StartsWith("sp_", StringComparison.OrdinalIgnoreCase))
            {
                string proc = first.Kind == 'i' && first.Text.StartsWith("sp_", StringComparison.OrdinalIgnoreCase) ? first.Text : Name()[0];
                List<string> values = new List<string>();
                while (at < tokens.Count)
                {
                    values.Add(Value());
                    if (at < tokens.Count)
                        Expect(",");
                }
                return CallProc(session, proc, values);
            }
            else
                throw Syntax(first);
            return result;
        }

        ResultSet Select(Session session)
        {
            HashSet<string> words = new HashSet<string>(tokens.Where(t => t.Kind == 'i').Select(t => t.Text.ToLowerInvariant()));
            ResultSet set;
            // The answer is chosen by which catalog name appears anywhere in the statement, with
            // fixed columns; the select list and WHERE text are ignored apart from the @name or
            // @type parameters, unlike SQL Server, which evaluates the query as written.
            if (words.Contains("sysaltfiles"))
            {
                set = new ResultSet("name", "createddate", "", "filename", "");
                Database db;
                if (databases.TryGetValue(Param("@name"), out db))
                    set.Rows.Add(new[] { db.Name, Date(db.Created), (db.Size * 10).ToString(), db.FileName, "PRIMARY" });
            }
            else if (words.Contains("sysdatabases"))
            {
                bool details = words.Contains("filename");
                set = details ? new ResultSet("name", "createdate", "filename") : new ResultSet("name");
                foreach (Database db in databases.Values.OrderBy(d => d.Name, StringComparer.OrdinalIgnoreCase))
                    set.Rows.Add(details ? new[] { db.Name, Date(db.Created), db.FileName } : new[] { db.Name });
            }
            else if (words.Contains("syslanguages"))
            {
                bool one = parameters.ContainsKey("@name");
                set = new ResultSet("name", one ? "isntname" : "Type", "createdate", "dbname", "alias");
                foreach (Login l in logins.Values.OrderBy(l => l.Name, StringComparer.OrdinalIgnoreCase))
                    if (!one || l.Name.Equals(Param("@name"), StringComparison.OrdinalIgnoreCase))
                        set.Rows.Add(new[] { l.Name, one ? "0" : "Statndard", Date(l.Created), l.DbName, Languages[l.Language] });
            }
            else if (words.Contains("spt_values"))
            {
                set = new ResultSet("Name", "Full Name");
                for (int i = 0; i < FixedServerRoles.GetLength(0); i++)
                    set.Rows.Add(new[] { FixedServerRoles[i, 0], FixedServerRoles[i, 1] });
            }
            else if (words.Contains("sysobjects"))
            {
                set = new ResultSet("Name", "Name", "Type", "createdate");
                foreach (DbObject o in CatalogDb(session, "sysobjects").Objects.Values.Where(o => o.Type == Param("@type")))
                    set.Rows.Add(new[] { o.Name, "dbo", "User", Date(o.Created) });
            }
            else if (words.Contains("sysusers"))
            {
                Database db = CatalogDb(session, "sysusers");
                if (words.Contains("issqlrole"))
                {
                    set = new ResultSet("Name", "Type");
                    foreach (string role in FixedDatabaseRoles)
                        set.Rows.Add(new[] { role, "Standard" });
                }
                else
                {
                    set = new ResultSet("Name", "Login Name", "createdate");
                    set.Rows.Add(new[] { "dbo", "sa", Date(db.Created) });
                    set.Rows.Add(new[] { "guest", null, Date(db.Created) });
                }
            }
            else if (words.Contains("sysdevices"))
            {
                set = new ResultSet("name");
                string path;
                if (devices.TryGetValue(Param("@name"), out path))
                    set.Rows.Add(new[] { Param("@name") });
            }
            else
            {
                // Only SELECT * FROM one table is understood here; SQL Server also accepts column
                // lists, filters, joins and the rest of the SELECT grammar.
                Expect("*");
                ExpectWord("from");
                DbObject table = Object(session, Name(), "U");
                End();
                set = new ResultSet(table.Columns.ToArray());
                set.Rows.AddRange(table.Rows);
            }
            return set;
        }

        void Create(Session session, Result result)
        {
            Token what = Next();
            if (what.Is("database"))
            {
                string name = DatabaseName();
                if (databases.ContainsKey(name))
                    throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
                databases[name] = new Database { Name = name };
                return;
            }
            string type = ObjectType(what);
            Database db;
            string objectName = Resolve(session, CurrentDatabaseOnly("CREATE", what, type, Name()), out db);
            if (db.Objects.ContainsKey(objectName))
                throw new SqlError(2714, "There is already an object named '" + objectName + "' in the database.");
            DbObject created = new DbObject { Type = type, Name = objectName, Text = sql.Substring(tokens[0].Pos).Trim() };
            if (type == "U")
            {
                // create table t (column type ..., ...): the first word of each part names a column
                Expect("(");
                int depth = 1;
                bool start = true;
                while (depth > 0)
                {
                    Token t = Next();
                    // Only the column names are kept; data types, NULL rules and constraints are
                    // skipped, so later inserts are never checked against them as SQL Server would
                    // check them.
                    if (start && !(t.Is("constraint") || t.Is("primary") || t.Is("foreign") || t.Is("unique") || t.Is("check")))
                        created.Columns.Add(t.Text);
                    start = false;
                    if (t.Text == "(" && t.Kind == 'o') depth++;
                    if (t.Text == ")" && t.Kind == 'o') depth--;
                    if (t.Text == "," && t.Kind == 'o' && depth == 1) start = true;
                }
                End();
            }
            else if (!tokens.Skip(at).Any(t => t.Is("as")))
                throw Syntax(tokens[tokens.Count - 1]);
            db.Objects[objectName] = created;
        }

        void Drop(Session session)
        {
            Token what = Next();
            if (what.Is("database"))
            {
                string name = DatabaseName();
                // Any database can be dropped here, master included; SQL Server refuses to drop a
                // system database or one that is in use.
                if (!databases.Remove(name))
                    throw new SqlError(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
                return;
            }
            string type = ObjectType(what);
            List<string> parts = CurrentDatabaseOnly("DROP", what, type, Name());
            End();
            Database db;
            DbObject dropped;
            string name2 = Resolve(session, parts, out db);
            if (!db.Objects.TryGetValue(name2, out dropped) || dropped.Type != type)
                throw new SqlError(3701, "Cannot drop the " + what.Text.ToLowerInvariant() + " '" + string.Join(".", parts) + "', because it does not exist or you do not have permission.");
            db.Objects.Remove(name2);
        }

        int Insert(Session session)
        {
            ExpectWord("into");
            DbObject table = Object(session, Name(), "U");
            List<string> columns = table.Columns;
            if (Peek("("))
            {
                Next();
                columns = new List<string>();
                do
                    columns.Add(Name()[0]);
                while (Next().Text == ",");
                foreach (string c in columns)
                    if (!table.Columns.Contains(c, StringComparer.OrdinalIgnoreCase))
                        throw new SqlError(207, "Invalid column name '" + c + "'.");
            }
            ExpectWord("values");
            int count = 0;
            List<string[]> rows = new List<string[]>();
            do
            {
                Expect("(");
                string[] row = new string[table.Columns.Count];
                int i = 0;
                do
                {
                    string value = Value();
                    if (i >= columns.Count)
                        throw new SqlError(213, "Column name or number of supplied values does not match table definition.");
                    // Values are stored as text, and columns left out of the list stay null rather
                    // than taking defaults, unlike SQL Server, which converts to each column's
                    // type and applies defaults.
                    row[table.Columns.FindIndex(c => c.Equals(columns[i], StringComparison.OrdinalIgnoreCase))] = value;
                    i++;
                }
                while (Next().Text == ",");
                if (i != columns.Count)
                    throw new SqlError(213, "Column name or number of supplied values does not match table definition.");
                rows.Add(row);
                count++;
            }
            while (at < tokens.Count && Next().Text == ",");
            End();
            table.Rows.AddRange(rows);
            return count;
        }

        /// <summary>BACKUP DATABASE db TO device: writes the database as a script to the device's file.</summary>
        void Backup()
        {
            ExpectWord("database");
            Database db = Db(NameOrValue());
            ExpectWord("to");
            string device = NameOrValue(), path;
            End();
            if (!devices.TryGetValue(device, out path))
                throw new SqlError(3206, "No entry in sysdevices for backup device '" + device + "'. Update sysdevices and rerun statement.");
            // The backup is a plain-text script of each object's creating statement and its rows
            // as insert lines, not the binary backup format that SQL Server writes.
            StringBuilder script = new StringBuilder("-- backup of database [" + db.Name + "], " + DateTime.Now.ToString("s") + "\r\n");
            foreach (DbObject o in db.Objects.Values)
            {
                script.Append(o.Text).Append("\r\n");
                foreach (string[] row in o.Rows)
                    script.Append("insert into [" + o.Name + "] values (" + string.Join(", ", row.Select(v => v == null ? "NULL" : "N'" + v.Replace("'", "''") + "'")) + ")\r\n");
            }
            File.WriteAllText(path, script.ToString());
        }

        // ---- names, values and tokens ----

        Database Db(string name)
        {
            Database db;
            if (!databases.TryGetValue(name ?? "", out db))
                throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            return db;
        }

        /// <summary>The database of a catalog table named db.dbo.table, or the current one.</summary>
        Database CatalogDb(Session session, string table)
        {
            for (int i = 4; i < tokens.Count; i++)
                if (tokens[i].Text.Equals(table, StringComparison.OrdinalIgnoreCase) && tokens[i - 1].Text == "." && tokens[i - 3].Text == ".")
                    return Db(tokens[i - 4].Text);
            return Db(session.Database);
        }

        /// <summary>db.schema.name, schema.name or name: the database it lies in and the object's name.</summary>
        string Resolve(Session session, List<string> parts, out Database db)
        {
            db = Db(parts.Count >= 3 ? parts[parts.Count - 3] : session.Database);
            // The schema part of a name is ignored, so any schema finds the object; SQL Server
            // resolves the name within the given schema.
            string name = parts[parts.Count - 1];
            if (name == "")
                throw new SqlError(1038, "An object or column name is missing or empty.");
            return name;
        }

        DbObject Object(Session session, List<string> parts, string type)
        {
            Database db;
            DbObject o;
            string name = Resolve(session, parts, out db);
            if (db.Objects.TryGetValue(name, out o) && o.Type == type)
                return o;
            throw new SqlError(208, "Invalid object name '" + string.Join(".", parts) + "'.");
        }

        string Param(string name)
        {
            string value;
            if (!parameters.TryGetValue(name, out value))
                throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
            return value ?? "";
        }

        List<string> Name()
        {
            List<string> parts = new List<string>();
            while (true)
            {
                if (Peek("."))
                    parts.Add("");
                else
                {
                    Token t = Next();
                    if (t.Kind != 'i' && t.Kind != 'q')
                        throw Syntax(t);
                    parts.Add(t.Text);
                }
                if (!Peek("."))
                    return parts;
                Next();
            }
        }

        string NameOrValue()
        {
            return at < tokens.Count && tokens[at].Kind == 'p' ? Value() : Name()[0];
        }

        /// <summary>A literal, NULL, a @parameter or a bare word (as in sp_addumpdevice Disk, ...).</summary>
        string Value()
        {
            Token t = Next();
            if (t.Text == "-" && at < tokens.Count && tokens[at].Kind == 'n')
                return "-" + Next().Text;
            if (t.Is("null"))
                return null;
            if (t.Kind == 'p')
                return Param(t.Text);
            if (t.Kind == 'o')
                throw Syntax(t);
            return t.Text;
        }

        /// <summary>A table (U), view (V) or procedure (P) as create and drop name it.</summary>
        static string ObjectType(Token what)
        {
            if (what.Is("table")) return "U";
            if (what.Is("view")) return "V";
            if (what.Is("proc") || what.Is("procedure")) return "P";
            throw Syntax(what);
        }

        /// <summary>A view or procedure is created and dropped in the current database: its name takes no database.</summary>
        static List<string> CurrentDatabaseOnly(string statement, Token what, string type, List<string> parts)
        {
            if (type != "U" && parts.Count >= 3)
                throw new SqlError(166, "'" + statement + " " + what.Text.ToUpperInvariant() + "' does not allow specifying the database name as a prefix to the object name.");
            return parts;
        }

        /// <summary>The database named by create database and drop database, which ends the statement.</summary>
        string DatabaseName()
        {
            string name = Name()[0];
            End();
            if (name == "")
                throw new SqlError(1038, "An object or column name is missing or empty.");
            return name;
        }

        void ExpectWord(string word)
        {
            Token t = Next();
            if (!t.Is(word))
                throw Syntax(t);
        }

        Token Next()
        {
            if (at >= tokens.Count)
                throw new SqlError(102, "Incorrect syntax near '" + (tokens.Count > 0 ? tokens[tokens.Count - 1].Text : "") + "'.");
            return tokens[at++];
        }

        bool Peek(string text)
        {
            return at < tokens.Count && tokens[at].Kind == 'o' && tokens[at].Text == text;
        }

        void Expect(string text)
        {
            Token t = Next();
            if (t.Kind != 'o' || t.Text != text)
                throw Syntax(t);
        }

        void End()
        {
            if (Peek(";"))
                at++;
            if (at < tokens.Count)
                throw Syntax(tokens[at]);
        }

        static SqlError Syntax(Token t)
        {
            return new SqlError(102, "Incorrect syntax near '" + t.Text + "'.");
        }

        static string Date(DateTime d)
        {
            // Dates come back as dd/MM/yyyy text padded to 11 characters, while SQL Server returns
            // datetime values.
            return d.ToString("dd/MM/yyyy").PadRight(11);
        }

        static List<Token> Tokenize(string s)
        {
            List<Token> list = new List<Token>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    i++;
                    continue;
                }
                if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                    continue;
                }
                Token t = new Token { Pos = start };
                if (c == '[' || c == '"' || c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
                {
                    // [name] and "name" are names, 'text' and N'text' strings; a doubled closing mark is one
                    if (c == 'N' || c == 'n') i++;
                    char close = s[i] == '[' ? ']' : s[i];
                    t.Kind = s[i] == '\'' ? 's' : 'q';
                    StringBuilder text = new StringBuilder();
                    for (i++; ; i++)
                    {
                        if (i >= s.Length)
                            throw new SqlError(105, "Unclosed quotation mark after the character string '" + text + "'.");
                        if (s[i] == close && (i + 1 >= s.Length || s[i + 1] != close))
                            break;
                        if (s[i] == close) i++;
                        text.Append(s[i]);
                    }
                    i++;
                    t.Text = text.ToString();
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$'
                        || (char.IsDigit(c) && s[i] == '.')))
                        i++;
                    t.Text = s.Substring(start, i - start);
                    t.Kind = c == '@' ? 'p' : char.IsDigit(c) ? 'n' : 'i';
                }
                else
                {
                    i++;
                    t.Text = c.ToString();
                    t.Kind = 'o';
                }
                list.Add(t);
            }
            return list;
        }
    }
}
