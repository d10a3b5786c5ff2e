/*
 * Edits an existing definition in a tabbed dialog and reports changes as differences rather than
 * as full lists. The caller builds it with the definition and the kinds it may hold, sets the
 * display properties, then calls SetDefinitions and, for definitions with entity types,
 * ShowEntityTypes before SetEntityTypes. Those calls record the original children and entity
 * types, which OK compares by Id with the ticked items to work out what was added and removed. OK
 * first rejects a name already used by another definition of the same kind, then writes the name
 * and description into the definition, raises SaveRequested and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MinoTia.Security.Authorization.PolicyAdministrationPoint;
using MinoTia.Security.PolicyEditor.Properties;

namespace MinoTia.Security.PolicyEditor.Forms
{
    /// <summary>
    /// Shows a definition with the definitions it holds and its entity types; OK hands the changes
    /// to SaveRequested.
    /// </summary>
    public partial class DefinitionPropertiesForm : Form
    {
        private readonly DefinitionBase _definition;
        private readonly DefinitionType _childTypes;
        /// <summary>
        /// Original children, kept to diff against the ticked list on OK; empty by default, so
        /// without SetDefinitions nothing counts as added or removed.
        /// </summary>
        private List<DefinitionBase> _children = new List<DefinitionBase>();
        /// <summary>
        /// Original entity types, diffed on OK the same way as the children.
        /// </summary>
        private List<EntityType> _entityTypes = new List<EntityType>();
        private string _duplicateObjectErrorMessage;

        public event EventHandler<DefinitionsEventArgs> SaveRequested;

        public DefinitionPropertiesForm(DefinitionBase definition, DefinitionType childTypes)
        {
            InitializeComponent();
            _definition = definition;
            _childTypes = childTypes;

            _lblName.Text = Resources.NameString + ":";
            _lblDescription.Text = Resources.DescriptionString + ":";
            _btnOK.Text = Resources.OkString;
            _btnCancel.Text = Resources.CancelString;
            _txtName.Text = definition.Name;
            _txtDescription.Text = definition.Description;

            // The entity types tab shows only for definitions that have entity types.
            _tabs.TabPages.Remove(_tabEntityTypes);
        }

        public Image DisplayImage
        {
            set { _picDefinition.Image = value; }
        }

        public string TitlePrefix
        {
            // Uses the name as it is when set, so a rename in the dialog does not change the
            // title.
            set { this.Text = value + ": " + _definition.Name; }
        }

        public string DefinitionLabelText
        {
            set { _lblDefinitions.Text = value; }
        }

        public bool IsDefinitionTabHidden
        {
            set
            {
                // Setting false does nothing; a removed tab is not put back.
                if (value)
                {
                    _tabs.TabPages.Remove(_tabDefinitions);
                }
            }
        }

        public string DuplicateObjectErrorMessage
        {
            set { _duplicateObjectErrorMessage = value; }
        }

        /// <summary>
        /// Lists every definition that this one may hold, with its present children ticked.
        /// </summary>
        public void SetDefinitions(List<DefinitionBase> children)
        {
            _children = children;
            foreach (DefinitionBase definition in RoleDefinitionForm.GetDefinitions(_childTypes))
            {
                // Children are matched by Id, not by reference.
                _lstDefinitions.Items.Add(definition, children.Exists(child => child.Id == definition.Id));
            }
        }

        public void ShowEntityTypes(List<EntityType> entityTypes)
        {
            // Must come before SetEntityTypes, which ticks only items already in the list.
            _tabs.TabPages.Add(_tabEntityTypes);
            _lstEntityTypes.Items.AddRange(entityTypes.ToArray());
        }

        /// <summary>
        /// Ticks the entity types that the definition has.
        /// </summary>
        public void SetEntityTypes(List<EntityType> entityTypes)
        {
            _entityTypes = entityTypes;
            for (int i = 0; i < _lstEntityTypes.Items.Count; i++)
            {
                EntityType entityType = (EntityType)_lstEntityTypes.Items[i];
                _lstEntityTypes.SetItemChecked(i, entityTypes.Exists(et => et.Id == entityType.Id));
            }
        }

        private void _btnOK_Click(object sender, EventArgs e)
        {
            string name = _txtName.Text;
            // The kind comes from the runtime class; anything that is neither a Role nor a Task is
            // checked as an operation.
            DefinitionType type = _definition is Role ? DefinitionType.Role :
                _definition is Task ? DefinitionType.Task : DefinitionType.Operation;

            // Names clash case-insensitively and only within the same kind, and the definition's
            // own Id is excluded so keeping its name passes; on a clash the form stays open
            // because DialogResult is not set.
            if (RoleDefinitionForm.GetDefinitions(type).Exists(other => other.Id != _definition.Id &&
                string.Equals(other.Name, name, StringComparison.OrdinalIgnoreCase)))
            {
                MessageBox.Show(_duplicateObjectErrorMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A null description counts as empty, so an untouched empty box is no change; the name
            // test is case-sensitive, so a change of case alone counts.
            bool isModified = name != _definition.Name || _txtDescription.Text != (_definition.Description ?? "");
            // The definition is changed in place before the event, so subscribers see the new
            // values.
            _definition.Name = name;
            _definition.Description = _txtDescription.Text;

            List<DefinitionBase> definitions = new List<DefinitionBase>();
            foreach (DefinitionBase definition in _lstDefinitions.CheckedItems)
            {
                definitions.Add(definition);
            }
            List<EntityType> entityTypes = new List<EntityType>();
            foreach (EntityType entityType in _lstEntityTypes.CheckedItems)
            {
                entityTypes.Add(entityType);
            }

            // Added is ticked minus original and removed is original minus ticked, both by Id:
            // with children {A, B} and ticked {B, C}, C is added and A removed.
            DefinitionsEventArgs args = new DefinitionsEventArgs(_definition, isModified, definitions,
                definitions.FindAll(def => !_children.Exists(child => child.Id == def.Id)),
                _children.FindAll(child => !definitions.Exists(def => def.Id == child.Id)),
                entityTypes.FindAll(et => !_entityTypes.Exists(old => old.Id == et.Id)),
                _entityTypes.FindAll(old => !entityTypes.Exists(et => et.Id == old.Id)));

            if (SaveRequested != null)
            {
                SaveRequested(this, args);
            }

            // The OK button has no DialogResult of its own, so only this line closes the dialog,
            // after the clash check has passed.
            this.DialogResult = DialogResult.OK;
        }
    }
}
