/*
 * xUnit tests for reading users and home servers from Active Directory, and for the mailbox
 * selection form, against a sample directory with six mailboxes. The selection tests build a
 * MainForm, open SelectionFrom under it and drive its controls. They check what lands in the
 * process-wide MailBoxCleanerBean and which warnings appear. Both that bean and VersionManager's
 * trial settings are static, so each test sets them first.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExchangeMailBoxCleaner.Tests
{
    /// <summary>
    /// Runs against the Active Directory stand-in (stubs/ad/start.sh) and its sample directory.
    /// </summary>
    public class DirectoryTests
    {
        /// <summary>
        /// Sorted ordinally, so the capitalised Managers comes before the lowercase names.
        /// </summary>
        static readonly string[] Mailboxes = { "Managers", "ann", "bob", "carl", "dave", "eve" };

        [Fact]
        public void GetAllADDomainUsersListsMailboxesWithTheirFirstOU()
        {
            ArrayList users = null;
            Ui result = Ui.Run(ui => users = AccessAD.GetAllADDomainUsers());

            Assert.Empty(result.Messages);
            // Each user becomes name@ou, sorted ordinally. eve has an empty OU, so she shows as
            // eve@.
            string[] found = users.Cast<UserBean>().Select(u => u.userName + "@" + u.ou).OrderBy(s => s, StringComparer.Ordinal).ToArray();
            Assert.Equal(new[] { "Managers@Staff", "ann@Sales", "bob@Sales", "carl@IT", "dave@Staff", "eve@" }, found);
        }

        [Fact]
        public void FindOrganisationReadsTheHomeServer()
        {
            // ann's home server yields Org1. bob yields an empty string rather than null.
            Assert.Equal("Org1", AccessAD.findOrganisation("ann"));
            Assert.Equal("", AccessAD.findOrganisation("bob"));
            // The nickname is escaped, so a wildcard matches nobody.
            Assert.Equal("", AccessAD.findOrganisation("*"));
        }

        /// <summary>
        /// Opens a selection form under the given MDI parent. It then waits until the tree has at
        /// least one node, since the tree may still be empty when Show returns.
        /// </summary>
        static TreeView showSelection(MainForm main)
        {
            SelectionFrom selection = new SelectionFrom();
            selection.MdiParent = main;
            selection.Show();
            TreeView tree = (TreeView)selection.Controls["tree_users"];
            Ui.WaitFor(() => tree.Nodes.Count > 0);
            return tree;
        }

        static string[] checkedUsers(TreeNodeCollection nodes)
        {
            // Recurses through the tree and collects the text of checked nodes whose ImageIndex is
            // 1, children first. The result is sorted ordinally so it can be compared with
            // Mailboxes.
            return nodes.Cast<TreeNode>().SelectMany(n => checkedUsers(n.Nodes).Concat(n.ImageIndex == 1 && n.Checked ? new[] { n.Text } : new string[0])).OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void SelectionStoresTheCheckedMailboxesAndComesBackWithThem()
        {
            // The stored selection starts empty. Trial mode is off, so all six checked mailboxes
            // are accepted.
            MailBoxCleanerBean.getInstance().selectedUsers = new ArrayList();
            VersionManager.isTrialMode = false;
            Ui result = Ui.Run(ui =>
            {
                MainForm main = new MainForm();
                main.Show();
                TreeView tree = showSelection(main);

                TreeNode root = Assert.Single(tree.Nodes.Cast<TreeNode>());
                // The root node is named after the machine. The OU nodes and eve, who has no OU,
                // sit directly beneath it.
                Assert.Equal(Environment.MachineName, root.Text);
                Assert.Equal(new[] { "eve", "IT", "Sales", "Staff" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "ann", "bob" }, root.Nodes["Sales"].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "dave", "Managers" }, root.Nodes["Staff"].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "carl" }, root.Nodes["IT"].Nodes.Cast<TreeNode>().Select(n => n.Text));

                ((CheckBox)tree.Parent.Controls["chk_checkAll"]).Checked = true;
                // With every box checked, Next stores all six names. It then replaces the
                // selection with the backup form, the only MDI child besides the login form.
                Ui.Click((Form)tree.Parent, "btn_next");
                Assert.Equal(Mailboxes, MailBoxCleanerBean.getInstance().selectedUsers.Cast<string>().OrderBy(s => s, StringComparer.Ordinal));
                BackupSettings backup = (BackupSettings)main.MdiChildren.Single(f => !(f is LoginForm));

                // Prev builds a new selection form. Its tree comes back with the same six
                // mailboxes checked, taken from the stored selection.
                Ui.Click(backup, "btn_prev");
                SelectionFrom again = (SelectionFrom)main.MdiChildren.Single(f => !(f is LoginForm));
                TreeView againTree = (TreeView)again.Controls["tree_users"];
                Ui.WaitFor(() => againTree.Nodes.Count > 0);
                Assert.Equal(Mailboxes, checkedUsers(againTree.Nodes));
            });
            Assert.Empty(result.Messages);
        }

        [Fact]
        public void NextRefusesAnEmptySelectionAndMoreThanTheTrialAllows()
        {
            // Seeds the stored selection so that the new form opens with only ann checked.
            MailBoxCleanerBean.getInstance().selectedUsers = new ArrayList { "ann" };
            Ui result = Ui.Run(ui =>
            {
                MainForm main = new MainForm();
                main.Show();
                TreeView tree = showSelection(main);
                Form selection = (Form)tree.Parent;
                CheckBox checkAll = (CheckBox)selection.Controls["chk_checkAll"];
                Assert.Equal(new[] { "ann" }, checkedUsers(tree.Nodes));

                checkAll.Checked = true;
                checkAll.Checked = false;
                // Checking and then unchecking All leaves nothing checked, so Next warns and the
                // form stays open.
                Ui.Click(selection, "btn_next");
                Assert.False(selection.IsDisposed);

                // With a cap of 5, six checked mailboxes are refused, and the stored selection
                // keeps its earlier single entry.
                VersionManager.isTrialMode = true;
                VersionManager.userAllowed = 5;
                checkAll.Checked = true;
                Ui.Click(selection, "btn_next");
                Assert.False(selection.IsDisposed);
                Assert.Equal(new[] { "ann" }, MailBoxCleanerBean.getInstance().selectedUsers.Cast<string>());

                // The limit is inclusive: five pass.
                tree.Nodes[0].Nodes["eve"].Checked = false;
                // With eve unchecked, five remain; Next closes the form and stores those five
                // names.
                Ui.Click(selection, "btn_next");
                Assert.True(selection.IsDisposed);
                Assert.Equal(5, MailBoxCleanerBean.getInstance().selectedUsers.Count);
            });
            // Trial mode is switched back off, since the setting is static and later tests expect
            // full mode.
            VersionManager.isTrialMode = false;
            // The two warnings appear in the order of the refusals: the empty selection first,
            // then the trial limit.
            Assert.Equal(new[] { "Warning: Please select users before proceeding", "Warning: Since the application is running in trial mode, you can only select 5 mailboxes" }, result.Messages);
        }
    }
}
