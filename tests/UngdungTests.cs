/*
 * Drives the frmMain window of UNGDUNG and its clsDatabases helper against a SqlServer.exe process
 * that the StandIn fixture starts once for the class and kills when the class is done. Each test
 * gets a new, shown frmMain and reaches its private controls and event handlers by reflection: it
 * selects tree nodes, focuses list items and raises click handlers as a user would. A handler's
 * modal dialogs are answered through Application.Idle by a queue of actions, so a test states up
 * front what it types or clicks in each dialog in turn, and any extra dialog fails the test. Tests
 * that create databases or objects call frmMain_Load again so the tree shows them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UNGDUNG;
using Xunit;

/// <summary>Starts the SQL Server stand-in on 127.0.0.1:1433 in a folder of its own.</summary>
public class StandIn : IDisposable
{
    /// <summary>
    /// A unique folder per fixture; the server process runs here, so files it writes, such as
    /// backup devices, land beneath it.
    /// </summary>
    public readonly string WorkDir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
    readonly Process server;

    public StandIn()
    {
        Directory.CreateDirectory(WorkDir);
        // Built from ConsoleTests.Root, so the SqlServer project must already be built in Debug
        // for net48.
        string exe = Path.Combine(ConsoleTests.Root, "stubs", "SqlServer", "bin", "Debug", "net48", "SqlServer.exe");
        server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, WorkingDirectory = WorkDir });
        // Polls port 1433 every 100 ms; after 102 failed attempts, about ten seconds, the
        // SocketException propagates and the fixture fails.
        for (int i = 0; ; i++)
        {
            try
            {
                new TcpClient("127.0.0.1", 1433).Close();
                // A successful connect only shows that the port is listening; the probe connection
                // is closed at once.
                return;
            }
            catch (SocketException)
            {
                if (i > 100) throw;
                Thread.Sleep(100);
            }
        }
    }

    public void Dispose()
    {
        // Kill ends the process without waiting, and WorkDir is left on disk.
        server.Kill();
    }
}

public class UngdungTests : IClassFixture<StandIn>, IDisposable
{
    readonly StandIn standIn;
    /// <summary>
    /// xUnit builds a new test class instance for each test, so every test starts with a new
    /// frmMain and clsDatabases.
    /// </summary>
    readonly frmMain main = new frmMain();
    /// <summary>
    /// Used by tests to run SQL directly, apart from the form's own private "cls" field.
    /// </summary>
    readonly clsDatabases cls = new clsDatabases("");

    public UngdungTests(StandIn standIn)
    {
        this.standIn = standIn;
        // Showing the form lets its load processing fill the tree, which
        // TreeListsTheDatabasesWithTheirFolders relies on without calling frmMain_Load.
        main.Show();
    }

    public void Dispose()
    {
        main.Dispose();
    }

    /// <summary>Runs a statement in a database, on a connection changed to it, as views and procedures are created.</summary>
    static bool InDatabase(string database, string sql)
    {
        // ChangeDatabase moves the connection to the target before the statement runs, so
        // unqualified names such as items resolve in that database.
        using (SqlConnection connection = new SqlConnection("server=(local);database=master;uid=sa;pwd=sa;"))
        {
            connection.Open();
            connection.ChangeDatabase(database);
            try
            {
                new SqlCommand(sql, connection).ExecuteNonQuery();
                return true;
            }
            catch (SqlException)
            {
                // Errors from Open or ChangeDatabase happen outside the try and still propagate;
                // only the statement's failure becomes false.
                return false;
            }
        }
    }

    T Field<T>(string name)
    {
        // A wrong field name makes GetField return null, and the call then throws
        // NullReferenceException.
        return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
    }

    void Raise(string handler)
    {
        // The handler gets a null sender and empty EventArgs, as a direct call rather than a real
        // click.
        typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
    }

    /// <summary>
    /// Raises a handler while each modal dialog that it opens, in turn, is answered by the next action.
    /// </summary>
    void Raise(string handler, params Action<Form>[] answers)
    {
        // Actions are taken in order, one for each new dialog.
        Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
        // Keeps a dialog that stays open across several idle events from being answered more than
        // once.
        HashSet<Form> seen = new HashSet<Form>();
        List<string> unexpected = new List<string>();
        // Idle keeps firing while a modal dialog's message loop waits, so this runs during each
        // ShowDialog the handler makes.
        EventHandler idle = (s, e) =>
        {
            // Takes the last visible open form that is not main and not yet handled, which is the
            // newest dialog when dialogs nest.
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != main && f.Visible && !seen.Contains(f));
            if (dialog != null)
            {
                seen.Add(dialog);
                if (queue.Count > 0)
                    queue.Dequeue()(dialog);
                else
                {
                    unexpected.Add(Content(dialog));
                    // Unplanned dialogs are cancelled so that the handler can return; their
                    // recorded content fails the test afterwards.
                    dialog.DialogResult = DialogResult.Cancel;
                }
            }
        };
        Application.Idle += idle;
        try
        {
            Raise(handler);
        }
        finally
        {
            // Removing the handler in finally stops it from answering dialogs in later tests, even
            // when the handler throws.
            Application.Idle -= idle;
        }
        // Leftover actions mean fewer dialogs opened than planned; a non-empty unexpected list
        // means more.
        Assert.Empty(queue);
        Assert.Empty(unexpected);
    }

    static Action<Form> Type(string text)
    {
        return f =>
        {
            // The dialog must hold exactly one TextBox among its top-level controls, or Single
            // throws.
            f.Controls.OfType<TextBox>().Single().Text = text;
            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
            f.DialogResult = DialogResult.OK;
        };
    }

    static Action<Form> Close(DialogResult result, List<string> seen = null)
    {
        return f =>
        {
            // The content is recorded before closing so tests can assert what the dialog showed.
            if (seen != null) seen.Add(Content(f));
            f.DialogResult = result;
        };
    }

    /// <summary>The texts that a dialog shows.</summary>
    static string Content(Form f)
    {
        // Texts are joined with '|', so a grid row holding north and 12 contributes north|12,
        // which the table case of PropertyDialogShowsTheObjectsData matches.
        List<string> texts = new List<string> { f.Text };
        foreach (Control c in f.Controls)
        {
            // Only top-level controls are read; controls nested inside containers are not visited.
            texts.Add(c.Text);
            if (c is ListView)
                texts.AddRange(((ListView)c).Items.Cast<ListViewItem>().SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
            if (c is DataGridView)
                texts.AddRange(((DataGridView)c).Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>().Select(x => Convert.ToString(x.Value))));
        }
        // If the dialog's type declares a private instance field named msgbox_text, its value is
        // added too; for other forms nothing is added.
        foreach (FieldInfo field in f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.Name == "msgbox_text"))
            texts.Add(Convert.ToString(field.GetValue(f)));
        return string.Join("|", texts);
    }

    TreeNode Server()
    {
        // The server node sits four levels below the tree's first root, taking the first child at
        // each level.
        return Field<TreeView>("tvDatabases").Nodes[0].Nodes[0].Nodes[0].Nodes[0];
    }

    void Select(TreeNode node)
    {
        Field<TreeView>("tvDatabases").SelectedNode = node;
    }

    void SelectFolder(string folder, string database = null)
    {
        TreeNode server = Server();
        // With a database, the folder is found under Databases and that database; otherwise
        // directly under the server, or under Security when that lookup returns null, e.g.
        // "Logins" resolves to Security then Logins.
        Select(database != null ? server.Nodes["Databases"].Nodes[database].Nodes[folder]
            : server.Nodes[folder] ?? server.Nodes["Security"].Nodes[folder]);
    }

    List<string> Listed(int column = 0)
    {
        // Column 0 is the item text; other columns read the matching subitem of every row.
        return Field<ListView>("lvObjects").Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToList();
    }

    void Focus(string item)
    {
        // Single throws unless exactly one item has this text; the focused item is the one the
        // delete and property handlers act on in these tests.
        Field<ListView>("lvObjects").Items.Cast<ListViewItem>().Single(i => i.Text == item).Focused = true;
    }

    [Fact]
    public void NewAndDeleteOfADatabaseFromTheList()
    {
        SelectFolder("Databases");
        // Type answers the name prompt with "sales".
        Raise("toolStripMenuItem1_Click", Type("sales"));
        Assert.Contains("sales", Listed());
        Assert.NotNull(Server().Nodes["Databases"].Nodes["sales"].Nodes["Tables"]);
        Focus("sales");
        // Yes answers the delete confirmation.
        Raise("toolStripMenuItem2_Click", Close(DialogResult.Yes));
        Assert.DoesNotContain("sales", Listed());
        Assert.Null(Server().Nodes["Databases"].Nodes["sales"]);
    }

    [Fact]
    public void TreeListsTheDatabasesWithTheirFolders()
    {
        TreeNode databases = Server().Nodes["Databases"];
        foreach (string name in new[] { "master", "model", "msdb", "tempdb" })
            foreach (string folder in new[] { "Tables", "Views", "Stored Procedure", "Users", "Roles" })
                Assert.NotNull(databases.Nodes[name].Nodes[folder]);
        Assert.Equal(12, databases.Nodes["master"].Nodes["Tables"].ImageIndex);
        Assert.NotNull(Server().Nodes["Security"].Nodes["Logins"]);
    }

    [Theory]
    [InlineData("Databases", null, "master")]
    [InlineData("Logins", null, "sa")]
    [InlineData("Server Roles", null, "sysadmin")]
    [InlineData("Tables", "shop", "items")]
    [InlineData("Views", "shop", "cheap")]
    [InlineData("Stored Procedure", "shop", "restock")]
    [InlineData("Users", "shop", "dbo")]
    [InlineData("Roles", "shop", "db_owner")]
    public void EachFolderListsItsObjects(string folder, string database, string expected)
    {
        if (database != null)
        {
            cls.ExecuteSQL("create database [shop]");
            cls.ExecuteSQL("create table shop.dbo.items (id int, name varchar(20))");
            // The view and procedure use unqualified names, so they are created on a connection
            // moved into shop.
            InDatabase("shop", "create view cheap as select name from items");
            InDatabase("shop", "create proc restock as select 1");
            // Reloading rebuilds the tree so that the new database and its folders appear.
            Raise("frmMain_Load");
        }
        SelectFolder(folder, database);
        Assert.Contains(expected, Listed());
    }

    [Fact]
    public void ServerRolesAreHeadedAsTheQueryReturnsThem()
    {
        SelectFolder("Server Roles");
        ListView list = Field<ListView>("lvObjects");
        Assert.Equal("Name", list.Columns[0].Text);
        Assert.Equal("Full Name", list.Columns[1].Text);
        Assert.Equal("System Administrators", list.Items.Cast<ListViewItem>().Single(i => i.Text == "sysadmin").SubItems[1].Text);
    }

    [Fact]
    public void NewAndDeleteOfADatabaseFromTheTree()
    {
        Select(Server().Nodes["Databases"]);
        Raise("toolStripMenuItem3_Click", Type("archive"));
        TreeNode created = Server().Nodes["Databases"].Nodes["archive"];
        Assert.NotNull(created);
        Select(created);
        Raise("toolStripMenuItem4_Click", Close(DialogResult.Yes));
        Assert.Null(Server().Nodes["Databases"].Nodes["archive"]);
        Assert.DoesNotContain("archive", Listed());
    }

    [Fact]
    public void NewOnADatabaseNodeCreatesADatabase()
    {
        Select(Server().Nodes["Databases"].Nodes["master"]);
        Raise("toolStripMenuItem1_Click", Type("branch"));
        Assert.NotNull(Server().Nodes["Databases"].Nodes["branch"]);
    }

    [Theory]
    [InlineData("toolStripMenuItem1_Click")]
    [InlineData("toolStripMenuItem3_Click")]
    public void CancelledNewRunsNoCreate(string handler)
    {
        SelectFolder("Databases");
        // A leftover input value must not be used when the dialog is cancelled, and the form's own
        // cls must report no error.
        clsStatic.strInput = "leftover";
        Raise(handler, Close(DialogResult.Cancel));
        Assert.DoesNotContain("leftover", Listed());
        Assert.Equal("", Field<clsDatabases>("cls").Error);
    }

    [Fact]
    public void NewAndDeleteOfALoginFromTheActionMenu()
    {
        SelectFolder("Logins");
        // A name containing an apostrophe must still be created, listed and deleted.
        Raise("ActionNew_Click", Type("O'Brien"));
        Assert.Contains("O'Brien", Listed());
        Focus("O'Brien");
        Raise("ActionDelete_Click", Close(DialogResult.Yes));
        Assert.DoesNotContain("O'Brien", Listed());
    }

    [Theory]
    [InlineData("Tables", "create table [old]]stock] (id int)")]
    [InlineData("Views", "create view [old]]stock] as select 1")]
    [InlineData("Stored Procedure", "create procedure [old]]stock] as select 1")]
    public void DeleteOfATableViewOrProcedure(string folder, string create)
    {
        cls.ExecuteSQL("create database depot");
        Assert.True(InDatabase("depot", create));
        Raise("frmMain_Load");
        SelectFolder(folder, "depot");
        Focus("old]stock");
        Raise("toolStripMenuItem2_Click", Close(DialogResult.Yes));
        Assert.DoesNotContain("old]stock", Listed());
        Assert.False(cls.ExecuteSQL("drop table depot.dbo.[old]]stock]"));
    }

    [Theory]
    [InlineData("Databases", null, "master", "C:\\Data\\master.mdf")]
    [InlineData("Logins", null, "sa", "English")]
    [InlineData("Tables", "report", "sales", "north|12")]
    [InlineData("Views", "report", "big", "create view big as\r\nselect * from sales")]
    [InlineData("Stored Procedure", "report", "total", "create proc total as\r\nselect count(*) from sales")]
    public void PropertyDialogShowsTheObjectsData(string folder, string database, string item, string expected)
    {
        cls.ExecuteSQL("create database report");
        cls.ExecuteSQL("create table report.dbo.sales (region varchar(10), amount int)");
        cls.ExecuteSQL("insert into report.dbo.sales values ('north', 12)");
        // The view and procedure text contains \r\n, and the property dialog must show it with
        // that line break.
        InDatabase("report", "create view big as\r\nselect * from sales");
        InDatabase("report", "create proc total as\r\nselect count(*) from sales");
        Raise("frmMain_Load");
        SelectFolder(folder, database);
        Focus(item);
        List<string> shown = new List<string>();
        // Single requires that exactly one dialog opened, and its content is recorded into shown
        // before it is closed with OK.
        Raise("lvObjects_DoubleClick", Close(DialogResult.OK, shown));
        Assert.Contains(expected, shown.Single());
    }

    [Fact]
    public void DoubleClickWithNothingFocusedOpensNothing()
    {
        SelectFolder("Databases");
        // With no actions, any dialog that opens counts as unexpected and fails the test.
        Raise("lvObjects_DoubleClick", new Action<Form>[0]);
    }

    [Fact]
    public void BackupWritesTheDatabaseToItsDevice()
    {
        cls.ExecuteSQL("create database vault");
        cls.ExecuteSQL("create table vault.dbo.gold (bar int)");
        Raise("frmMain_Load");
        Select(Server().Nodes["Databases"].Nodes["vault"]);
        List<string> said = new List<string>();
        // BeginInvoke queues the Backup click to run after this Idle callback returns, then
        // cancels the backup dialog; the message box the click opens is answered by the second
        // action, which records its text.
        Raise("ActionBackup_Click", f => f.BeginInvoke((Action)(() =>
        {
            f.Controls.OfType<Button>().Single(b => b.Text == "Backup").PerformClick();
            f.DialogResult = DialogResult.Cancel;
        })), Close(DialogResult.OK, said));
        Assert.Contains("backed up", said.Single());
        // The device D:\vault.bk resolves inside the server's WorkDir, and the file must contain
        // the table's create statement.
        Assert.Contains("create table vault.dbo.gold (bar int)", File.ReadAllText(Path.Combine(standIn.WorkDir, "D:\\vault.bk")));
    }

    [Fact]
    public void QueryAnalyzerCreatesATableThatTheTablesListShows()
    {
        cls.ExecuteSQL("create database lab");
        Raise("frmMain_Load");
        List<string> said = new List<string>();
        // The first dialog receives the SQL text; the message that follows is recorded.
        Raise("queryAnanlyzerToolStripMenuItem_Click", Type("create table lab.dbo.samples (id int)"), Close(DialogResult.OK, said));
        Assert.Contains("completed successfully", said.Single());
        SelectFolder("Tables", "lab");
        Assert.Contains("samples", Listed());
    }

    [Fact]
    public void AboutUsShowsTheWebSite()
    {
        List<string> shown = new List<string>();
        Raise("aboutUsToolStripMenuItem_Click", Close(DialogResult.OK, shown));
        Assert.Contains("http://www.ixvazo.example", shown.Single());
    }

    [Fact]
    public void ViewAndTrayMenusSwitchTheirStates()
    {
        // These handlers open no dialogs, so the plain Raise overload is used.
        Raise("smallImagesToolStripMenuItem_Click");
        Assert.Equal(View.SmallIcon, Field<ListView>("lvObjects").View);
        Raise("detailsToolStripMenuItem_Click");
        Assert.Equal(View.Details, Field<ListView>("lvObjects").View);
        Raise("minimizeToolStripMenuItem_Click");
        Assert.Equal("Maximized", Field<ToolStripMenuItem>("minimizeToolStripMenuItem").Text);
    }

    [Fact]
    public void ErrorPathsReturnFalseAndSetTheError()
    {
        // Each call fails in its own way and must leave a matching message in Error; ShowDatabase
        // returns null and GetText returns an empty string for a missing object.
        Assert.False(cls.ExecuteObject("Databases", "create database ", "[]"));
        Assert.Contains("missing or empty", cls.Error);
        Assert.False(cls.ExecuteSQL("create tabel x (id int)"));
        Assert.Contains("Incorrect syntax near 'tabel'", cls.Error);
        Assert.False(cls.DropObject("Databases", "drop database ", "[nowhere]"));
        Assert.Contains("does not exist", cls.Error);
        Assert.False(cls.ExecuteObject("Logins", "sp_addlogin ", "N'sa'"));
        Assert.Contains("already exists", cls.Error);
        Assert.Null(cls.ShowDatabase("nowhere"));
        Assert.Equal("", cls.GetText("master", "nowhere"));
        Assert.Contains("does not exist", cls.Error);
    }

    [Fact]
    public void UnknownObjectTypesRunNoStatement()
    {
        // After GetTable with "Databases", both methods must return false for "Users".
        cls.GetTable("Databases");
        Assert.False(cls.ExecuteObject("Users", "create user ", "[clerk]"));
        Assert.False(cls.DropObject("Users", "drop user ", "[clerk]"));
    }
}
