/*
 * Shows one subscription at an authorization publisher and, on OK, acts on it there. The
 * constructor fills the fields from the given subscription, or with the configured publisher
 * address when there is none, and sets the title and whether the fields can be edited. On OK, Edit
 * and Unsubscribe first end the old subscription. Subscribe and Edit then subscribe afresh from
 * the fields, so an edit is an unsubscribe followed by a new subscribe.
 */
using System;
using System.Windows.Forms;
using MinoTia.Security.Authorization.PolicyAdministrationPoint;
using MinoTia.WSEventing;
using MinoTia.WSEventing.Common;

namespace MinoTia.Security.PolicyEditor.Forms
{
    public enum SubscribeAction
    {
        Subscribe,
        EditSubscription,
        Unsubscribe
    }

    /// <summary>
    /// Subscribes an endpoint at an authorization publisher, changes a subscription or ends it.
    /// </summary>
    public partial class SubscriberForm : Form
    {
        private readonly SubscribeAction _action;
        private Subscription _subscription;

        public SubscriberForm(SubscribeAction action, Subscription subscription)
        {
            InitializeComponent();
            _action = action;
            _subscription = subscription;

            // Edit and Unsubscribe need a non-null subscription, because the OK handler reads its
            // endpoint and id for those actions.
            if (subscription == null)
            {
                // A new subscription goes to the publisher that the configuration names.
                _txtPublisherEndpoint.Text = new AuthorizationPublisherClient().Endpoint.Address.ToString();
            }
            else
            {
                _txtPublisherEndpoint.Text = subscription.PublisherEndpoint;
                _txtTopic.Text = subscription.SubscriptionTopic;
                _txtDeliveryMode.Text = subscription.DeliveryMode;
                _txtEndpointAddress.Text = subscription.EndpointAddress;
                // NumericUpDown throws if the stored day count lies outside the control's minimum
                // and maximum.
                _numExpiresDays.Value = subscription.ExpiresDays;
            }

            this.Text = action == SubscribeAction.Subscribe ? "New Subscription" :
                action == SubscribeAction.EditSubscription ? "Edit Subscription" : "Remove Subscription";
            // On Unsubscribe the fields are only shown, not sent, so they are left read-only.
            _grpSubscription.Enabled = action != SubscribeAction.Unsubscribe;
        }

        /// <summary>
        /// The subscription made or changed; after Unsubscribe, the one that was given.
        /// </summary>
        public Subscription Subscription
        {
            get { return _subscription; }
        }

        private void _btnOK_Click(object sender, EventArgs e)
        {
            if (_action != SubscribeAction.Subscribe)
            {
                // The old subscription is ended at the endpoint it was made at, not at the one now
                // in the text box.
                AuthorizationPublisherClient publisher = new AuthorizationPublisherClient("AuthorizationPublisher", _subscription.PublisherEndpoint);
                publisher.Unsubscribe(new UnsubscribeRequest() { Identifier = new Identifier(_subscription.SubscriptionId) });
                publisher.Close();
            }

            if (_action != SubscribeAction.Unsubscribe)
            {
                // The control's decimal value is truncated to whole days, so 30 gives an expiry of
                // TimeSpan.FromDays(30).
                int expiresDays = (int)_numExpiresDays.Value;
                AuthorizationPublisherClient publisher = new AuthorizationPublisherClient("AuthorizationPublisher", _txtPublisherEndpoint.Text);
                SubscribeResponse response = publisher.Subscribe(new SubscribeRequest()
                {
                    DeliverTo = _txtEndpointAddress.Text,
                    Topic = _txtTopic.Text,
                    DeliveryMode = _txtDeliveryMode.Text,
                    Expires = TimeSpan.FromDays(expiresDays)
                });
                publisher.Close();

                // The identifier the publisher returned is kept, so the subscription can be ended
                // later.
                _subscription = new Subscription(_txtPublisherEndpoint.Text, _txtTopic.Text, _txtDeliveryMode.Text,
                    _txtEndpointAddress.Text, expiresDays, response.Identifier.Value);
            }

            // A call that throws leaves the handler before this line, so DialogResult stays unset;
            // on Edit the old subscription has already been ended by then.
            this.DialogResult = DialogResult.OK;
        }
    }
}
