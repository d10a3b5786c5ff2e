/*
 * The service contract of the policy administration point; AdministrativeFunctionsClient
 * implements it by passing each call straight to its channel. The operations read roles, tasks,
 * operations and role members, and create, update and delete definitions by string id. Others
 * assign roles, users and operations, grant and revoke permissions, and manage the entity types
 * tied to a definition. The last two list subscriptions and synchronize subscribers.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace MinoTia.Security.Authorization.PolicyAdministrationPoint
{
    /// <summary>
    /// The administration functions of the policy administration point (PAP).
    /// </summary>
    [ServiceContract]
    public interface IAdministrativeFunctions
    {
        /// <summary>
        /// No Name is set on the attribute, so each operation is known on the wire by its method
        /// name, and renaming a method breaks callers built against the old name.
        /// </summary>
        [OperationContract]
        bool GetCallerIsSuperUser();

        [OperationContract]
        List<Role> GetUserDefinedRoles(bool assignedOnly);

        [OperationContract]
        List<Role> GetRoles(bool assignedOnly);

        [OperationContract]
        List<Task> GetTasks();

        [OperationContract]
        List<Operation> GetOperations();

        /// <summary>
        /// Roles are addressed by Guid here and in AssignRole and DeassignRole, but by string in
        /// the other role operations.
        /// </summary>
        [OperationContract]
        List<User> GetRoleUsers(Guid roleId);

        /// <summary>Tells whether a task or a role holds the definition.</summary>
        [OperationContract]
        bool IsChild(string id);

        [OperationContract]
        string AddRole(string name, string description);

        [OperationContract]
        string AddTask(string name, string description);

        [OperationContract]
        string AddOperation(string name, string description);

        [OperationContract]
        void UpdateRole(string id, string name, string description);

        [OperationContract]
        void UpdateTask(string id, string name, string description);

        [OperationContract]
        void UpdateOperation(string id, string name, string description);

        [OperationContract]
        void DeleteRole(string id);

        [OperationContract]
        void DeleteTask(string id);

        [OperationContract]
        void DeleteOperation(string id);

        [OperationContract]
        void AssignRole(Guid roleId);

        [OperationContract]
        void DeassignRole(Guid roleId);

        [OperationContract]
        void AssignUser(string userId, string roleId);

        [OperationContract]
        void DeassignUser(string userId, string roleId);

        [OperationContract]
        void GrantPermission(string resourceId, string definitionId, string roleId);

        [OperationContract]
        void RevokePermission(string resourceId, string definitionId, string roleId);

        /// <summary>
        /// Takes a list, so several operations are assigned to one task in a single call.
        /// </summary>
        [OperationContract]
        void AssignOperations(List<string> operationIds, string taskId);

        [OperationContract]
        void DeassignOperations(List<string> operationIds, string taskId);

        /// <summary>Gets the tasks and operations that the role holds.</summary>
        [OperationContract]
        List<DefinitionBase> GetRoleDefinition(string roleId);

        /// <summary>Gets the operations that the task holds.</summary>
        [OperationContract]
        List<DefinitionBase> GetTaskDefinition(string taskId);

        /// <summary>
        /// Entity types are listed as a whole here and per definition below, where they are added
        /// or removed by pairing an entity type id with a definition id.
        /// </summary>
        [OperationContract]
        List<EntityType> GetEntityTypes();

        [OperationContract]
        List<EntityType> GetActionEntityTypes(string definitionId);

        [OperationContract]
        void AddActionEntityType(string entityTypeId, string definitionId);

        [OperationContract]
        void DeleteActionEntityType(string entityTypeId, string definitionId);

        [OperationContract]
        List<string> GetDomains();

        /// <summary>
        /// Each Subscription returned carries the publisher endpoint and the id that the subscribe
        /// dialog needs to edit or end it.
        /// </summary>
        [OperationContract]
        List<Subscription> GetSubscriptions();

        /// <summary>
        /// Takes the subscriber ids as a list and returns nothing, so no per-subscriber outcome
        /// comes back to the caller.
        /// </summary>
        [OperationContract]
        void SyncronizeAllSubscribers(List<string> subscriberIds);
    }
}
