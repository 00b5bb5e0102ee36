/*
 * Lets the user pick which domain users to clean up, shown as a checkable tree of users grouped by
 * OU, and saves the checked names before opening the backup settings form. SelectionFrom_Shown
 * starts a background thread running loadData and then blocks in the modal wait dialog. loadData
 * builds a detached tree under root, then closes the wait dialog through Invoke, which lets Shown
 * attach root to tree_users and sort it. goNext gathers checked user nodes with getAllSelected
 * into users and passes them on through MailBoxCleanerBean.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Threading;


namespace ExchangeMailBoxCleaner
{
    public partial class SelectionFrom : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Rebuilt on each goNext call; holds the text of every checked node with image index 1.
        /// </summary>
        private ArrayList users = new ArrayList();
        /// <summary>
        /// Built on the load thread and added to tree_users only after the wait dialog closes; it
        /// stays null if loading throws before it is assigned.
        /// </summary>
        private TreeNode root = null;
        /// <summary>
        /// Static so that the static CloseWaitingForm and setProcessInLabel can reach it; it is
        /// assigned on the UI thread while loadData waits for it.
        /// </summary>
        private static WaitForm frmWait;

        public SelectionFrom()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SelectionFrom_Load(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Runs on the background thread and builds nodes away from the control. It polls every 500
        /// ms until WaitForm.isDisplayed is set, so frmWait exists before it is used through
        /// Invoke.
        /// </summary>
        private void loadData()
        {
            while (WaitForm.isDisplayed==false)
            {
                System.Threading.Thread.Sleep(500);
            }

            frmWait.lblProcess.Invoke(new setProcess(setProcessInLabel), "Loading Exchange Mailboxes...");

            ArrayList allOthers = new ArrayList();

            try
            {
                // The first user of an OU creates an OU node (image 2), keyed by the OU name,
                // directly under root. Later users of that OU are added under the first node Find
                // returns. Users with an empty OU are held back and added after all OU nodes. For
                // example, A("Sales"), B(""), C("Sales") gives root: Sales{A, C}, B.
                ArrayList allUsers = AccessAD.GetAllADDomainUsers();
                root = new TreeNode(Environment.MachineName, 0, 0);
                for (int i = 0; i < allUsers.Count; i++)
                {
                    UserBean initUser = (UserBean)allUsers[i];
                    TreeNode[] ou = root.Nodes.Find(initUser.ou, true);
                    if (ou != null && ou.Length > 0)
                    {
                        TreeNode newMemberUnderOu = ou[0].Nodes.Add(initUser.userName, initUser.userName, 1);
                        // Re-checks users already held in selectedUsers, so coming back to this
                        // form restores the earlier choice.
                        if (MailBoxCleanerBean.getInstance().selectedUsers.Contains(initUser.userName))
                        {
                            newMemberUnderOu.Checked = true;
                        }
                    }
                    else
                    {
                        if (initUser.ou == "")
                        {
                            allOthers.Add(initUser);
                        }
                        else
                        {
                            TreeNode newOu = root.Nodes.Add(initUser.ou, initUser.ou, 2);
                            TreeNode newMemberUnderOu = newOu.Nodes.Add(initUser.userName, initUser.userName, 1);
                            if (MailBoxCleanerBean.getInstance().selectedUsers.Contains(initUser.userName))
                            {
                                newMemberUnderOu.Checked = true;
                            }
                        }
                    }
                }

                for (int i = 0; i < allOthers.Count; i++)
                {
                    UserBean initUser = (UserBean)allOthers[i];
                    TreeNode newMemberUnderOu = root.Nodes.Add(initUser.userName, initUser.userName, 1);
                    if (MailBoxCleanerBean.getInstance().selectedUsers.Contains(initUser.userName))
                    {
                        newMemberUnderOu.Checked = true;
                    }
                }



                root.Expand();

                // Closing the wait form ends ShowDialog in SelectionFrom_Shown, so the UI thread
                // can go on; the catch block closes it too.
                frmWait.Invoke(new closeWaitForm(CloseWaitingForm));
            }
            catch (Exception ex)
            {
                frmWait.Invoke(new closeWaitForm(CloseWaitingForm));
                Logging.writeLog("Error while loading mailboxes", Logging.ERROR);
                Logging.writeLog("Actual Error:" + ex.ToString(), Logging.ERROR);
                Alerts.showError(ex.ToString());
            }
        }


        private delegate void closeWaitForm();

        private void chk_checkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_checkAll.Checked)
            {
                checkAllNodes(null, true);
            }
            else
            {
                checkAllNodes(null, false);
            }
        }
        /// <summary>
        /// A null node means the whole tree. Children are set before the node itself, and each
        /// Checked change also fires tree_users_AfterCheck.
        /// </summary>
        private void checkAllNodes(TreeNode node, bool check)
        {
            if (node == null)
            {
                for (int i = 0; i < tree_users.Nodes.Count; i++)
                {
                    checkAllNodes(tree_users.Nodes[i], check);
                    tree_users.Nodes[i].Checked = check;
                }
            }
            else
            {

                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    checkAllNodes(node.Nodes[i], check);
                }
                node.Checked = check;
            }

        }

        /// <summary>
        /// Walks the tree depth first and adds the text of checked user nodes (image index 1) to
        /// users; checked OU and root nodes are skipped.
        /// </summary>
        private void getAllSelected(TreeNode node)
        {
            if (node == null)
            {
                for (int i = 0; i < tree_users.Nodes.Count; i++)
                {
                    getAllSelected(tree_users.Nodes[i]);
                }
            }
            else
            {

                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    getAllSelected(node.Nodes[i]);
                }
                if (node.ImageIndex == 1 && node.Checked)
                {
                    users.Add(node.Text);
                }
            }
        }

        /// <summary>
        /// Setting each direct child raises AfterCheck again for that child, so the state spreads
        /// down the whole subtree. Unchecking a child does not change its parent.
        /// </summary>
        private void tree_users_AfterCheck(object sender, TreeViewEventArgs e)
        {
            bool check = e.Node.Checked;
            for (int i = 0; i < e.Node.Nodes.Count; i++)
            {
                e.Node.Nodes[i].Checked = check;
            }
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            goNext();
        }

        /// <summary>
        /// The trial limit is checked before the empty check. For example, with userAllowed 5 and 6
        /// users checked, a warning is shown and the form stays open. On success the list goes to
        /// the singleton and BackupSettings opens under the same MDI parent.
        /// </summary>
        private void goNext()
        {
            users = new ArrayList();
            getAllSelected(null);
            if (VersionManager.isTrialMode)
            {
                if (VersionManager.userAllowed < users.Count)
                {
                    Alerts.showWarning("Since the application is running in trial mode, you can only select " + VersionManager.userAllowed + " mailboxes");
                    return;
                }
            }
            if (users.Count == 0)
            {
                Alerts.showWarning("Please select users before proceeding");
                return;
            }

            MailBoxCleanerBean.getInstance().selectedUsers = users;
            BackupSettings backup = new BackupSettings();
            backup.MdiParent = this.MdiParent;
            backup.Show();
            this.Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
           // The back button returns to a new LoginForm under the same MDI parent.
           LoginForm login = new LoginForm();
            login.MdiParent = this.MdiParent;
            login.Show();
            this.Close();
        }

        private void btn_next_MouseHover(object sender, EventArgs e)
        {
            this.btn_next.Image = Properties.Resources.skinNextOver;
        }

        private void btn_next_MouseLeave(object sender, EventArgs e)
        {
            this.btn_next.Image = Properties.Resources.skinNext;
        }

        private void btn_close_MouseLeave(object sender, EventArgs e)
        {
            this.btn_close.Image = Properties.Resources.skinPrev;
        }

        private void btn_close_MouseHover(object sender, EventArgs e)
        {
            this.btn_close.Image = Properties.Resources.skinPrevOver;
        }

        private void SelectionFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter reaches the form from any control because KeyPreview is set in the designer.
            if (e.KeyChar == (char)Keys.Enter) goNext();
        }


         /// <summary>
        /// Waiting form
        /// </summary>
        private void displayWaitForm()
        {
            frmWait = new WaitForm();
            frmWait.StartPosition = FormStartPosition.CenterScreen;
            frmWait.TopMost = true;
            // Blocks the UI thread until loadData calls CloseWaitingForm through Invoke.
            frmWait.ShowDialog();
        }

        /// <summary>
        /// Close waiting form
        /// </summary>
        private static void CloseWaitingForm()
        {
            frmWait.Close();
        }

        private void SelectionFrom_Shown(object sender, EventArgs e)
        {
            // The thread must start before the modal dialog opens, because ShowDialog does not
            // return until loadData closes it. As a background thread, it does not keep the
            // process alive.
            Thread loadThread = new Thread(delegate() { loadData(); });
            loadThread.IsBackground = true;
            loadThread.SetApartmentState(ApartmentState.MTA);
            loadThread.Start();
            displayWaitForm();
            // root can be null when loading failed before it was created.
            if (root != null)
            {
                tree_users.Nodes.Add(root);
            }
            try
            {
                // Any exception from sorting is ignored.
                tree_users.Sort();
            }
            catch (Exception) { }
        }

        private delegate void setProcess(string text);

        /// <summary>
        /// Must run on the wait form's thread; loadData calls it through Invoke on lblProcess.
        /// </summary>
        private static void setProcessInLabel(string text)
        {
            frmWait.lblProcess.Text = text;
        }


    }
}
