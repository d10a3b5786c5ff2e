using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MinoTia.Security.Authorization.PolicyAdministrationPoint;
using MinoTia.Security.PolicyEditor.Properties;

namespace MinoTia.Security.ResourceSecurityProperties.Forms
{
    /// <summary>
    /// Collects the user and group accounts to add to a role: a domain, an account name, and
    /// whether the account is a group.
    /// </summary>
    public partial class FrmAddRoles : Form
    {
        private readonly List<Role> _roles;

        public FrmAddRoles(List<Role> roles, List<string> domains)
        {
            InitializeComponent();
            _roles = roles;

            this.Text = Resources.SelectAdGroupTitleString;
            _lblDescription.Text = Resources.SelectAdGroupDescriptionString;
            _btnOK.Text = Resources.OkString;
            _btnCancel.Text = Resources.CancelString;

            _cboDomain.Items.AddRange(domains.ToArray());
            if (_cboDomain.Items.Count > 0)
            {
                _cboDomain.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the form for the roles given; the title names the first of them.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, List<DefinitionBase> selectedRoles)
        {
            Role role = _roles.Find(r => r.Id == selectedRoles[0].Id);
            if (role != null)
            {
                this.Text += " - " + role.Name;
            }
            return ShowDialog(owner);
        }

        /// <summary>
        /// One MappedRole for each account added, named DOMAIN\account.
        /// </summary>
        public List<DefinitionBase> GetSelectedDefinitions()
        {
            List<DefinitionBase> definitions = new List<DefinitionBase>();
            foreach (MappedRole account in _lstAccounts.Items)
            {
                definitions.Add(account);
            }
            return definitions;
        }

        private void _btnAdd_Click(object sender, EventArgs e)
        {
            string account = _txtAccount.Text.Trim();
            if (account.Length == 0)
            {
                return;
            }

            string userId = _cboDomain.Text + "\\" + account;
            _lstAccounts.Items.Add(new MappedRole() { Id = userId, Name = userId, UserId = userId, IsGroup = _chkGroup.Checked });
            _txtAccount.Clear();
            _chkGroup.Checked = false;
        }
    }
}
