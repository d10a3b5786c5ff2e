/*
 * Builds a fixed tree with a root, a Definitions folder holding the role, task and operation
 * definition folders, and a role assignments folder filled with one node per role that the
 * presenter reports as assigned. Every lookup goes by node key, so Initialize must run before
 * RefreshData or any lookup of the role assignments folder. Selection changes pass the node key to
 * the presenter. A right-click selects the node under the mouse, so the context menu then offers
 * only the actions for that node. New raises AddRequested with the folder's definition kind, and
 * the assign items call the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MinoTia.Security.Authorization.PolicyAdministrationPoint;
using MinoTia.Security.PolicyEditor;
using MinoTia.Security.PolicyEditor.Dummy;
using MinoTia.Security.PolicyEditor.Properties;

namespace PolicyEditor
{
    /// <summary>
    /// The tree of folders: the definitions of each kind, and the role assignments with a node for
    /// each assigned role. Node names are the folder keys that the list presenter shows.
    /// </summary>
    public partial class PolicyTreeView : UserControl
    {
        private PolicyTreeViewPresenter _presenter;

        /// <summary>
        /// Raised by the New menu item with the definition kind of the selected folder, which is
        /// never None because the item is hidden on other nodes.
        /// </summary>
        public event EventHandler<EventArgs<DefinitionType>> AddRequested;

        public PolicyTreeView()
        {
            InitializeComponent();
            _presenter = new PolicyTreeViewPresenter(this);

            // These keys are the image keys given to nodes in Initialize and LoadAssignedRoles, so
            // each pair must match.
            _imlTree.Images.Add("Folder", Resources.FolderIcon);
            _imlTree.Images.Add("Policy", Resources.PolicyIcon);
            _imlTree.Images.Add("Role", Resources.RoleIcon);
            this.mnuTree_AssignRoles.Text = Resources.AssignRolesString;
            this.mnuTree_AssignUsers.Text = Resources.AssignUsersString;
        }

        public PolicyTreeViewPresenter Presenter
        {
            get { return _presenter; }
        }

        public void Initialize()
        {
            _tvPolicy.Nodes.Clear();
            // The keys Root, RoleDef, TaskDef, OpDef and RoleAsn are looked up by
            // RoleAssignmentsNode, GetFolderDefinitionType and mnuTree_Opening, so renaming one
            // breaks those lookups.
            TreeNode root = _tvPolicy.Nodes.Add("Root", Resources.PolicyManagerString, "Policy", "Policy");
            TreeNode definitions = root.Nodes.Add("Definitions", Resources.DefinitionsString, "Folder", "Folder");
            definitions.Nodes.Add("RoleDef", Resources.RoleDefinitionsString, "Folder", "Folder");
            definitions.Nodes.Add("TaskDef", Resources.TaskDefinitionsString, "Folder", "Folder");
            definitions.Nodes.Add("OpDef", Resources.OperationDefinitionsString, "Folder", "Folder");
            root.Nodes.Add("RoleAsn", Resources.RoleAssignmentsString, "Folder", "Folder");

            LoadAssignedRoles();
            root.ExpandAll();
            // The root was just created, so this selection is a change and raises AfterSelect,
            // which passes "Root" to the presenter.
            _tvPolicy.SelectedNode = root;
        }

        /// <summary>
        /// Without change details the assigned roles are loaded again; with them, the nodes of the
        /// deleted definitions are removed.
        /// </summary>
        public void RefreshData(DefinitionsEventArgs e)
        {
            if (e == null)
            {
                LoadAssignedRoles();
                return;
            }

            // Deleted definitions of every kind are removed by key, but only role ids match nodes
            // here, so removing a task or operation finds nothing and changes nothing.
            foreach (DefinitionBase def in e.DeletedDefinitions)
            {
                RoleAssignmentsNode.Nodes.RemoveByKey(def.Id);
            }
        }

        private TreeNode RoleAssignmentsNode
        {
            get { return _tvPolicy.Nodes["Root"].Nodes["RoleAsn"]; }
        }

        private void LoadAssignedRoles()
        {
            TreeNode roleAssignments = RoleAssignmentsNode;
            // Cleared first so that reloading does not add each role twice.
            roleAssignments.Nodes.Clear();

            // null stands for no result.
            List<Role> roles = _presenter.GetAssignedRoles();
            if (roles != null)
            {
                foreach (Role role in roles)
                {
                    // The key is the role id, which RefreshData removes by and
                    // mnuTree_AssignUsers_Click passes on.
                    roleAssignments.Nodes.Add(role.Id, role.Name, "Role", "Role");
                }
            }
            roleAssignments.Expand();
        }

        /// <summary>
        /// Gets the kind of definition that a definition folder holds, or None for other nodes.
        /// </summary>
        private DefinitionType GetFolderDefinitionType(TreeNode node)
        {
            // A null node maps to an empty name, which falls to None.
            switch (node == null ? "" : node.Name)
            {
                case "RoleDef":
                    return DefinitionType.Role;
                case "TaskDef":
                    return DefinitionType.Task;
                case "OpDef":
                    return DefinitionType.Operation;
                default:
                    return DefinitionType.None;
            }
        }

        private void _tvPolicy_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The presenter gets the key, such as "TaskDef" or a role id.
            _presenter.SelectedFolderChanged(e.Node.Name);
        }

        private void _tvPolicy_MouseDown(object sender, MouseEventArgs e)
        {
            // The context menu, which opens after this, acts on the node that was right-clicked.
            TreeNode node = _tvPolicy.GetNodeAt(e.Location);
            // Only the right button is handled, and only over a node, so a click on empty space
            // leaves the selection unchanged.
            if (e.Button == MouseButtons.Right && node != null)
            {
                _tvPolicy.SelectedNode = node;
            }
        }

        private void mnuTree_Opening(object sender, CancelEventArgs e)
        {
            TreeNode node = _tvPolicy.SelectedNode;
            DefinitionType type = GetFolderDefinitionType(node);

            // For example "TaskDef" gives the new task text plus "...". Nodes other than
            // definition folders get the operation text, but the item is hidden on them.
            this.mnuTree_New.Text = (type == DefinitionType.Role ? Resources.NewRoleDefinition :
                type == DefinitionType.Task ? Resources.NewTaskDefiniton :
                Resources.NewOperationDefinition) + "...";

            bool isRoleAssignments = node != null && node.Name == "RoleAsn";
            bool isAssignedRole = node != null && node.Parent != null && node.Parent.Name == "RoleAsn";

            mnuTree_New.Visible = type != DefinitionType.None;
            mnuTree_AssignRoles.Visible = isRoleAssignments;
            mnuTree_AssignUsers.Visible = isAssignedRole;
            // On the root, the Definitions folder or a role assignments child below a role, no
            // item would show, so the menu does not open at all.
            e.Cancel = type == DefinitionType.None && !isRoleAssignments && !isAssignedRole;
        }

        private void mnuTree_New_Click(object sender, EventArgs e)
        {
            if (AddRequested != null)
            {
                AddRequested(this, new EventArgs<DefinitionType>(GetFolderDefinitionType(_tvPolicy.SelectedNode)));
            }
        }

        private void mnuTree_AssignRoles_Click(object sender, EventArgs e)
        {
            _presenter.AssignRoles();
        }

        private void mnuTree_AssignUsers_Click(object sender, EventArgs e)
        {
            // This item shows only when the selected node sits under RoleAsn, so the name passed
            // here is an assigned role's id.
            _presenter.AssignUsers(_tvPolicy.SelectedNode.Name);
        }
    }
}
