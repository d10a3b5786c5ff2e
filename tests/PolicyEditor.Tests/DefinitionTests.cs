/*
 * Tests the role, task and operation definition folders in three classes. DefinitionTests browses
 * folders and creates definitions. PropertiesTests renames definitions and changes their children.
 * DeleteTests removes definitions after confirmation. Folders are opened by their tree keys
 * RoleDef, TaskDef, OpDef and RoleAsn. Every dialog a menu click opens must already be queued, in
 * order, before that click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MinoTia.Security.PolicyEditor.Forms;
using MinoTia.Security.PolicyEditor.Properties;
using Xunit;

public class DefinitionTests : EditorTest
{
    [Fact]
    public void BrowsesEachFolder()
    {
        Service.AddRole("Admins", "All rights");
        Service.AddTask("Publish", "");
        Service.AddOperation("Read", "");
        // Readers is both defined and assigned, so it shows in RoleDef and RoleAsn while Admins
        // shows only in RoleDef.
        Service.AssignRole(new Guid(Service.AddRole("Readers", "")));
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
            // Publish and Read are ticked and Write is left out, so the new role's children are
            // exactly Publish and Read.
            Tick(form, "_lstDefinitions", "Publish", "Read");
            Click(form, "_btnOK");
        });
        // TreeMenu selects RoleDef before clicking, so the list shows the new role afterwards.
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

        // Tasks use the same RoleDefinitionForm as roles, with operations as the tickable
        // children.
        Expect<RoleDefinitionForm>(form =>
        {
            Type(form, "_txtName", "Publish");
            Tick(form, "_lstDefinitions", "Write");
            Click(form, "_btnOK");
        });
        // With no rows named, every row is deselected before New is clicked.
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
        // Creating from the main menu while role definitions are shown stores the operation but
        // leaves the role list empty.
        MainMenu("mnuNewOperation");

        Assert.Empty(Rows);
        Assert.Equal("Read", Service.GetOperations().Single().Name);
    }

    [Fact]
    public void CancelledAddCreatesNothing()
    {
        Start();
        Open("RoleDef");

        // Cancel closes the dialog without creating anything, as both asserts check.
        Expect<RoleDefinitionForm>(form => Click(form, "_btnCancel"));
        ListMenu("mnuList_New");

        Assert.Empty(Rows);
        Assert.Empty(Service.GetUserDefinedRoles(false));
    }
}

public class PropertiesTests : EditorTest
{
    [Fact]
    public void EditsNameDescriptionAndChildrenOfRole()
    {
        string publish = Service.AddTask("Publish", "");
        string read = Service.AddOperation("Read", "");
        string role = Service.AddRole("Editors", "");
        // The grant makes Publish a child of Editors, so Publish starts ticked in the properties
        // dialog.
        Service.GrantPermission("HM3Services", publish, role);
        Start();
        Open("RoleDef");

        Expect<DefinitionPropertiesForm>(form =>
        {
            Type(form, "_txtName", "Authors");
            Type(form, "_txtDescription", "Write pages");
            // Tick toggles, so Publish is unticked and Read ticked, leaving only Read as the
            // role's child.
            Tick(form, "_lstDefinitions", "Publish", "Read");
            Click(form, "_btnOK");
        });
        ListMenu("mnuList_Properties", "Editors");

        Assert.Equal(new[] { "Authors|Role Definition" }, Rows);
        // The third column holds the description.
        Assert.Equal("Write pages", List.Items[0].SubItems[2].Text);
        Assert.Equal(new[] { read }, Service.GetRoleDefinition(role).Select(d => d.Id));
    }

    [Fact]
    public void EditsOperationsAndEntityTypesOfTask()
    {
        string task = Service.AddTask("Publish", "");
        Service.AssignOperations(new List<string> { Service.AddOperation("Read", "") }, task);
        Service.AddOperation("Write", "");
        // Read and Document start ticked, so toggling leaves only Write and Folder.
        Service.AddActionEntityType("Document", task);
        Start();
        Open("TaskDef");

        Expect<DefinitionPropertiesForm>(form =>
        {
            Tick(form, "_lstDefinitions", "Read", "Write");
            Tick(form, "_lstEntityTypes", "Document", "Folder");
            Click(form, "_btnOK");
        });
        ListMenu("mnuList_Properties", "Publish");

        Assert.Equal(new[] { "Write" }, Service.GetTaskDefinition(task).Select(d => d.Name));
        Assert.Equal(new[] { "Folder" }, Service.GetActionEntityTypes(task).Select(et => et.Name));
    }

    [Fact]
    public void RefusesNameOfAnotherDefinitionOfSameType()
    {
        string read = Service.AddOperation("Read", "");
        Service.AddOperation("Write", "");
        Service.AddTask("Audit", "");
        Start();
        Open("OpDef");

        Expect<DefinitionPropertiesForm>(form =>
        {
            // The name differs from Write only in letter case, yet it is refused. The error
            // message box is answered by the Answer queued below, and the dialog stays open for
            // the second name.
            Type(form, "_txtName", "write");
            Click(form, "_btnOK");
            // Audit is a task name, and it is accepted for an operation because only names of the
            // same type are refused.
            Type(form, "_txtName", "Audit");
            Click(form, "_btnOK");
        });
        Answer("OK");
        ListMenu("mnuList_Properties", "Read");

        Assert.Equal(new[] { Resources.DuplicateOperationError }, Messages);
        Assert.Equal(new[] { "Audit", "Write" }, Service.GetOperations().Select(o => o.Name).OrderBy(n => n));
        // The renamed operation keeps its id.
        Assert.Equal(read, Service.GetOperations().Single(o => o.Name == "Audit").Id);
    }
}

public class DeleteTests : EditorTest
{
    [Fact]
    public void DeletesSeveralButKeepsHeldOneWhenAskedAgain()
    {
        string read = Service.AddOperation("Read", "");
        Service.AddOperation("Write", "");
        Service.AddOperation("Audit", "");
        Service.AssignOperations(new List<string> { read }, Service.AddTask("Publish", ""));
        Start();
        Open("OpDef");

        // The first Yes confirms deleting both rows. Read is then asked about again because it is
        // an operation of Publish, and the No keeps it.
        Answer("Yes");
        Answer("No");
        ListMenu("mnuList_Delete", "Read", "Write");

        Assert.Equal(new[] { "Read|Operation", "Audit|Operation" }, Rows);
        // The second message names the held child.
        Assert.Equal(string.Format(Resources.ChildDeleteConfirmation, "Read"), Messages[1]);
        // Read and Audit remain; only Write is gone.
        Assert.Equal(2, Service.GetOperations().Count);
    }

    [Fact]
    public void NoKeepsDefinition()
    {
        Service.AddTask("Publish", "");
        Start();
        Open("TaskDef");

        Answer("No");
        ListMenu("mnuList_Delete", "Publish");

        // No leaves both the row and the service unchanged.
        Assert.Equal(new[] { "Publish|Task" }, Rows);
        Assert.Single(Service.GetTasks());
    }

    [Fact]
    public void DeletedRoleLeavesRoleAssignments()
    {
        Service.AssignRole(new Guid(Service.AddRole("Editors", "")));
        Service.AssignRole(new Guid(Service.AddRole("Readers", "")));
        Start();
        Open("RoleDef");

        Answer("Yes");
        ListMenu("mnuList_Delete", "Editors");

        Assert.Equal(new[] { "Readers|Role Definition" }, Rows);
        // Deleting the Editors definition also drops its node under RoleAsn.
        Assert.Equal(new[] { "Readers" }, TreeNodes("RoleAsn"));
        Assert.Equal(new[] { "Readers" }, Service.GetUserDefinedRoles(true).Select(r => r.Name));
    }
}
