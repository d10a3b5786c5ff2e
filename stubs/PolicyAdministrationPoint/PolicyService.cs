// Stand-in for the policy administration point (IAdministrativeFunctions) and the authorization
// publisher (IAuthorizationPublisher), whose servers can't be had here. It keeps every role, task,
// operation, permission, entity type link and subscription in memory for its lifetime; entity
// types, domains and groups are data read from App.config, and the super-user answer stands in
// for the sign-in check.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using MinoTia.WSEventing;
using MinoTia.WSEventing.Common;

namespace MinoTia.Security.Authorization.PolicyAdministrationPoint
{
    /// <summary>
    /// One instance serves every call to both contracts, so all calls share these lists, and WCF
    /// runs them on its own threads rather than through a window's synchronization context.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
    public class PolicyService : IAdministrativeFunctions, IAuthorizationPublisher
    {
        private class RoleEntry
        {
            public Role Role;
            public bool Assigned;
            public List<string> UserIds = new List<string>();
        }

        private class Permission
        {
            public string ResourceId;
            public string DefinitionId;
            public string RoleId;
        }

        private readonly List<RoleEntry> _roles = new List<RoleEntry>();
        private readonly List<Task> _tasks = new List<Task>();
        private readonly List<Operation> _operations = new List<Operation>();
        private readonly Dictionary<string, List<string>> _taskOperationIds = new Dictionary<string, List<string>>();
        private readonly List<Permission> _permissions = new List<Permission>();
        private readonly List<EntityType> _entityTypes;
        private readonly Dictionary<string, List<string>> _actionEntityTypeIds = new Dictionary<string, List<string>>();
        private readonly List<string> _domains;
        private readonly List<string> _groups;
        private readonly List<Subscription> _subscriptions = new List<Subscription>();
        private readonly HashSet<string> _synchronizedIds = new HashSet<string>();
        private readonly string _administrativeFunctionsAddress;
        private readonly string _authorizationPublisherAddress;

        public PolicyService()
        {
            _administrativeFunctionsAddress = ConfigurationManager.AppSettings["AdministrativeFunctionsAddress"];
            _authorizationPublisherAddress = ConfigurationManager.AppSettings["AuthorizationPublisherAddress"];
            CallerIsSuperUser = ConfigurationManager.AppSettings["CallerIsSuperUser"] != "false";
            _entityTypes = ReadList("EntityTypes").ConvertAll(name => new EntityType(name, name));
            _domains = ReadList("Domains");
            _groups = ReadList("Groups");
        }

        /// <summary>
        /// The answer to GetCallerIsSuperUser.
        /// </summary>
        public bool CallerIsSuperUser { get; set; }

        private static List<string> ReadList(string key)
        {
            return (ConfigurationManager.AppSettings[key] ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(item => item.Trim()).ToList();
        }

        /// <summary>
        /// Hosts both services at the configured addresses.
        /// </summary>
        public ServiceHost Open()
        {
            ServiceHost host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(IAdministrativeFunctions), new BasicHttpBinding(), _administrativeFunctionsAddress);
            host.AddServiceEndpoint(typeof(IAuthorizationPublisher), new BasicHttpBinding(), _authorizationPublisherAddress);
            host.Open();
            return host;
        }

        private RoleEntry FindRole(string id)
        {
            return _roles.Find(entry => entry.Role.Id == id);
        }

        /// <summary>
        /// Finds a task or an operation.
        /// </summary>
        private DefinitionBase FindDefinition(string id)
        {
            return (DefinitionBase)_tasks.Find(task => task.Id == id) ?? _operations.Find(operation => operation.Id == id);
        }

        private static List<string> Links(Dictionary<string, List<string>> links, string id)
        {
            List<string> ids;
            if (!links.TryGetValue(id, out ids))
            {
                ids = new List<string>();
                links.Add(id, ids);
            }
            return ids;
        }

