/*
 * Data contracts that carry policy definitions, role members, entity types and subscriptions to
 * and from the policy administration point. The KnownType attributes on the base class let a list
 * typed as DefinitionBase, such as a role definition, carry Role, Task, Operation and User items
 * through the serializer. Of these, only User adds a member of its own, the IsGroup flag.
 */
using System.Runtime.Serialization;

namespace MinoTia.Security.Authorization.PolicyAdministrationPoint
{
    /// <summary>
    /// What every definition and role member has: an id, a name and a description.
    /// </summary>
    [DataContract]
    [KnownType(typeof(Role))]
    [KnownType(typeof(Task))]
    [KnownType(typeof(Operation))]
    [KnownType(typeof(User))]
    public class DefinitionBase
    {
        public DefinitionBase()
        {
        }

        public DefinitionBase(string id, string name, string description)
        {
            Id = id;
            Name = name;
            Description = description;
        }

        /// <summary>
        /// Only members marked DataMember are serialized, so a new property without the attribute
        /// is lost on the other side.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }
    }

    [DataContract]
    public class Role : DefinitionBase
    {
        public Role(string id, string name, string description)
            : base(id, name, description)
        {
        }
    }

    [DataContract]
    public class Task : DefinitionBase
    {
        public Task(string id, string name, string description)
            : base(id, name, description)
        {
        }
    }

    [DataContract]
    public class Operation : DefinitionBase
    {
        public Operation(string id, string name, string description)
            : base(id, name, description)
        {
        }
    }

    /// <summary>
    /// A user or a group that is a member of a role.
    /// </summary>
    [DataContract]
    public class User : DefinitionBase
    {
        /// <summary>
        /// Users and groups carry no description, so the base description is always null here.
        /// </summary>
        public User(string id, string name, bool isGroup)
            : base(id, name, null)
        {
            IsGroup = isGroup;
        }

        [DataMember]
        public bool IsGroup { get; set; }
    }

    /// <summary>
    /// EntityType does not derive from DefinitionBase and is not among its known types, so it has
    /// no description and cannot appear in a DefinitionBase list.
    /// </summary>
    [DataContract]
    public class EntityType
    {
        public EntityType(string id, string name)
        {
            Id = id;
            Name = name;
        }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    /// <summary>
    /// A subscriber that the authorization publisher delivers policy changes to.
    /// </summary>
    [DataContract]
    public class Subscription
    {
        /// <summary>
        /// The subscribe dialog builds one of these after a successful subscribe, from its fields
        /// and the identifier the publisher returned.
        /// </summary>
        public Subscription(string publisherEndpoint, string subscriptionTopic, string deliveryMode,
            string endpointAddress, int expiresDays, string subscriptionId)
        {
            PublisherEndpoint = publisherEndpoint;
            SubscriptionTopic = subscriptionTopic;
            DeliveryMode = deliveryMode;
            EndpointAddress = endpointAddress;
            ExpiresDays = expiresDays;
            SubscriptionId = subscriptionId;
        }

        [DataMember]
        public string PublisherEndpoint { get; set; }

        [DataMember]
        public string SubscriptionTopic { get; set; }

        [DataMember]
        public string DeliveryMode { get; set; }

        [DataMember]
        public string EndpointAddress { get; set; }

        /// <summary>
        /// Lifetime in whole days; the subscribe dialog turns it into an expiry TimeSpan, so 7
        /// means seven days.
        /// </summary>
        [DataMember]
        public int ExpiresDays { get; set; }

        /// <summary>
        /// The identifier the publisher gave at subscribe time; the dialog passes it back to end
        /// the subscription.
        /// </summary>
        [DataMember]
        public string SubscriptionId { get; set; }
    }
}
