using System.ServiceModel;
using MinoTia.WSEventing;
using MinoTia.WSEventing.Common;

/// <summary>
/// The authorization publisher: it delivers policy changes to its subscribers (WS-Eventing).
/// </summary>
[ServiceContract]
public interface IAuthorizationPublisher
{
    [OperationContract]
    SubscribeResponse Subscribe(SubscribeRequest request);

    [OperationContract]
    UnsubscribeResponse Unsubscribe(UnsubscribeRequest request);

    [OperationContract]
    bool SyncronizeSubscriber(Identifier subscriberIdentifier);
}