        /// <summary>
        /// Removes what links to a deleted task or operation.
        /// </summary>
        private void RemoveLinks(string definitionId)
        {
            _permissions.RemoveAll(permission => permission.DefinitionId == definitionId);
            _actionEntityTypeIds.Remove(definitionId);
            _taskOperationIds.Remove(definitionId);
            foreach (List<string> operationIds in _taskOperationIds.Values)
            {
                operationIds.Remove(definitionId);
            }
        }

        public bool GetCallerIsSuperUser()
        {
            return CallerIsSuperUser;
        }

        public List<Role> GetUserDefinedRoles(bool assignedOnly)
        {
            return _roles.Where(entry => entry.Assigned || !assignedOnly).Select(entry => entry.Role).ToList();
        }

        public List<Role> GetRoles(bool assignedOnly)
        {
            return GetUserDefinedRoles(assignedOnly);
        }

        public List<Task> GetTasks()
        {
            return new List<Task>(_tasks);
        }

        public List<Operation> GetOperations()
        {
            return new List<Operation>(_operations);
        }

        public List<User> GetRoleUsers(Guid roleId)
        {
            return FindRole(roleId.ToString()).UserIds.ConvertAll(userId => new User(userId,
                userId.Substring(userId.IndexOf('\\') + 1), _groups.Contains(userId, StringComparer.OrdinalIgnoreCase)));
        }

        public bool IsChild(string id)
        {
            return _permissions.Exists(permission => permission.DefinitionId == id) ||
                _taskOperationIds.Values.Any(operationIds => operationIds.Contains(id));
        }

        public string AddRole(string name, string description)
        {
            Role role = new Role(Guid.NewGuid().ToString(), name, description);
            _roles.Add(new RoleEntry() { Role = role });
            return role.Id;
        }

        public string AddTask(string name, string description)
        {
            Task task = new Task(Guid.NewGuid().ToString(), name, description);
            _tasks.Add(task);
            return task.Id;
        }

        public string AddOperation(string name, string description)
        {
            Operation operation = new Operation(Guid.NewGuid().ToString(), name, description);
            _operations.Add(operation);
            return operation.Id;
        }

        private static void Update(DefinitionBase definition, string name, string description)
        {
            definition.Name = name;
            definition.Description = description;
        }

        public void UpdateRole(string id, string name, string description)
        {
            Update(FindRole(id).Role, name, description);
        }

        public void UpdateTask(string id, string name, string description)
        {
            Update(_tasks.Find(task => task.Id == id), name, description);
        }

        public void UpdateOperation(string id, string name, string description)
        {
            Update(_operations.Find(operation => operation.Id == id), name, description);
        }

        public void DeleteRole(string id)
        {
            _roles.RemoveAll(entry => entry.Role.Id == id);
            _permissions.RemoveAll(permission => permission.RoleId == id);
        }

        public void DeleteTask(string id)
        {
            _tasks.RemoveAll(task => task.Id == id);
            RemoveLinks(id);
        }

        public void DeleteOperation(string id)
        {
            _operations.RemoveAll(operation => operation.Id == id);
            RemoveLinks(id);
        }

        public void AssignRole(Guid roleId)
        {
            FindRole(roleId.ToString()).Assigned = true;
        }

        /// <summary>
        /// Ends the assignment together with its members.
        /// </summary>
        public void DeassignRole(Guid roleId)
        {
            RoleEntry entry = FindRole(roleId.ToString());
            entry.Assigned = false;
            entry.UserIds.Clear();
        }

        public void AssignUser(string userId, string roleId)
        {
            RoleEntry entry = FindRole(roleId);
            if (!entry.UserIds.Contains(userId))
            {
                entry.UserIds.Add(userId);
            }
        }

        public void DeassignUser(string userId, string roleId)
        {
            FindRole(roleId).UserIds.Remove(userId);
        }

