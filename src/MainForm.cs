/*
 * Builds the main window and takes its title, icon and menu texts from resources. One work item
 * links the tree and list views and handles the menu commands. Loading runs the work item; if that
 * throws, the message is shown and the window closes.
 */
using System;
using System.Windows.Forms;
using MinoTia.Security.PolicyEditor.Properties;

namespace MinoTia.Security.PolicyEditor
{
    /// <summary>
    /// The main window: the policy tree on the left, the list on the right, joined by the work item.
    /// </summary>
    public partial class MainForm : Form
    {
        private PolicyEditorWorkItem _workItem;

        public MainForm()
        {
            InitializeComponent();

            this.Text = Resources.PolicyManagerString;
            this.Icon = Resources.PolicyIcon;
            this.mnuNewRole.Text = Resources.NewRoleDefinition + "...";
            this.mnuNewTask.Text = Resources.NewTaskDefiniton + "...";
            this.mnuNewOperation.Text = Resources.NewOperationDefinition + "...";

            // Must follow InitializeComponent, which creates the tree and list views whose
            // presenters the work item takes.
            _workItem = new PolicyEditorWorkItem(_treeView.Presenter, _listView.Presenter);
            this.mnuNewRole.Click += new EventHandler(_workItem.AddRole);
            this.mnuNewTask.Click += new EventHandler(_workItem.AddTask);
            this.mnuNewOperation.Click += new EventHandler(_workItem.AddOperation);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                _workItem.Run();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        private void mnuManageSubscribers_Click(object sender, EventArgs e)
        {
            _workItem.ManageSubscribers();
        }
    }
}
