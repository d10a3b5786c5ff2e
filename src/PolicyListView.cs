/*
 * Shows policy definitions of one type in a details list and passes user actions to a
 * PolicyListViewPresenter that it creates for itself. The presenter fills the list through
 * UpdateData, ShowExistingItem and UpdateItem. Each row is keyed by, and tagged with, the
 * definition's Id string, and that string is what the handlers give back to the presenter. The
 * context menu's entries are shown or hidden from the current selection, and its New entry depends
 * on the presenter's Folder value.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace MinoTia.Security.PolicyEditor
{
    public partial class PolicyListView : UserControl
    {
        private PolicyListViewPresenter _presenter;

        public PolicyListView()
        {
            InitializeComponent();
            // The presenter is given this control, so it is created after InitializeComponent has
            // built the list it will fill.
            _presenter = new PolicyListViewPresenter(this);

            _lstPolicy.View = View.Details;
            // Column order sets the subitem indexes: 0 is the name, 1 the type, 2 the description,
            // which UpdateItem relies on.
            _lstPolicy.Columns.Add(Properties.Resources.NameColumnString, 200);
            _lstPolicy.Columns.Add(Properties.Resources.TypeColumnString, 150);
            _lstPolicy.Columns.Add(Properties.Resources.DescriptionColumnString, 250);
            _lstPolicy.MouseDoubleClick += new MouseEventHandler(_lstPolicy_MouseDoubleClick);

            this.mnuList_Delete.Text = Properties.Resources.mnuList_DeleteString;
            this.mnuList_Properties.Text = Properties.Resources.mnuList_PropertiesString;
        }

        private void _lstPolicy_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double click with at least one selected row opens the editor, and it
            // uses the first selected row.
            if (e.Button != MouseButtons.Left || _lstPolicy.SelectedItems.Count == 0)
                return;

            ListViewItem selItem = _lstPolicy.SelectedItems[0];
            _presenter.ShowEdit((string)selItem.Tag);
        }

        public PolicyListViewPresenter Presenter
        {
            get { return _presenter; }
        }

        public void UpdateData(string type, Icon icon, System.Collections.Generic.Dictionary<string, 
            Authorization.PolicyAdministrationPoint.DefinitionBase> items)
        {
            // With an icon, both image lists are cleared and a resized copy is added at index 0.
            // AddItem then adds the icon again under the type key, so the key maps to index 1.
            // Without an icon, the old images stay.
            if (icon != null)
            {
                _imlSmall.Images.Clear();
                _imlLarge.Images.Clear();
                _imlSmall.Images.Add(new Icon(icon, 16, 16));
                _imlLarge.Images.Add(new Icon(icon, 32, 32));
            }

            _lstPolicy.Items.Clear();
            foreach (Authorization.PolicyAdministrationPoint.DefinitionBase item in items.Values)
            {
                AddItem(icon, item, type);
            }
        }
        private void AddItem(Icon icon, Authorization.PolicyAdministrationPoint.DefinitionBase item, string type)
        {
            if (icon != null && !_imlLarge.Images.ContainsKey(type))
                _imlLarge.Images.Add(type, icon);
            if (icon != null && !_imlSmall.Images.ContainsKey(type))
                _imlSmall.Images.Add(type, icon);
            // The row key is the Id string, so UpdateItem can find it with Items[id]. Without an
            // icon the image index is -1, which shows no image.
            ListViewItem lvItem = _lstPolicy.Items.Add(item.Id.ToString(), item.Name, 
                icon != null ? _imlSmall.Images.IndexOfKey(type) : -1);
            lvItem.SubItems.Add(type);
            lvItem.SubItems.Add(item.Description);
            lvItem.Tag = item.Id.ToString();
        }

        public void ShowExistingItem(string type, Icon icon, Authorization.PolicyAdministrationPoint.DefinitionBase item)
        {
            AddItem(icon, item, type);
        }

        public void UpdateItem(string id, Authorization.PolicyAdministrationPoint.DefinitionBase item)
        {
            // Assumes a row with this key exists and has the type and description subitems that
            // AddItem adds.
            _lstPolicy.Items[id].Text = item.Name;
            _lstPolicy.Items[id].SubItems[2].Text = item.Description;
        }

        private void mnuList_Delete_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            foreach (ListViewItem item in _lstPolicy.SelectedItems)
            {
                list.Add(item.Tag.ToString());
            }
            _presenter.Delete(list.ToArray());
        }

        private void mnuList_Opening(object sender, CancelEventArgs e)
        {
            // An unrecognised Folder leaves the text as just "...", which hides New and the
            // separator below.
            this.mnuList_New.Text = (_presenter.Folder == "RoleDef" ? Properties.Resources.NewRoleDefinition :
                _presenter.Folder == "TaskDef" ? Properties.Resources.NewTaskDefiniton :
                _presenter.Folder == "OpDef" ? Properties.Resources.NewOperationDefinition : "") + "...";

            // With no selection, New, Refresh and the separator show. With one, Properties, Delete
            // and the separator show. With more than one, only Delete shows.
            mnuList_Properties.Visible = _lstPolicy.SelectedItems.Count == 1;
            mnuList_Delete.Visible = _lstPolicy.SelectedItems.Count > 0;
            mnuList_New.Visible = _lstPolicy.SelectedItems.Count == 0 && mnuList_New.Text != "...";
            mnuList_Refresh.Visible = _lstPolicy.SelectedItems.Count == 0;
            mnuList_Sep1.Visible = _lstPolicy.SelectedItems.Count == 1 || (_lstPolicy.SelectedItems.Count == 0 && mnuList_New.Text != "...");

        }

        private void mnuList_Properties_Click(object sender, EventArgs e)
        {
            // Properties is visible only when exactly one row is selected, so index 0 is that row.
            _presenter.ShowEdit(_lstPolicy.SelectedItems[0].Tag.ToString());
        }

        private void mnuList_Refresh_Click(object sender, EventArgs e)
        {
            _presenter.Refresh();
        }

        private void mnuList_New_Click(object sender, EventArgs e)
        {
            // Other Folder values do nothing, just as New stays hidden for them.
            switch (_presenter.Folder)
            {
                case "RoleDef":
                    _presenter.ShowAdd(DefinitionType.Role);
                    break;
                case "TaskDef":
                    _presenter.ShowAdd(DefinitionType.Task);
                    break;
                case "OpDef":
                    _presenter.ShowAdd(DefinitionType.Operation);
                    break;
            }
        }




    }
}