        public void GrantPermission(string resourceId, string definitionId, string roleId)
        {
            if (!_permissions.Exists(p => p.ResourceId == resourceId && p.DefinitionId == definitionId && p.RoleId == roleId))
            {
                _permissions.Add(new Permission() { ResourceId = resourceId, DefinitionId = definitionId, RoleId = roleId });
            }
        }

        public void RevokePermission(string resourceId, string definitionId, string roleId)
        {
            _permissions.RemoveAll(p => p.ResourceId == resourceId && p.DefinitionId == definitionId && p.RoleId == roleId);
        }

        public void AssignOperations(List<string> operationIds, string taskId)
        {
            List<string> ids = Links(_taskOperationIds, taskId);
            ids.AddRange(operationIds.Where(id => !ids.Contains(id)));
        }

        public void DeassignOperations(List<string> operationIds, string taskId)
        {
            Links(_taskOperationIds, taskId).RemoveAll(id => operationIds.Contains(id));
        }

        public List<DefinitionBase> GetRoleDefinition(string roleId)
        {
            return _permissions.Where(permission => permission.RoleId == roleId)
                .Select(permission => FindDefinition(permission.DefinitionId)).ToList();
        }

        public List<DefinitionBase> GetTaskDefinition(string taskId)
        {
            return Links(_taskOperationIds, taskId).ConvertAll(FindDefinition);
        }

        public List<EntityType> GetEntityTypes()
        {
            return new List<EntityType>(_entityTypes);
        }

        public List<EntityType> GetActionEntityTypes(string definitionId)
        {
            List<string> ids = Links(_actionEntityTypeIds, definitionId);
            return _entityTypes.FindAll(entityType => ids.Contains(entityType.Id));
        }

        public void AddActionEntityType(string entityTypeId, string definitionId)
        {
            List<string> ids = Links(_actionEntityTypeIds, definitionId);
            if (!ids.Contains(entityTypeId))
            {
                ids.Add(entityTypeId);
            }
        }

        public void DeleteActionEntityType(string entityTypeId, string definitionId)
        {
            Links(_actionEntityTypeIds, definitionId).Remove(entityTypeId);
        }

        public List<string> GetDomains()
        {
            return new List<string>(_domains);
        }

        public List<Subscription> GetSubscriptions()
        {
            return new List<Subscription>(_subscriptions);
        }

        public void SyncronizeAllSubscribers(List<string> subscriberIds)
        {
            foreach (string id in subscriberIds)
            {
                SyncronizeSubscriber(new Identifier(id));
            }
        }

        public SubscribeResponse Subscribe(SubscribeRequest request)
        {
            string id = "uuid:" + Guid.NewGuid();
            _subscriptions.Add(new Subscription(_authorizationPublisherAddress, request.Topic, request.DeliveryMode,
                request.DeliverTo, (int)request.Expires.TotalDays, id));
            return new SubscribeResponse() { Identifier = new Identifier(id) };
        }

        public UnsubscribeResponse Unsubscribe(UnsubscribeRequest request)
        {
            _subscriptions.RemoveAll(subscription => subscription.SubscriptionId == request.Identifier.Value);
            _synchronizedIds.Remove(request.Identifier.Value);
            return new UnsubscribeResponse();
        }

        /// <summary>
        /// Marks the subscriber synchronized; false when there is no such subscriber.
        /// </summary>
        public bool SyncronizeSubscriber(Identifier subscriberIdentifier)
        {
            Subscription subscription = _subscriptions.Find(s => s.SubscriptionId == subscriberIdentifier.Value);
            if (subscription == null)
            {
                return false;
            }
            _synchronizedIds.Add(subscription.SubscriptionId);
            Console.WriteLine("Synchronized subscriber {0} at {1} ({2} of {3} synchronized)", subscription.SubscriptionId,
                subscription.EndpointAddress, _synchronizedIds.Count, _subscriptions.Count);
            return true;
        }
    }
}
