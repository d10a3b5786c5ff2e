using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MinoTia.Security.Authorization.PolicyAdministrationPoint;
using MinoTia.Security.PolicyEditor.Properties;

namespace MinoTia.Security.PolicyEditor.Forms
{
    /// <summary>
    /// Asks for the name and description of a new definition and for the existing definitions it
    /// holds.
    /// </summary>
    public partial class RoleDefinitionForm : Form
    {
        public RoleDefinitionForm(DefinitionType type, DefinitionType childTypes)
        {
            InitializeComponent();

            this.Icon = type == DefinitionType.Role ? Resources.RoleIcon :
                type == DefinitionType.Task ? Resources.TaskIcon : Resources.OperationIcon;
            _lblName.Text = Resources.NameString + ":";
            _lblDescription.Text = Resources.DescriptionString + ":";
            _btnOK.Text = Resources.OkString;
            _btnCancel.Text = Resources.CancelString;

            if (childTypes == DefinitionType.None)
            {
                // Nothing to hold: the form keeps only the name and the description.
                _lblDefinitions.Visible = false;
                _lstDefinitions.Visible = false;
                this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, _lblDefinitions.Top + _btnOK.Height + 12);
            }
            else
            {
                _lstDefinitions.Items.AddRange(GetDefinitions(childTypes).ToArray());
            }
        }

        /// <summary>
        /// Reads from the service every definition of the given kinds.
        /// </summary>
        internal static List<DefinitionBase> GetDefinitions(DefinitionType types)
        {
            IAdministrativeFunctions proxy = new AdministrativeFunctionsClient();
            List<DefinitionBase> definitions = new List<DefinitionBase>();

            if ((types & DefinitionType.Role) != 0)
            {
                definitions.AddRange(proxy.GetUserDefinedRoles(false));
            }
            if ((types & DefinitionType.Task) != 0)
            {
                definitions.AddRange(proxy.GetTasks());
            }
            if ((types & DefinitionType.Operation) != 0)
            {
                definitions.AddRange(proxy.GetOperations());
            }
            return definitions;
        }

        public string RoleName
        {
            get { return _txtName.Text; }
        }

        public string RoleDescription
        {
            get { return _txtDescription.Text; }
        }

        public string DefinitionLabelText
        {
            set { _lblDefinitions.Text = value; }
        }

        /// <summary>
        /// The definitions that are ticked.
        /// </summary>
        public List<DefinitionBase> DefinitionsList
        {
            get
            {
                List<DefinitionBase> list = new List<DefinitionBase>();
                foreach (DefinitionBase definition in _lstDefinitions.CheckedItems)
                {
                    list.Add(definition);
                }
                return list;
            }
        }

        /// <summary>
        /// The definitions to link to the new definition: all of them are new to it.
        /// </summary>
        public List<DefinitionBase> NewItems
        {
            get { return DefinitionsList; }
        }
    }
}
