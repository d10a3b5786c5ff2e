/*
 * Connects a tree-view presenter to a list-view presenter and starts the policy editor. Folder
 * selection, add, user-assignment and role-assignment requests raised by the tree are forwarded to
 * the list presenter. Role deletions and successful role assignments in the list cause the tree to
 * refresh. Run checks superuser rights before showing anything, then loads all users on a
 * background thread. Public handlers also open add screens and a subscriber dialog.
 */
using System;
using System.Windows.Forms;
using MinoTia.Security.Authorization.PolicyAdministrationPoint;
using MinoTia.Security.PolicyEditor.Dummy;
using MinoTia.Security.PolicyEditor.Forms;
using System.Threading;

namespace MinoTia.Security.PolicyEditor
{
    public class PolicyEditorWorkItem
    {
        private PolicyTreeViewPresenter _treeViewPresenter;
        private PolicyListViewPresenter _listViewPresenter;

        public PolicyEditorWorkItem(PolicyTreeViewPresenter treeViewPresenter,
                    PolicyListViewPresenter listViewPresenter)
        {
            _treeViewPresenter = treeViewPresenter;
            _listViewPresenter = listViewPresenter;
            
            _treeViewPresenter.SelectedFolderChangedEvent += new
                EventHandler<Dummy.EventArgs<String>>
                (_treeViewPresenter_SelectedFolderChangedEvent);

            _treeViewPresenter.AddRequested += new
                EventHandler<MinoTia.Security.PolicyEditor.Dummy.EventArgs<DefinitionType>>(_treeViewPresenter_AddRequested);

            _treeViewPresenter.AssignRolesRequested += new
                EventHandler(_treeViewPresenter_AssignRolesRequested);

            _treeViewPresenter.AssignUsersRequested += new
                EventHandler<MinoTia.Security.PolicyEditor.Dummy.EventArgs<string>>(_treeViewPresenter_AssignUsersRequested);

            listViewPresenter.RoleDeleted += new
                EventHandler<DefinitionsEventArgs>(listViewPresenter_RoleDeleted);

        }

        void listViewPresenter_RoleDeleted(object sender, DefinitionsEventArgs e)
        {
            _treeViewPresenter.Refresh(e);
        }

        void _treeViewPresenter_AssignUsersRequested(
            object sender,
            MinoTia.Security.PolicyEditor.Dummy.EventArgs<string> e)
        {
            _listViewPresenter.ShowAssignUsers(e.Value);
        }

        void _treeViewPresenter_AssignRolesRequested(object sender, System.EventArgs e)
        {
            // The tree is refreshed only when the list presenter reports success, so a cancelled
            // or failed assignment leaves the tree unchanged.
            bool success = _listViewPresenter.ShowAssignRoles();
            if (success)
            {
                _treeViewPresenter.Refresh();
            }
        }

        void _treeViewPresenter_AddRequested(object sender,
            MinoTia.Security.PolicyEditor.Dummy.EventArgs<DefinitionType> e)
        {
            _listViewPresenter.ShowAdd(e.Value);
        }

        /// <summary>
        /// Each read builds a new AdministrativeFunctionsClient, so no client instance is kept
        /// between calls.
        /// </summary>
        private IAdministrativeFunctions PAPProxy
        {
            get
            {
                return new AdministrativeFunctionsClient();
            }
        }

        private void _treeViewPresenter_SelectedFolderChangedEvent(object sender,
            Dummy.EventArgs<String> e)
        {
            _listViewPresenter.Show(e.Value);
        }

        public void Run()
        {
            // The superuser check runs first, so a non-superuser gets the exception before the
            // tree is initialized or users start loading.
            bool isAdminUser = PAPProxy.GetCallerIsSuperUser();
            if (!isAdminUser)
            {
                throw new Exception(MinoTia.Security.PolicyEditor.Properties.Resources.CallerIsNotSuperUserException);
            }
            _treeViewPresenter.Initialize();
            // LoadAllUsers runs on its own thread, so Run returns without waiting for the users to
            // finish loading.
            Thread loadAllUsersThread = new Thread(_listViewPresenter.LoadAllUsers);
            loadAllUsersThread.Start();
        }

        public void AddRole(object sender, System.EventArgs e)
        {
            _listViewPresenter.ShowAdd(DefinitionType.Role);
        }

        public void AddOperation(object sender, System.EventArgs e)
        {
            _listViewPresenter.ShowAdd(DefinitionType.Operation);
        }

        public void AddTask(object sender, System.EventArgs e)
        {
            _listViewPresenter.ShowAdd(DefinitionType.Task);
        }

        public void ManageSubscribers()
        {
            ManageSubscribers ms = new ManageSubscribers();
            // ShowDialog blocks until the form closes, and a form shown modally is not disposed on
            // close, hence the explicit Dispose.
            ms.ShowDialog();
            ms.Dispose();
        }
    }
}
