// Stand-in for the outside WS-Eventing library: only the messages that the editor's SubscriberForm
// and the stand-in publisher exchange, as plain data contracts.
using System;
using System.Runtime.Serialization;

namespace MinoTia.WSEventing.Common
{
    /// <summary>
    /// Names one subscription at its publisher.
    /// </summary>
    [DataContract]
    public class Identifier
    {
        public Identifier(string value)
        {
            Value = value;
        }

        [DataMember]
        public string Value { get; set; }
    }
}

namespace MinoTia.WSEventing
{
    using MinoTia.WSEventing.Common;

    /// <summary>
    /// Asks a publisher to deliver the events of a topic to an endpoint until the subscription expires.
    /// </summary>
    [DataContract]
    public class SubscribeRequest
    {
        [DataMember]
        public string DeliverTo { get; set; }

        [DataMember]
        public string Topic { get; set; }

        [DataMember]
        public string DeliveryMode { get; set; }

        [DataMember]
        public TimeSpan Expires { get; set; }
    }

    [DataContract]
    public class SubscribeResponse
    {
        [DataMember]
        public Identifier Identifier { get; set; }
    }

    [DataContract]
    public class UnsubscribeRequest
    {
        [DataMember]
        public Identifier Identifier { get; set; }
    }

    [DataContract]
    public class UnsubscribeResponse
    {
    }
}
