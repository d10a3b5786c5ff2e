using System;
using System.Collections.Generic;

namespace MinoTia.Security.Authorization.PolicyAdministrationPoint
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class AdministrativeFunctionsClient : System.ServiceModel.ClientBase<IAdministrativeFunctions>, IAdministrativeFunctions
    {
        public AdministrativeFunctionsClient()
        {
        }

        public AdministrativeFunctionsClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public AdministrativeFunctionsClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public AdministrativeFunctionsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public AdministrativeFunctionsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public bool GetCallerIsSuperUser()
        {
            return base.Channel.GetCallerIsSuperUser();
        }

        public List<Role> GetUserDefinedRoles(bool assignedOnly)
        {
            return base.Channel.GetUserDefinedRoles(assignedOnly);
        }

        public List<Role> GetRoles(bool assignedOnly)
        {
            return base.Channel.GetRoles(assignedOnly);
        }

        public List<Task> GetTasks()
        {
            return base.Channel.GetTasks();
        }

        public List<Operation> GetOperations()
        {
            return base.Channel.GetOperations();
        }

        public List<User> GetRoleUsers(Guid roleId)
        {
            return base.Channel.GetRoleUsers(roleId);
        }

        public bool IsChild(string id)
        {
            return base.Channel.IsChild(id);
        }

        public string AddRole(string name, string description)
        {
            return base.Channel.AddRole(name, description);
        }

        public string AddTask(string name, string description)
        {
            return base.Channel.AddTask(name, description);
        }

        public string AddOperation(string name, string description)
        {
            return base.Channel.AddOperation(name, description);
        }

        public void UpdateRole(string id, string name, string description)
        {
            base.Channel.UpdateRole(id, name, description);
        }

        public void UpdateTask(string id, string name, string description)
        {
            base.Channel.UpdateTask(id, name, description);
        }

        public void UpdateOperation(string id, string name, string description)
        {
            base.Channel.UpdateOperation(id, name, description);
        }

        public void DeleteRole(string id)
        {
            base.Channel.DeleteRole(id);
        }

        public void DeleteTask(string id)
        {
            base.Channel.DeleteTask(id);
        }

        public void DeleteOperation(string id)
        {
            base.Channel.DeleteOperation(id);
        }

        public void AssignRole(Guid roleId)
        {
            base.Channel.AssignRole(roleId);
        }

        public void DeassignRole(Guid roleId)
        {
            base.Channel.DeassignRole(roleId);
        }

        public void AssignUser(string userId, string roleId)
        {
            base.Channel.AssignUser(userId, roleId);
        }

        public void DeassignUser(string userId, string roleId)
        {
            base.Channel.DeassignUser(userId, roleId);
        }

        public void GrantPermission(string resourceId, string definitionId, string roleId)
        {
            base.Channel.GrantPermission(resourceId, definitionId, roleId);
        }

        public void RevokePermission(string resourceId, string definitionId, string roleId)
        {
            base.Channel.RevokePermission(resourceId, definitionId, roleId);
        }

        public void AssignOperations(List<string> operationIds, string taskId)
        {
            base.Channel.AssignOperations(operationIds, taskId);
        }

        public void DeassignOperations(List<string> operationIds, string taskId)
        {
            base.Channel.DeassignOperations(operationIds, taskId);
        }

        public List<DefinitionBase> GetRoleDefinition(string roleId)
        {
            return base.Channel.GetRoleDefinition(roleId);
        }

        public List<DefinitionBase> GetTaskDefinition(string taskId)
        {
            return base.Channel.GetTaskDefinition(taskId);
        }

        public List<EntityType> GetEntityTypes()
        {
            return base.Channel.GetEntityTypes();
        }

        public List<EntityType> GetActionEntityTypes(string definitionId)
        {
            return base.Channel.GetActionEntityTypes(definitionId);
        }

        public void AddActionEntityType(string entityTypeId, string definitionId)
        {
            base.Channel.AddActionEntityType(entityTypeId, definitionId);
        }

        public void DeleteActionEntityType(string entityTypeId, string definitionId)
        {
            base.Channel.DeleteActionEntityType(entityTypeId, definitionId);
        }

        public List<string> GetDomains()
        {
            return base.Channel.GetDomains();
        }

        public List<Subscription> GetSubscriptions()
        {
            return base.Channel.GetSubscriptions();
        }

        public void SyncronizeAllSubscribers(List<string> subscriberIds)
        {
            base.Channel.SyncronizeAllSubscribers(subscriberIds);
        }
    }
}
