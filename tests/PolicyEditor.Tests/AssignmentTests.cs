using System;
using System.Linq;
using System.Windows.Forms;
using MinoTia.Security.PolicyEditor.Forms;
using MinoTia.Security.ResourceSecurityProperties.Forms;
using Xunit;

public class AssignmentTests : EditorTest
{
    [Fact]
    public void AssignsRolesOfferingOnlyUnassignedOnes()
    {
        // AddRole returns the new role's id as a string, so it is parsed into a Guid for
        // AssignRole; only Admins starts out assigned.
        Service.AssignRole(new Guid(Service.AddRole("Admins", "")));
        Service.AddRole("Editors", "");
        Service.AddRole("Readers", "");
        Start();

        string[] offered = null;
        Expect<AddDefinitionForm>(form =>
        {
            CheckedListBox roles = Find<CheckedListBox>(form, "_lstDefinitions");
            // Captured inside the filler and checked only after TreeMenu returns. Admins is
            // missing from the expected list because it is already assigned.
            offered = roles.Items.Cast<object>().Select(roles.GetItemText).ToArray();
            // Tick toggles a row, so the unchecked Editors row becomes checked.
            Tick(form, "_lstDefinitions", "Editors");
            Click(form, "_btnOK");
        });
        TreeMenu("RoleAsn", "mnuTree_AssignRoles");

        Assert.Equal(new[] { "Editors", "Readers" }, offered);
        // Each row reads as name|type from the first two list columns.
        Assert.Equal(new[] { "Admins|Role Definition", "Editors|Role Definition" }, Rows);
        Assert.Equal(new[] { "Admins", "Editors" }, TreeNodes("RoleAsn"));
    }

    [Fact]
    public void DeassignsRole()
    {
        Service.AssignRole(new Guid(Service.AddRole("Admins", "")));
        Service.AssignRole(new Guid(Service.AddRole("Editors", "")));
        Start();
        Open("RoleAsn");

        Answer("Yes");
        ListMenu("mnuList_Delete", "Admins");

        // Only the assignment goes: the count of 2 below shows both role definitions remain.
        Assert.Equal(new[] { "Editors|Role Definition" }, Rows);
        Assert.Equal(new[] { "Editors" }, TreeNodes("RoleAsn"));
        Assert.Equal(2, Service.GetUserDefinedRoles(false).Count);
    }

    [Fact]
    public void AssignsUserAndGroupToRole()
    {
        string role = Service.AddRole("Editors", "");
        Service.AssignRole(new Guid(role));
        Start();

        // Two members are added in one dialog, the second with _chkGroup set, which makes its row
        // type Group.
        Expect<FrmAddRoles>(form =>
        {
            Type(form, "_txtAccount", "alice");
            Click(form, "_btnAdd");
            Type(form, "_txtAccount", "Operators");
            Find<CheckBox>(form, "_chkGroup").Checked = true;
            Click(form, "_btnAdd");
            Click(form, "_btnOK");
        });
        // An assigned role's tree node is found by the role id, not by its name.
        TreeMenu(role, "mnuTree_AssignUsers");

        Assert.Equal(new[] { "alice|User", "Operators|Group" }, Rows);
        // Opening the folder and then the role reloads the list, which must show the same members
        // again.
        Open("RoleAsn");
        Open(role);
        Assert.Equal(new[] { "alice|User", "Operators|Group" }, Rows);
        // The service stores the typed names with the EXAMPLE\ prefix, while the rows show the
        // bare names.
        Assert.Equal(new[] { "EXAMPLE\\alice", "EXAMPLE\\Operators" }, Service.GetRoleUsers(new Guid(role)).Select(u => u.Id));
    }

    [Fact]
    public void RemovesMemberFromRole()
    {
        string role = Service.AddRole("Editors", "");
        Service.AssignRole(new Guid(role));
        Service.AssignUser("EXAMPLE\\alice", role);
        Service.AssignUser("EXAMPLE\\bob", role);
        Start();
        Open(role);

        Answer("Yes");
        // Rows are selected by their shown text, so the bare name picks the EXAMPLE\alice member.
        ListMenu("mnuList_Delete", "alice");

        Assert.Equal(new[] { "bob|User" }, Rows);
        Assert.Equal(new[] { "EXAMPLE\\bob" }, Service.GetRoleUsers(new Guid(role)).Select(u => u.Id));
    }
}
