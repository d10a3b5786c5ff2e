using System.Linq;
using System.Windows.Forms;
using MinoTia.Security.PolicyEditor.Forms;
using Xunit;

public class DefinitionTests : EditorTest
{
    [Fact]
    public void BrowsesEachFolder()
    {
        Service.AddRole("Admins", "All rights");
        Service.AddTask("Publish", "");
        Service.AddOperation("Read", "");
        Service.AssignRole(new System.Guid(Service.AddRole("Readers", "")));
        Start();

        Open("RoleDef");
        Assert.Equal(new[] { "Admins|Role Definition", "Readers|Role Definition" }, Rows);
        Open("TaskDef");
        Assert.Equal(new[] { "Publish|Task" }, Rows);
        Open("OpDef");
        Assert.Equal(new[] { "Read|Operation" }, Rows);
        Open("RoleAsn");
        Assert.Equal(new[] { "Readers|Role Definition" }, Rows);
        Assert.Equal(new[] { "Readers" }, TreeNodes("RoleAsn"));
    }

    [Fact]
    public void AddsRoleWithTaskAndOperationFromTreeMenu()
    {
        Service.AddTask("Publish", "");
        Service.AddOperation("Read", "");
        Service.AddOperation("Write", "");
        Start();

        Expect<RoleDefinitionForm>(form =>
        {
            Type(form, "_txtName", "Editors");
            Type(form, "_txtDescription", "Edit pages");
            Tick(form, "_lstDefinitions", "Publish", "Read");
            Click(form, "_btnOK");
        });
        TreeMenu("RoleDef", "mnuTree_New");

        Assert.Equal(new[] { "Editors|Role Definition" }, Rows);
        string id = Service.GetUserDefinedRoles(false).Single().Id;
        Assert.Equal(new[] { "Publish", "Read" }, Service.GetRoleDefinition(id).Select(d => d.Name));
    }

    [Fact]
    public void AddsTaskWithOperationsFromListMenu()
    {
        Service.AddOperation("Read", "");
        Service.AddOperation("Write", "");
        Start();
        Open("TaskDef");

        Expect<RoleDefinitionForm>(form =>
        {
            Type(form, "_txtName", "Publish");
            Tick(form, "_lstDefinitions", "Write");
            Click(form, "_btnOK");
        });
        ListMenu("mnuList_New");

        Assert.Equal(new[] { "Publish|Task" }, Rows);
        string id = Service.GetTasks().Single().Id;
        Assert.Equal(new[] { "Write" }, Service.GetTaskDefinition(id).Select(d => d.Name));
    }

    [Fact]
    public void AddsOperationFromMainMenuOutsideItsFolder()
    {
        Start();
        Open("RoleDef");

        Expect<OperationDefinitionForm>(form =>
        {
            Type(form, "_txtName", "Read");
            Click(form, "_btnOK");
        });
        ((ToolStripMenuItem)Window.MainMenuStrip.Items["mnuPolicy"]).DropDownItems["mnuNewOperation"].PerformClick();

        Assert.Empty(Rows);
        Assert.Equal("Read", Service.GetOperations().Single().Name);
    }

    [Fact]
    public void CancelledAddCreatesNothing()
    {
        Start();
        Open("RoleDef");

        Expect<RoleDefinitionForm>(form => Click(form, "_btnCancel"));
        ListMenu("mnuList_New");

        Assert.Empty(Rows);
        Assert.Empty(Service.GetUserDefinedRoles(false));
    }
}
