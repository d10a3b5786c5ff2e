/*
 * Presents roles as a checklist in a fixed dialog and hands back the ticked ones: the caller
 * builds it with a kind, fills it with SetRoles, shows it modally and reads SelectedRoles once OK
 * closes it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MinoTia.Security.Authorization.PolicyAdministrationPoint;
using MinoTia.Security.PolicyEditor.Properties;

namespace MinoTia.Security.PolicyEditor.Forms
{
    /// <summary>
    /// Lets the user tick the existing definitions to add, such as the roles to assign.
    /// </summary>
    public partial class AddDefinitionForm : Form
    {
        public AddDefinitionForm(DefinitionType type)
        {
            InitializeComponent();

            // Only Role and Task get their own titles; Operation, None or any combined flags value
            // all take the operation title.
            this.Text = type == DefinitionType.Role ? Resources.RoleDefinitionsString :
                type == DefinitionType.Task ? Resources.TaskDefinitionsString : Resources.OperationDefinitionsString;
            _btnOK.Text = Resources.OkString;
            _btnCancel.Text = Resources.CancelString;
        }

        public void SetRoles(List<Role> roles)
        {
            // Each call appends, so a second call lists the roles twice.
            _lstDefinitions.Items.AddRange(roles.ToArray());
        }

        public List<Role> SelectedRoles
        {
            get
            {
                List<Role> roles = new List<Role>();
                foreach (Role role in _lstDefinitions.CheckedItems)
                {
                    roles.Add(role);
                }
                return roles;
            }
        }
    }
}
