/*
 * Shows policy definitions and role assignments in a list view by reading them from the policy
 * administration server, and writes the user's changes back to it. Show picks a data source from a
 * folder key and fills _items, which Delete, ShowAdd, ShowAssignRoles, ShowAssignUsers and
 * ShowEdit then use to look up or extend what is listed. The fixed keys select role, task or
 * operation definitions or role assignments; any other key is parsed as a role Guid whose users
 * are listed. Each server call goes through PAPProxy, and LoadAllUsers caches the domain list that
 * ShowAssignUsers hands to its dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MinoTia.Security.Authorization.PolicyAdministrationPoint;
using MinoTia.Security.PolicyEditor.Forms;
using MinoTia.Security.ResourceSecurityProperties;
using MinoTia.Security.ResourceSecurityProperties.Forms;
using System.Drawing;

namespace MinoTia.Security.PolicyEditor
{
    /// <summary>
    /// The presenter used for the view displaying Definition Lists and Role Assignment Lists.
    /// </summary>
    public class PolicyListViewPresenter
    {
        // HM3 Services defintion id in GAT
        private const string HM3ServicesId = "HM3Services";

        /// <summary>
        /// Receives whole lists through UpdateData and single rows through ShowExistingItem and
        /// UpdateItem.
        /// </summary>
        private PolicyListView _view;
        /// <summary>
        /// Key last passed to Show: "RoleDef", "TaskDef", "OpDef", "RoleAsn", "Root",
        /// "Definitions", or a role Guid string; null until Show first runs, and every later method
        /// branches on it.
        /// </summary>
        private string _folder;
        /// <summary>
        /// Maps id strings to the definitions or users currently listed; null until Show runs,
        /// rebuilt by each Show, and extended by ShowAdd and ShowAssignUsers so later duplicate
        /// checks see new rows.
        /// </summary>
        private Dictionary<string, DefinitionBase> _items;
        /// <summary>
        /// Domain list fetched once by LoadAllUsers and stays null until then.
        /// </summary>
        private List<string> _domains;

        // Get a proxy to the server
        private IAdministrativeFunctions PAPProxy
        {
            get
            {
                // Each read constructs a new client, so a method that reads PAPProxy several
                // times, such as the loop in Delete, makes one client per call.
                return new AdministrativeFunctionsClient();
            }
        }

        /// <summary>Gets the path to the selected node</summary>
        /// <value>path</value>
        public string Folder
        {
            get { return _folder; }
        }

        /// <summary>
        /// Initializes a new instance of the policy list view presenter.
        /// </summary>
        /// <param name="view">The view to present.</param>
        public PolicyListViewPresenter(PolicyListView view)
        {
            // No data is loaded here; Show must be called before methods that read the folder or
            // the item map.
            _view = view;
        }

        /// <summary>
        /// Refreshes the list.
        /// </summary>
        public void Refresh()
        {
            // Reloads the current folder from the server, replacing any rows that were added
            // locally since the last Show.
            Show(_folder);
        }

        /// <summary>
        /// Shows the supplied folder in the view.
        /// </summary>
        /// <param name="folder">The folder to show.</param>
        public void Show(string folder)
        {
            // A fresh map on every call drops the previous folder's entries, so ids from another
            // folder can no longer be found.
            _items = new Dictionary<string, DefinitionBase>();
            _folder = folder;

            System.Drawing.Icon icon = null;
            string typeString = "";

            // The folder key picks the server query plus the icon and type label shared by every
            // row of the list.
            switch (folder)
            {
                case "RoleDef":
                    // Display the Role Definitions in the root folder

                    foreach (Role role in PAPProxy.GetUserDefinedRoles(false))
                    {
                        // Keys are the id's string form; Dictionary.Add throws if the server
                        // returns the same id twice.
                        _items.Add(role.Id.ToString(), role);
                    }

                    icon = Security.PolicyEditor.Properties.Resources.RoleIcon;
                    typeString = Security.PolicyEditor.Properties.Resources.RoleDefinitionString;

                    break;

                case "TaskDef":
                    // Display the Task Definitions

                    foreach (Task task in PAPProxy.GetTasks())
                    {
                        _items.Add(task.Id.ToString(), task);
                    }

                    icon = Security.PolicyEditor.Properties.Resources.TaskIcon;
                    typeString = Security.PolicyEditor.Properties.Resources.TaskString;
                    break;

                case "OpDef":
                    // Display the Operation Definitions

                    foreach (Operation operation in PAPProxy.GetOperations())
                    {
                        _items.Add(operation.Id.ToString(), operation);
                    }

                    icon = Security.PolicyEditor.Properties.Resources.OperationIcon;
                    typeString = Security.PolicyEditor.Properties.Resources.OperationString;
                    break;

                case "RoleAsn":
                    // Display the Role Definitions in the root folder

                    foreach (Role role in PAPProxy.GetUserDefinedRoles(true))
                    {
                        _items.Add(role.Id.ToString(), role);
                    }

                    icon = Security.PolicyEditor.Properties.Resources.RoleIcon;
                    typeString = Security.PolicyEditor.Properties.Resources.RoleDefinitionString;
                    break;

                // These keys load nothing, so UpdateData below receives an empty map, an empty
                // label and a null icon.
                case "Root":
                case "Definitions":
                    break;

                default:

                    // Clears the view first because the users below are added one row at a time
                    // instead of through one UpdateData call.
                    _view.UpdateData("", null, new Dictionary<string, DefinitionBase>());

                    // Displaying the users or groups and roles that are members of the role
                    Guid roleId = new Guid(folder);

                    foreach (User user in PAPProxy.GetRoleUsers(roleId))
                    {
                        _items.Add(user.Id, user);

                        // Icon and label are chosen per user, so groups and users in one role get
                        // different rows, for example a group with GroupIcon beside a user with
                        // UserIcon.
                        icon = user.IsGroup ? Security.PolicyEditor.Properties.Resources.GroupIcon : Security.PolicyEditor.Properties.Resources.UserIcon;
                        typeString = user.IsGroup ? Security.PolicyEditor.Properties.Resources.GroupString : Security.PolicyEditor.Properties.Resources.UserString;

                        _view.ShowExistingItem(typeString, icon, user);

                    }
                    // Returning here skips the final UpdateData, which would otherwise replace the
                    // rows just added with a list under a single icon.
                    return;
            }

            _view.UpdateData(typeString, icon, _items);
        }

        /// <summary>
        /// Occurs when one or more roles are deleted.
        /// </summary>
        public event EventHandler<DefinitionsEventArgs> RoleDeleted;

        /// <summary>
        /// Deletes  the given definitions or role assignments. Called after the user confirms.
        /// </summary>
        /// <param name="ids">Ids of definitions or assignments to delete.</param>
        internal void Delete(string[] ids)
        {
            string prompt;
            // With one id the prompt names that item, so the id must be a key in _items; with
            // several it uses the plural type text, which is empty for folders GetNodeTypeText
            // does not know.
            if (ids.Length == 1)
            {
                prompt = string.Format(Security.PolicyEditor.Properties.Resources.DeleteConfirmationString, GetNodeTypeText(Folder), _items[ids[0]].Name);
            }
            else
            {
                prompt = string.Format(Security.PolicyEditor.Properties.Resources.DeleteConfirmationMultipleString, GetNodeTypeText(Folder, true));

            }

            // Declining the first prompt deletes nothing.
            if (MessageBox.Show(prompt, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                != DialogResult.Yes)
            {
                return;
            }

            bool isChild;

            foreach (string id in ids)
            {
                // Check if there are other items in the database that have
                // this item as a child. If so, display a confirmation message

                isChild = PAPProxy.IsChild(id);

                // Items that the server reports as a child of something get a second prompt;
                // answering No skips only that id and the loop goes on with the rest.
                if (isChild && MessageBox.Show(string.Format(Security.PolicyEditor.Properties.Resources.ChildDeleteConfirmation, _items[id].Name),
                    Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    continue;
                }

                // The current folder decides what deleting means: removing a definition, removing
                // a role assignment, or, in a role's user folder, taking the user out of that
                // role.
                switch (Folder)
                {
                    case "RoleDef":

                        PAPProxy.DeleteRole(id);

                        // Listeners get a DefinitionBase that carries only the deleted id, so they
                        // can match on Id but not on name or description.
                        if (RoleDeleted != null)
                        {
                            // Notify about the selected Role getting deleted

                            RoleDeleted(this, new DefinitionsEventArgs(null, false, null, null,
                                new List<DefinitionBase>() { new DefinitionBase() { Id = id } },
                                null, null));
                        }

                        break;

                    case "TaskDef":

                        PAPProxy.DeleteTask(id);
                        break;

                    case "OpDef":

                        PAPProxy.DeleteOperation(id);

                        break;
                    case "RoleAsn":

                        // Assignment ids must be in Guid format; a malformed id throws here and
                        // stops the remaining deletions.
                        PAPProxy.DeassignRole(new Guid(id));

                        if (RoleDeleted != null)
                        {
                            // Notify about the selected Role getting deleted

                            RoleDeleted(this, new DefinitionsEventArgs(null, false, null, null,
                                new List<DefinitionBase>() { new DefinitionBase() { Id = id } },
                                null, null));
                        }
                        break;


                    default:

                        // In a role's user folder the folder key is the role id, so the user is
                        // removed from that role.
                        PAPProxy.DeassignUser(id, Folder);

                        break;
                }
            }

            // Reloading from the server shows the result of every deletion, including ids skipped
            // at the child prompt.
            Show(Folder); // Refresh the list
        }

        /// <summary>
        /// Shows the add definition dialog and adds the role the user selected.
        /// </summary>
        internal void ShowAdd(DefinitionType defType)
        {
            string typeString = "";
            System.Drawing.Icon icon = null;
            DefinitionBase def = null;
            string id = "";
            bool addToList = false;

            switch (defType)
            {
                case DefinitionType.Role:
                    // Role definitions may hold operations and tasks as children, while the task
                    // form further down allows only operations.
                    RoleDefinitionForm roleForm = new RoleDefinitionForm(DefinitionType.Role, DefinitionType.Operation | DefinitionType.Task);

                    roleForm.Text = Security.PolicyEditor.Properties.Resources.NewRoleDefinition;
                    roleForm.DefinitionLabelText = Security.PolicyEditor.Properties.Resources.RoleDefinitionLabelText;

                    if (roleForm.ShowDialog() == DialogResult.OK)
                    {
                        // The id the server returns for the new role is used to grant each chosen
                        // definition under the fixed HM3Services id.
                        id = PAPProxy.AddRole(roleForm.RoleName, roleForm.RoleDescription);

                        foreach (DefinitionBase definition in roleForm.DefinitionsList)
                        {
                            PAPProxy.GrantPermission(HM3ServicesId, definition.Id, id);
                        }

                        typeString = Security.PolicyEditor.Properties.Resources.RoleDefinitionString;
                        // List rows use 16 by 16 icons, while the edit form in ShowEdit uses 32 by
                        // 32.
                        icon = new Icon(Security.PolicyEditor.Properties.Resources.RoleIcon, 16, 16);
                        def = new Role(id, roleForm.RoleName, roleForm.RoleDescription);
                    }
                    // The dialog is disposed whether it was accepted or cancelled.
                    roleForm.Dispose();

                    // addToList depends only on the folder; after a cancel def stays null, so
                    // nothing is added below.
                    if (Folder == "RoleDef")
                    {
                        addToList = true;
                    }
                    break;

                case DefinitionType.Operation:

                    OperationDefinitionForm opForm = new OperationDefinitionForm();

                    if (opForm.ShowDialog() == DialogResult.OK)
                    {
                        id = PAPProxy.AddOperation(opForm.OperationName, opForm.OperationDescription);

                        typeString = Security.PolicyEditor.Properties.Resources.OperationString;
                        icon = new Icon(Security.PolicyEditor.Properties.Resources.OperationIcon, 16, 16);
                        def = new Operation(id, opForm.OperationName, opForm.OperationDescription);
                    }
                    opForm.Dispose();

                    if (Folder == "OpDef")
                    {
                        addToList = true;
                    }
                    break;
                case DefinitionType.Task:

                    RoleDefinitionForm taskForm = new RoleDefinitionForm(DefinitionType.Task, DefinitionType.Operation);

                    taskForm.Text = Security.PolicyEditor.Properties.Resources.NewTaskDefiniton;
                    taskForm.DefinitionLabelText = Security.PolicyEditor.Properties.Resources.TaskDefinitionLabelText;

                    if (taskForm.ShowDialog() == DialogResult.OK)
                    {
                        id = PAPProxy.AddTask(taskForm.RoleName, taskForm.RoleDescription);

                        // The selected operations are assigned to the new task in one call, using
                        // their ids taken from NewItems.
                        PAPProxy.AssignOperations(taskForm.NewItems.ConvertAll<string>(input => input.Id), id);

                        typeString = Security.PolicyEditor.Properties.Resources.TaskString;
                        icon = new Icon(Security.PolicyEditor.Properties.Resources.TaskIcon, 16, 16);
                        def = new Task(id, taskForm.RoleName, taskForm.RoleDescription);
                    }
                    taskForm.Dispose();

                    if (Folder == "TaskDef")
                    {
                        addToList = true;
                    }
                    break;
            }

            // A new definition joins the list only if the dialog was accepted and the folder shows
            // that type; otherwise it exists only on the server until its folder is shown.
            if (def != null && addToList)
            {
                // Add the definition to the view

                _items.Add(def.Id.ToString(), def);
                _view.ShowExistingItem(typeString, icon, def);
            }
        }

        /// <summary>
        /// Shows the assign roles dialog and shows the selected roles in the list.
        /// </summary>
        internal bool ShowAssignRoles()
        {
            // Lets the user pick roles to assign, offering only roles that are not already listed.
            AddDefinitionForm addDefForm = new AddDefinitionForm(DefinitionType.Role);

            addDefForm.StartPosition = FormStartPosition.CenterParent;

            List<Role> rolesList = PAPProxy.GetUserDefinedRoles(false);

            // Roles whose id string is already a key in _items are removed, so the dialog cannot
            // offer a role that is already listed.
            rolesList.RemoveAll(role => _items.ContainsKey(role.Id.ToString()));

            addDefForm.SetRoles(rolesList);

            // Returns false on cancel and true once the selected roles have been assigned.
            if (addDefForm.ShowDialog() != DialogResult.OK)
            {
                addDefForm.Dispose();
                return false;
            }

            string typeString;
            Icon icon;

            foreach (Role role in addDefForm.SelectedRoles)
            {
                typeString = Security.PolicyEditor.Properties.Resources.RoleDefinitionString;
                icon = new Icon(Security.PolicyEditor.Properties.Resources.RoleIcon, 16, 16);

                // The role id must be in Guid format.
                PAPProxy.AssignRole(new Guid(role.Id));

                // A row appears only while the role assignment folder is open; in any other folder
                // the assignment exists only on the server.
                if (_folder == "RoleAsn")
                {
                    // Role just added is the current folder

                    _view.ShowExistingItem(typeString, icon, role);

                }

            }
            addDefForm.Dispose();

            return true;
        }

        //Loads all the domains
        internal void LoadAllUsers()
        {
            // Locking on this keeps two concurrent callers from both fetching; only the first call
            // with no cached list contacts the server.
            lock (this)
            {
                if (_domains == null)
                {
                    _domains = PAPProxy.GetDomains();
                }
            }
        }

        /// <summary>
        /// Shows the user assignment dialog.
        /// </summary>
        internal void ShowAssignUsers(string roleId)
        {
            // The empty lock block waits until a LoadAllUsers call holding the lock has finished
            // before _domains is read; if LoadAllUsers never ran, _domains is still null.
            lock (this)
            {
            }

            // The dialog receives all roles from GetRoles(true) together with the cached domains.
            FrmAddRoles rForm = new FrmAddRoles(PAPProxy.GetRoles(true), _domains);


            // The role being edited is passed as a list holding one DefinitionBase that carries
            // only its id.
            if (rForm.ShowDialog(Form.ActiveForm, new List<DefinitionBase>() { new DefinitionBase() { Id = roleId } }) == DialogResult.OK)
            {
                List<DefinitionBase> newSelectedSysUsers = rForm.GetSelectedDefinitions();

                //if the object is of type MappedRole, users have to be 
                //assigned to roles
                foreach (DefinitionBase defItem in newSelectedSysUsers)
                {
                    // Each selected item is used as a MappedRole, and its Name and UserId are read
                    // from that cast.
                    MappedRole item = defItem as MappedRole;

                    //Check if the user name is in 'domain\username' format and
                    //strip off the domain name

                    if (item.Name.Contains("\\"))
                    {
                        item.Name = item.Name.Split('\\')[1];
                    }
                    else if (item.Name.Contains("@"))
                    {
                        // Only the part before the first @ is kept, so "user1@dom" becomes
                        // "user1".
                        item.Name = item.Name.Split('@')[0];
                    }

                    //Check if the object is already in the list, if not 
                    //add it the list

                    if (!_items.ContainsKey(item.UserId))
                    {
                        //Add the definition to the database

                        PAPProxy.AssignUser(item.UserId, roleId);

                        // The user is stored in _items even when another role is shown, so the map
                        // can also hold rows that are not displayed.
                        User user = new User(item.UserId, item.Name, false);
                        _items.Add(user.Id, user);

                        //Add the user to the view

                        if (_folder == roleId)
                        {
                            // Role just added is the current folder

                            _view.ShowExistingItem(item.IsGroup ? "Group" : "User",
                                Security.PolicyEditor.Properties.Resources.UserIcon, user);
                        }

                    }
                }
            }
            // The dialog is disposed on both OK and cancel.
            rForm.Dispose();

        }

        /// <summary>
        /// Shows the add definition dialog and adds the role the user selected.
        /// </summary>
        /// <param name="def">Definition to add.</param>
        internal void Add(DefinitionBase def)
        {
            // Only the server is updated; the returned id is discarded and neither _items nor the
            // view changes, and types other than these three are ignored.
            if (def is Role)
            {
                PAPProxy.AddRole(def.Name, def.Description);
            }
            else if (def is Operation)
            {
                PAPProxy.AddOperation(def.Name, def.Description);
            }
            else if (def is Task)
            {
                PAPProxy.AddTask(def.Name, def.Description);
            }
        }

        /// <summary>
        /// Shows the edit form for the given definition.
        /// </summary>
        /// <param name="id">Id of definition.</param>
        internal void ShowEdit(string id)
        {
            // The id must be a key in _items, so Show must have loaded the folder that holds it.
            DefinitionBase def = _items[id];

            // Show the edit definition based on the type of the object.

            DefinitionPropertiesForm form = new DefinitionPropertiesForm(def, GetChildrenDefinitionTypes());

            form.StartPosition = FormStartPosition.CenterParent;

            // Saves are written to the server by form_SaveRequested while the dialog is still
            // open.
            form.SaveRequested += new EventHandler<DefinitionsEventArgs>(form_SaveRequested);

            // Roles get a definitions tab; tasks get definitions and entity types; operations hide
            // the definitions tab and show only entity types.
            if (def is Role)
            {
                // Show definition form
                form.DisplayImage = new Icon(Security.PolicyEditor.Properties.Resources.RoleIcon, 32, 32).ToBitmap();

                form.TitlePrefix = Security.PolicyEditor.Properties.Resources.RoleString;
                form.DefinitionLabelText = Security.PolicyEditor.Properties.Resources.RoleDefinitionLabelText;

                form.SetDefinitions(PAPProxy.GetRoleDefinition(id));

                form.DuplicateObjectErrorMessage = Security.PolicyEditor.Properties.Resources.DuplicateRoleError;


            }
            else if (def is Task)
            {
                form.DisplayImage = new Icon(Security.PolicyEditor.Properties.Resources.TaskIcon, 32, 32).ToBitmap();

                form.TitlePrefix = Security.PolicyEditor.Properties.Resources.TaskString;
                form.DefinitionLabelText = Security.PolicyEditor.Properties.Resources.TaskDefinitionLabelText;

                form.SetDefinitions(PAPProxy.GetTaskDefinition(id));

                form.DuplicateObjectErrorMessage = Security.PolicyEditor.Properties.Resources.DuplicateTaskError;

                form.ShowEntityTypes(PAPProxy.GetEntityTypes());
                form.SetEntityTypes(PAPProxy.GetActionEntityTypes(def.Id));
            }
            else if (def is Operation)
            {
                form.DisplayImage = new Icon(Security.PolicyEditor.Properties.Resources.OperationIcon, 32, 32).ToBitmap();
                form.TitlePrefix = Security.PolicyEditor.Properties.Resources.OperationString;
                form.IsDefinitionTabHidden = true;

                form.DuplicateObjectErrorMessage = Security.PolicyEditor.Properties.Resources.DuplicateOperationError;

                form.ShowEntityTypes(PAPProxy.GetEntityTypes());
                form.SetEntityTypes(PAPProxy.GetActionEntityTypes(def.Id));
            }


            // Shown modally; the form is disposed once it closes.
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Handles the SaveRequested event of the form control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MinoTia.Security.PolicyEditor.DefinitionsEventArgs"/> instance containing the event data.</param>
        private void form_SaveRequested(object sender, DefinitionsEventArgs e)
        {
            // On save

            string id = e.CurrentDefinition.Id.ToString();

            // Changes are applied in order: name and description, removed children, added
            // children, removed entity types, added entity types, and last the list row.
            if (e.IsDefinitionModified)
            {
                // Definition has changed
                string name = e.CurrentDefinition.Name;
                string description = e.CurrentDefinition.Description;

                if (e.CurrentDefinition is Role)
                {
                    PAPProxy.UpdateRole(id, name, description);
                }
                else if (e.CurrentDefinition is Task)
                {
                    PAPProxy.UpdateTask(id, name, description);
                }
                else if (e.CurrentDefinition is Operation)
                {
                    PAPProxy.UpdateOperation(id, name, description);
                }
            }


            // Roles lose children by revoking a permission per item under HM3Services; tasks lose
            // them in one batch call; operations have no children, so these lists are not read for
            // them.
            if (e.DeletedDefinitions.Count > 0)
            {
                if (e.CurrentDefinition is Role)
                {
                    foreach (DefinitionBase def in e.DeletedDefinitions)
                    {
                        PAPProxy.RevokePermission(HM3ServicesId, def.Id, e.CurrentDefinition.Id);
                    }
                }
                else if (e.CurrentDefinition is Task)
                {
                    PAPProxy.DeassignOperations(e.DeletedDefinitions.ConvertAll<string>(input => input.Id), id);
                }
            }

            // Added children mirror the removals: one permission grant per item for roles, one
            // batch assignment for tasks.
            if (e.NewDefinitions.Count > 0)
            {
                if (e.CurrentDefinition is Role)
                {
                    foreach (DefinitionBase def in e.NewDefinitions)
                    {
                        PAPProxy.GrantPermission(HM3ServicesId, def.Id, e.CurrentDefinition.Id);
                    }
                }
                else if (e.CurrentDefinition is Task)
                {
                    PAPProxy.AssignOperations(e.NewDefinitions.ConvertAll<string>(input => input.Id), id);
                }
            }

            // Entity type changes are applied for any definition type, keyed by the definition's
            // id.
            if (e.DeletedEntityTypes.Count > 0)
            {
                foreach (EntityType et in e.DeletedEntityTypes)
                {
                    PAPProxy.DeleteActionEntityType(et.Id, id);
                }
            }

            if (e.NewEntityTypes.Count > 0)
            {
                foreach (EntityType et in e.NewEntityTypes)
                {
                    PAPProxy.AddActionEntityType(et.Id, id);
                }
            }

            // The row is refreshed only when name or description changed, since child and entity
            // type edits do not alter what the list shows.
            if (e.IsDefinitionModified)
            {
                // Update the content in the list
                _view.UpdateItem(id, e.CurrentDefinition);
            }
        }

        /// <summary>
        /// Maps the current folder to the child types the edit form may offer; for example
        /// "RoleDef" gives Operation and Task, matching what ShowAdd allows for a new role.
        /// </summary>
        private DefinitionType GetChildrenDefinitionTypes()
        {
            switch (Folder)
            {
                case "RoleDef":
                    return DefinitionType.Operation | DefinitionType.Task;
                case "TaskDef":
                    return DefinitionType.Operation;
                case "OpDef":
                    return DefinitionType.None;
                default:
                    // Root folder
                    return DefinitionType.None;
            }
        }

        /// <summary>
        /// Singular form of the type label used in the delete prompt.
        /// </summary>
        private string GetNodeTypeText(string nodeType)
        {
            return GetNodeTypeText(nodeType, false);
        }

        /// <summary>
        /// Returns the lowercased singular or plural label; any other key, such as "RoleAsn" or a
        /// role Guid, gives an empty string.
        /// </summary>
        private string GetNodeTypeText(string nodeType,bool multipleNodes)
        {
            switch (nodeType)
            {
                case "RoleDef":
                    return multipleNodes ? Security.PolicyEditor.Properties.Resources.RoleDefinitionsString.ToLower() :
                        Security.PolicyEditor.Properties.Resources.RoleDefinitionString.ToLower();
                case "TaskDef":
                    return multipleNodes ? Security.PolicyEditor.Properties.Resources.TaskDefinitionsString.ToLower() :
                        Security.PolicyEditor.Properties.Resources.TaskDefinitionString.ToLower();
                case "OpDef":
                    return multipleNodes ? Security.PolicyEditor.Properties.Resources.OperationDefinitionsString.ToLower() :
                        Security.PolicyEditor.Properties.Resources.OperationDefinitionString.ToLower();
                default:
                    return "";
            }

           
        }
    }
}
