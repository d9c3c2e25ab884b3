/*
 * Builds a console for browsing and changing a SQL Server instance: a tree on the left of fixed
 * folders and the server's databases, and a list on the right filled with the objects of whichever
 * folder is selected. Selecting a tree node records its text and its parent's text in selectedNode
 * and parentNode, and every New, Delete, Backup and double-click handler then dispatches on those
 * two strings. Data comes from a clsDatabases instance through GetTable, ExecuteObject, DropObject
 * and ExecuteSQL. Values pass to and from the input and property dialogs through static fields of
 * clsStatic, and one shared frm field holds whichever dialog is open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace UNGDUNG
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Created in LeftMenu during Load, so every handler that uses it depends on Load having
        /// run first.
        /// </summary>
        clsDatabases cls;        
        /// <summary>
        /// Scratch table shared by Databases and the first two ViewObjects overloads; those
        /// overloads set it back to null when they finish.
        /// </summary>
        DataTable dt;
        ListViewItem item1;
        /// <summary>
        /// Shared reference to the most recent dialog; handlers assign it, show it modally and
        /// dispose it.
        /// </summary>
        Form frm;

        public frmMain()
        {
            // Wires the Load, Resize, tree and list events, so the tree is only built once Load
            // fires.
            InitializeComponent();
        }

        #region Resize Panel
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Keeps the tree, the list and the header box as wide as their split panels, since
            // none of them is docked.
            tvDatabases.Width = splitContainer1.Panel1.Width;
            lvObjects.Width = splitContainer1.Panel2.Width;
            lbHeader.Width = splitContainer1.Panel2.Width;
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            // Ties the control heights to the form's outer height; for example, a 600-pixel-high
            // form gives a 500-pixel tree and list.
            tvDatabases.Height = this.Height - 100;
            lvObjects.Height = this.Height - 100;
            lbHeader.Width = splitContainer1.Panel2.Width;
        }
        #endregion

        #region Load
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Builds the tree before the user label is set, so a failure in a data call stops Load
            // before that label changes.
            LeftMenu();    
            lbUser.Text = "UserName: " + SystemInformation.UserName;
        }

        private void LeftMenu()
        {
            // Builds a four-level chain of nodes keyed "A", "B", "C" and "0", each the only child
            // of the one before; the later lines reach the computer node through Nodes[0] at each
            // of those levels.
            CreateParentNode(tvDatabases.Nodes, "A", "Console Root", 0, 1);
            CreateParentNode(tvDatabases.Nodes[0].Nodes, "B", "Microsoft SQL Server", 2, 3);
            CreateParentNode(tvDatabases.Nodes[0].Nodes[0].Nodes, "C", "Microsoft SQL Server", 4, 5);
            CreateParentNode(tvDatabases.Nodes[0].Nodes[0].Nodes[0].Nodes, "0", SystemInformation.ComputerName + "(Windows NT)", 6, 6);

            // Must be created before Databases runs, because Databases calls cls.GetTable.
            cls = new clsDatabases("");
            SQLServers(tvDatabases.Nodes[0].Nodes[0].Nodes[0].Nodes[0].Nodes);
            // The "Databases" and "Security" lookups are by key and need nodes with those keys
            // from clsStatic.SQLServer; a key that is missing returns null here, and the .Nodes
            // access then throws.
            Databases(tvDatabases.Nodes[0].Nodes[0].Nodes[0].Nodes[0].Nodes["Databases"].Nodes);
            Security(tvDatabases.Nodes[0].Nodes[0].Nodes[0].Nodes[0].Nodes["Security"].Nodes);
        }

        private void SQLServers(TreeNodeCollection tn)
        {
            foreach (string s in clsStatic.SQLServer)
            {
                // Uses each string as both key and text, which is what lets LeftMenu find the
                // "Databases" and "Security" folders by key.
                tn.Add(s, s, 0, 1);
            }
        }

        private void Security(TreeNodeCollection tn)
        {
            foreach (string s in clsStatic.SQLSecurity)
            {
                tn.Add(s, s, 0, 1);
            }
        }

        private void Databases(TreeNodeCollection tn)
        {
            // Clears the children first so this can also rebuild the list after a database is
            // created or dropped, without adding duplicates.
            tn.Clear();
            dt = cls.GetTable("Databases");
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The first column of each row becomes the node's key and text, so the name is
                    // later read back as parentNode by the handlers for Tables, Views and the
                    // rest.
                    tn.Add(Convert.ToString(dr[0]), Convert.ToString(dr[0]), 2, 2);
                    DatabaseObjects(tn[Convert.ToString(dr[0])].Nodes);
                }
            }
        }

        private void DatabaseObjects(TreeNodeCollection tn)
        {
            for (int i = 0; i < clsStatic.DatabaseObjects.GetLength(0); i++)
            {
                // Column 0 of each row gives the key, column 1 the text, and the row index picks
                // the icon: row 0 gets image 10 and row 4 gets image 14, so the array's row order
                // decides which icon each folder shows.
                tn.Add(clsStatic.DatabaseObjects[i, 0], clsStatic.DatabaseObjects[i, 1], i + 10, i + 10);
            }
        }

        private void CreateParentNode(TreeNodeCollection tn, string strkey, string strname, int iImage, int iSelectImage)
        {
            tn.Add(strkey, strname, iImage, iSelectImage);
        }

        private static string QuoteName(string name)
        {
            // Bracket-quotes an identifier and doubles any closing bracket; "a]b" becomes "[a]]b]"
            // and null becomes "[]".
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        private static string QuoteString(string value)
        {
            // Makes a Unicode string literal and doubles single quotes; "O'Neil" becomes
            // "N'O''Neil'".
            return "N'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Loads the rows for key and shows them; columnwidth needs at least as many entries as
        /// header, and header must not be null.
        /// </summary>
        private void ViewObjects(ListView lv, string key, string[] header, int[] columnwidth, int image)
        {            
            dt = cls.GetTable(key);
            for (int i = 0; i < header.Length; i++)
            {
                // Adds columns without clearing the old ones, relying on ShowObjects having
                // already cleared the list.
                lv.Columns.Add(header[i], columnwidth[i]);
            }
            if (dt != null)
            {

                foreach (DataRow dr in dt.Rows)
                {
                    // The first column becomes the item text with the given icon index, and every
                    // later column becomes a subitem in order, so the result's column order has to
                    // match header.
                    item1 = new ListViewItem(Convert.ToString(dr[0]), image);
                    object[] obj = dr.ItemArray;
                    for (int j = 1; j < obj.Length; j++)
                    {
                        item1.SubItems.Add(Convert.ToString(obj[j]));
                    }
                    lv.Items.Add(item1);
                }
            }            
            // Releases the table so the shared field does not keep the last result alive.
            dt = null;
        }

        private void ViewObjects(ListView lv, string key, string parent, string type, string[] header, int[] columnwidth, int image)
        {
            // Bracket-quotes the parent name before passing it on; for a Tables folder the parent
            // is the database node, so "pubs" is sent as "[pubs]" with type "U".
            dt = cls.GetTable(key, QuoteName(parent), type);

            for (int i = 0; i < header.Length; i++)
            {
                lv.Columns.Add(header[i], columnwidth[i]);
            }
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    item1 = new ListViewItem(Convert.ToString(dr[0]), image);
                    object[] obj = dr.ItemArray;
                    for (int j = 1; j < obj.Length; j++)
                    {
                        item1.SubItems.Add(Convert.ToString(obj[j]));
                    }
                    lv.Items.Add(item1);
                }
            }            
            dt = null;
        }

        private void ViewObjects(ListView lv, string key, string[] header, string[] value, int[] columnwidth, int image)
        {
            for (int i = 0; i < header.Length; i++)
            {
                lv.Columns.Add(header[i], columnwidth[i]);
            }
            if (dt != null)
            {
                for (int j = 1; j < value.Length; j++)
                {
                    lv.Items.Add(Convert.ToString(value[j]), image);
                }
            }
        }

        #endregion

        #region CellActions
        private void tvDatabases_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Resets the view to Details and clears the items before ShowObjects repopulates the
            // list.
            lvObjects.View = View.Details;
            lvObjects.Items.Clear();
            // The root node has no parent, so parentNode stays empty for it; the New handlers
            // refuse to act when it is empty.
            parentNode = "";
            if (e.Node.Parent != null)
                parentNode = e.Node.Parent.Text;            
            selectedNode = e.Node.Text;
            // Fills the list before ShowMenu relabels the Action menu for the same node text.
            ShowObjects(selectedNode, parentNode);            
            ShowMenu(selectedNode);
        }

        private void ShowMenu(string key)
        {
            // Only "Databases" enables Backup; keys not listed here leave the menu's text and
            // Enabled state as the previous selection set them, so choosing a single database node
            // keeps whatever the last folder chose.
            switch (key)
            {
                case "Databases":
                    ActionBackup.Enabled = true;
                    ActionNew.Text = "New Database";
                    ActionDelete.Text = "Delete Database";
                    ActionBackup.Text = "Backup Database";
                    break;
                case "Logins":
                    ActionNew.Text = "New Login";
                    ActionDelete.Text = "Delete Login";
                    ActionBackup.Enabled = false;
                    break;
                case "Server Roles":
                    ActionNew.Text = "New Server Role";
                    ActionDelete.Text = "Delete Server Role";
                    ActionBackup.Enabled = false;
                    break;
                case "Diagrams":
                    ActionNew.Text = "New Diagram";
                    ActionDelete.Text = "Delete Diagram";
                    ActionBackup.Enabled = false;
                    break;
                case "Tables":
                    ActionNew.Text = "New Table";
                    ActionDelete.Text = "Delete Table";
                    ActionBackup.Enabled = false;
                    break;
                case "Views":
                    ActionNew.Text = "New View";
                    ActionDelete.Text = "Delete View";
                    ActionBackup.Enabled = false;
                    break;
                case "Stored Procedure":
                    ActionNew.Text = "New Procedure";
                    ActionDelete.Text = "Delete Procedure";
                    ActionBackup.Enabled = false;
                    break;
                case "Users":
                    ActionNew.Text = "New User";
                    ActionDelete.Text = "Delete User";
                    ActionBackup.Enabled = false;
                    break;
                case "Roles":
                    ActionNew.Text = "New Role";
                    ActionDelete.Text = "Delete Role";
                    ActionBackup.Enabled = false;
                    break;
                case "Defaults":
                    ActionNew.Text = "New Default";
                    ActionDelete.Text = "Delete Default";
                    ActionBackup.Enabled = false;
                    break;
                case "Rules":
                    ActionNew.Text = "New Rule";
                    ActionDelete.Text = "Delete Rule";
                    ActionBackup.Enabled = false;
                    break;
                case "Functions":
                    ActionNew.Text = "New Function";
                    ActionDelete.Text = "Delete Function";
                    ActionBackup.Enabled = false;
                    break;
            }
        }

        private void ShowObjects(string key, string parentkey)
        {
            // Clear removes columns as well as items, so folders that match neither switch, such
            // as "Rules" or "Functions", end up with an empty list.
            lvObjects.Clear();
            string[] header = null;
            int[] columnwidth = null;

            // Every key handled in the second switch is also handled here, so ViewObjects always
            // gets a non-null header and widths.
            switch (key)
            {
                case "Databases":
                    header = new string[3] { "Name", "Create Date", "File Name" };
                    columnwidth = new int[3] { 200, 150, 300 };
                    break;
                case "Logins":
                    header = new string[5] { "Name", "Type", "Create Date", "Database", "Language" };
                    columnwidth = new int[5] { 200, 150, 100, 100, 150 };
                    break;
                case "Server Roles":
                    header = new string[2] { "Name", "Full Name" };
                    columnwidth = new int[2] { 200, 200 };
                    break;
                case "Tables":
                case "Views":
                case "Stored Procedure":
                    header = new string[4] { "Name", "Owner", "Type", "Create Date" };
                    columnwidth = new int[4] { 200, 150, 150, 150 };
                    break;
                case "Users":
                    header = new string[3] { "Name", "Full Name", "Create Date" };
                    columnwidth = new int[3] { 200, 150, 150 };
                    break;
                case "Roles":
                    header = new string[2] { "Name", "Type" };
                    columnwidth = new int[2] { 200, 150 };
                    break;
            }
            switch (key)
            {
                case "Databases":
                    // Databases are listed through the parent-aware overload with "master" as the
                    // parent and an empty type.
                    ViewObjects(lvObjects, key, "master", "", header, columnwidth, 3);
                    break;
                case "Logins":
                    ViewObjects(lvObjects, key, header, columnwidth, 7);
                    break;
                case "Server Roles":
                    ViewObjects(lvObjects, key, header, columnwidth, 8);
                    break;
                case "Tables":
                    // The one-letter types select user tables, views and procedures, and parentkey
                    // is the database node's text, since these folders hang under a database.
                    ViewObjects(lvObjects, key, parentkey, "U", header, columnwidth, 12);
                    break;
                case "Views":
                    ViewObjects(lvObjects, key, parentkey, "V", header, columnwidth, 13);
                    break;
                case "Stored Procedure":
                    ViewObjects(lvObjects, key, parentkey, "P", header, columnwidth, 14);
                    break;
                case "Users":
                    ViewObjects(lvObjects, key, parentkey, "", header, columnwidth, 15);
                    break;
                case "Roles":
                    ViewObjects(lvObjects, key, parentkey, "", header, columnwidth, 16);
                    break;
            }
        }

        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lvObjects.View = View.Details;
        }

        private void smallImagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lvObjects.View = View.SmallIcon;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Needs both strings, so the root node and an empty selection are ignored.
            if (!selectedNode.Equals("") && !parentNode.Equals(""))
            {
                string strinput = "";
                frm = new frmInput();
                // Drops the last character of the node text to make a singular; "Databases" gives
                // "New Name of Database".
                frm.Text = "New Name of " + selectedNode.Substring(0, selectedNode.Length - 1);
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                // frmInput returns the typed name through clsStatic.strInput rather than through a
                // property of its own.
                strinput = clsStatic.strInput;

                // Matches either the Databases folder or a single database node under it, so a new
                // database can be made from either place.
                if (parentNode.Equals("Databases") || selectedNode.Equals("Databases"))
                {
                    if (cls.ExecuteObject("Databases", "create database ", QuoteName(strinput)))
                    {
                        ShowObjects(selectedNode, parentNode);
                        // Rebuilds the tree's database list so the new database appears there as
                        // well as in the list.
                        Databases(tvDatabases.Nodes[0].Nodes[0].Nodes[0].Nodes[0].Nodes["Databases"].Nodes);
                    }
                }
                // This is a separate if, not an else, but the two tests can only both hold when
                // one node is "Databases" and the other "Logins".
                if (parentNode.Equals("Logins") || selectedNode.Equals("Logins"))
                {
                    if (cls.ExecuteObject("Logins", "sp_addlogin ", QuoteString(strinput)))
                    {
                        ShowObjects(selectedNode, parentNode);
                    }
                }                
            }          
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {            
            // FocusedItem is the target, so this acts on the last focused row, which may not be
            // the highlighted one.
            if (!selectedNode.Equals("") && lvObjects.FocusedItem != null)
            {
                ListViewItem item = lvObjects.FocusedItem;
                // Subitem 0 is the item's own text, that is, the first column loaded by
                // ViewObjects.
                string strinput = item.SubItems[0].Text;

                if (MessageBox.Show("Are you sure to drop '" + strinput + "'", "C# 2005", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Dispatches on the selected folder, so it always acts on the list's contents;
                    // folders with no case do nothing after the confirmation.
                    switch (selectedNode)
                    {
                        case "Databases":
                            if (cls.DropObject(selectedNode, "drop database ", QuoteName(strinput)))
                            {
                                ShowObjects(selectedNode, parentNode);
                                Databases(tvDatabases.Nodes[0].Nodes[0].Nodes[0].Nodes[0].Nodes["Databases"].Nodes);
                            }
                            break;
                        case "Tables":
                            // Tables are dropped by a three-part name, [database].dbo.[object], with
                            // the database taken from the parent node's text. Views and procedures
                            // take no database prefix, so the batch first uses that database.
                            if (cls.DropObject(selectedNode, "drop table ", QuoteName(parentNode) + ".dbo.[" + strinput.Replace("]", "]]") + "]"))
                            {
                                ShowObjects("Tables", parentNode);
                            }
                            break;
                        case "Views":
                            // The batch switches to the parent database first and then drops
                            // dbo.[name], so for database "pubs" and view "v1" the parts are "use
                            // [pubs] drop view " and "dbo.[v1]".
                            if (cls.DropObject(selectedNode, "use " + QuoteName(parentNode) + " drop view ", "dbo.[" + strinput.Replace("]", "]]") + "]"))
                            {
                                ShowObjects("Views", parentNode);
                            }
                            break;
                        case "Stored Procedure":
                            if (cls.DropObject(selectedNode, "use " + QuoteName(parentNode) + " drop proc ", "dbo.[" + strinput.Replace("]", "]]") + "]"))
                            {
                                ShowObjects("Stored Procedure", parentNode);
                            }
                            break;
                        case "Logins":
                            // Logins are removed with the system procedure given the quoted name
                            // as a Unicode literal, for example N'bob'.
                            if (cls.DropObject(selectedNode, "sp_droplogin ", QuoteString(strinput)))
                            {
                                ShowObjects("Logins", parentNode);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Tree context-menu Delete: acts on the selected tree node itself and dispatches on its
        /// parent's text, unlike the list version, which acts on the focused row.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (!selectedNode.Equals(""))
            {
                if (MessageBox.Show("Are you sure to drop '" + selectedNode + "'", "C# 2005", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    switch (parentNode)
                    {
                        case "Databases":
                            if (cls.ExecuteObject(parentNode, "drop database ", QuoteName(selectedNode)))
                            {
                                // Reloads the Databases folder's list and then rebuilds the tree's
                                // database nodes, which also removes the dropped node from the
                                // tree.
                                ShowObjects(parentNode, parentNode);
                                Databases(tvDatabases.Nodes[0].Nodes[0].Nodes[0].Nodes[0].Nodes["Databases"].Nodes);
                            }
                            break;
                        case "Tables":
                            if (cls.ExecuteObject(parentNode, "drop ", "[" + selectedNode.Replace("]", "]]") + "]"))
                            {
                                ShowObjects("Tables", parentNode);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Tree context-menu New; it does the same as the list's New handler, so a change to one
        /// should be copied to the other.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (!parentNode.Equals("") && !selectedNode.Equals(""))
            {
                string strinput = "";
                frm = new frmInput();
                frm.Text = "New Name of " + selectedNode.Substring(0, selectedNode.Length - 1);
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                strinput = clsStatic.strInput;
                if (parentNode.Equals("Databases") || selectedNode.Equals("Databases"))
                {
                    if (cls.ExecuteObject("Databases", "create database ", QuoteName(strinput)))
                    {
                        ShowObjects(selectedNode, parentNode);
                        Databases(tvDatabases.Nodes[0].Nodes[0].Nodes[0].Nodes[0].Nodes["Databases"].Nodes);
                    }
                }
                if (parentNode.Equals("Logins") || selectedNode.Equals("Logins"))
                {
                    if (cls.ExecuteObject("Logins", "sp_addlogin ", QuoteString(strinput)))
                    {
                        ShowObjects(selectedNode, parentNode);
                    }
                }
            }
        }

        private void ActionNew_Click(object sender, EventArgs e)
        {
            // Sends the Action menu's New to the list context-menu handler, so both behave the
            // same way.
            toolStripMenuItem1_Click(sender, e);
        }

        private void lvObjects_DoubleClick(object sender, EventArgs e)
        {
            // Reset first, because frm is shared; without this, a folder with no case below would
            // show again the last dialog that was already disposed.
            frm = null;
            // FocusedItem is null when nothing has been focused in the list.
            ListViewItem item = lvObjects.FocusedItem;
            if (item == null)
                return;
            string strinput = item.SubItems[0].Text;
            lbHeader.Text = strinput;
            // Publishes the parent name (the database for tables, views and procedures) and the
            // item name through clsStatic before any property form is constructed, so they are in
            // place whenever it reads them.
            clsStatic.strMasterInput = parentNode;
            clsStatic.strInput = strinput;
            switch (selectedNode)
            {
                case "Databases":                    
                    frm = new frmDatabase();
                    frm.Text = "Property of Database - " + strinput;
                    break;
                case "Logins":
                    frm = new frmLogin();
                    frm.Text = "Property of Login - " + strinput;
                    break;
                case "Tables":                    
                    frm = new frmTable();
                    frm.Text = "Property of Table - " + strinput;
                    break;
                case "Views":                    
                    frm = new frmView();
                    frm.Text = "Property of View - " + strinput;
                    break;
                case "Stored Procedure":
                    frm = new frmStoredProcedure();
                    frm.Text = "Property of Stored Procedure - " + strinput;
                    break;
            }
            if (frm != null)
            {
                frm.ShowDialog();
                // A form shown with ShowDialog is only hidden when closed, so it is disposed here
                // explicitly.
                frm.Dispose();
            }
        }

        private void ActionBackup_Click(object sender, EventArgs e)
        {
            // Acts only when a single database node is selected, so selectedNode holds that
            // database's name.
            if (parentNode.Equals("Databases"))
            {
                frm = new frmBackup(selectedNode);
                frm.Text = "Backup database - " + selectedNode;
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (parentNode.Equals("Databases"))
            {
                // Same as ActionBackup_Click, for the tree's context menu.
                frm = new frmBackup(selectedNode);
                frm.Text = "Backup database - " + selectedNode;
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm = new frmAboutUs();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void lvObjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListViewItem item = lvObjects.FocusedItem;
            if (item == null)
                return;
            string strinput = item.SubItems[0].Text;
            // Mirrors the focused row's first column into the header box each time the selection
            // changes.
            lbHeader.Text = strinput;            
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Shows the clicked button's tooltip; buttons 4 and 5 have none, so they show an empty
            // message.
            MessageBox.Show(e.ClickedItem.ToolTipText);
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The tray menu's Exit asks for confirmation, while the File menu's Exit quits at
            // once.
            if (MessageBox.Show("Are you sure to exit?", "IXVAZO.EXAMPLE", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                == DialogResult.OK)
                Application.Exit();
        }

        private void minimizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles between minimized and maximized, and the menu text always names the state
            // the next click will switch to.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Maximized;
                minimizeToolStripMenuItem.Text = "Minimized";
            }
            else
            {                           
                this.WindowState = FormWindowState.Minimized;
                minimizeToolStripMenuItem.Text = "Maximized";
            }
        }

        private void queryAnanlyzerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm = new frmInput();
            frm.Text = "Query Ananlyzer";
            frm.ShowDialog(this);
            // frmInput's text is read from clsStatic.strInput as the batch to run; an empty string
            // skips execution.
            if (!clsStatic.strInput.Equals(""))
            {
                // ExecuteSQL reports failure by returning false, and the text to show is then read
                // from cls.Error.
                if (cls.ExecuteSQL(clsStatic.strInput))
                    MessageBox.Show("The command(s) completed successfully.", "Query Ananlyzer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(cls.Error, "Query Ananlyzer", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ActionDelete_Click(object sender, EventArgs e)
        {
            // Sends the Action menu's Delete to the list handler, so it drops the focused row of
            // the selected folder.
            toolStripMenuItem2_Click(sender, e);
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion        
    }
}
