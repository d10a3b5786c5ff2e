using System;
using System.ServiceModel;
using MinoTia.WSEventing;
using MinoTia.WSEventing.Common;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
public class AuthorizationPublisherClient : System.ServiceModel.ClientBase<IAuthorizationPublisher>, IAuthorizationPublisher
{
    public AuthorizationPublisherClient()
    {
    }

    public AuthorizationPublisherClient(string endpointConfigurationName)
        : base(endpointConfigurationName)
    {
    }

    public AuthorizationPublisherClient(string endpointConfigurationName, string remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public AuthorizationPublisherClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public AuthorizationPublisherClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
        : base(binding, remoteAddress)
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public MinoTia.WSEventing.SubscribeResponse Subscribe(MinoTia.WSEventing.SubscribeRequest request)
    {
        return base.Channel.Subscribe(request);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public MinoTia.WSEventing.UnsubscribeResponse Unsubscribe(MinoTia.WSEventing.UnsubscribeRequest request)
    {
        return base.Channel.Unsubscribe(request);
    }

    public bool SyncronizeSubscriber(Identifier subscriberIdentifier)
    {
        return base.Channel.SyncronizeSubscriber(subscriberIdentifier);
    }
}
