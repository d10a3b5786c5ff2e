/*
 * Lets the user view and change the subscriptions held by the administration service. OnLoad fills
 * the checkbox list from GetSubscriptions, and each list item keeps its Subscription in Tag so
 * that the handlers can get it back from the checked items. New, Edit and Remove open a
 * SubscriberForm and then update only the local list from its result, while Synchronize sends the
 * IDs of the checked subscriptions to the service. PAPProxy builds a new client on every read, so
 * calls share no connection state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MinoTia.Security.Authorization.PolicyAdministrationPoint;
using System.ServiceModel;

namespace MinoTia.Security.PolicyEditor.Forms
{
    public partial class ManageSubscribers : Form
    {
        private IAdministrativeFunctions PAPProxy
        {
            get
            {
                return new AdministrativeFunctionsClient();
            }
        }

        public ManageSubscribers()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Runs when the form loads, so the list shows the service's subscriptions before the
            // user can act on them.
            List<Subscription> subscriptions = this.PAPProxy.GetSubscriptions();

            foreach (Subscription subscription in subscriptions)
            {
                this.AddItemToList(subscription);
            }
        }

        private void AddItemToList(Subscription subscription)
        {
            // Null entries are skipped, so no list item is ever created with a null Tag.
            if(subscription == null)
                return;

            ListViewItem item = new ListViewItem(subscription.EndpointAddress);
            item.Tag = subscription;
            _lvSubs.Items.Add(item);
        }

        private void RemoveItemFromList(Subscription subscription)
        {
            ListViewItem item = null;

            // Tag is compared as an object reference, so an item is found only when it holds this
            // exact Subscription instance, not an equal copy.
            foreach (ListViewItem subItem in _lvSubs.Items)
            {
                if (subItem.Tag == subscription)
                {
                    item = subItem;
                    break;
                }
            }

            if (item != null)
                _lvSubs.Items.Remove(item);
        }

        private void OnNew(object sender, EventArgs e)
        {
            SubscriberForm subscriberForm = new SubscriberForm(SubscribeAction.Subscribe, null);
            subscriberForm.ShowDialog();
            // The result is added whenever the form exposes a Subscription, whatever button closed
            // the dialog.
            if (subscriberForm.Subscription != null)
            {
                this.AddItemToList(subscriberForm.Subscription);
            }
            subscriberForm.Dispose();
        }

        private void OnEdit(object sender, EventArgs e)
        {
            if (this._lvSubs.CheckedItems.Count != 1)
            {
                MessageBox.Show("You should select one endpoint to remove at a time");
                return;
            }

            // The form is given a copy, so the list item keeps its original Subscription until the
            // dialog returns OK and the item is replaced.
            Subscription subscription = this._lvSubs.CheckedItems[0].Tag as Subscription;

            Subscription tmp = new Subscription(subscription.PublisherEndpoint,
                    subscription.SubscriptionTopic, subscription.DeliveryMode, subscription.EndpointAddress, subscription.ExpiresDays, subscription.SubscriptionId);

            SubscriberForm subscriberForm = new SubscriberForm(SubscribeAction.EditSubscription, tmp);

            if (subscriberForm.ShowDialog() == DialogResult.OK)
            {
                RemoveItemFromList(subscription);
                this.AddItemToList(subscriberForm.Subscription);
            }
            subscriberForm.Dispose();
        }

        private void OnRemove(object sender, EventArgs e)
        {
            if (this._lvSubs.CheckedItems.Count != 1)
            {
                MessageBox.Show("You should select one endpoint to remove at a time");
                return;
            }

            // The checked subscription instance is passed in, and the item is removed only on OK,
            // by reference match against the form's Subscription.
            SubscriberForm subscriberForm = new SubscriberForm(SubscribeAction.Unsubscribe, this._lvSubs.CheckedItems[0].Tag as Subscription);
            if (subscriberForm.ShowDialog() == DialogResult.OK)
            {
                RemoveItemFromList(subscriberForm.Subscription);
            }
            subscriberForm.Dispose();
        }

        private void OnSyncronize(object sender, EventArgs e)
        {
            List<string> selectedSubscribers = new List<string>();

            Subscription subscription = null;
            // Only checked items count, so with none checked an empty ID list is sent.
            foreach (ListViewItem item in _lvSubs.CheckedItems)
            {
                subscription = item.Tag as Subscription;
                if (subscription != null)
                {
                    selectedSubscribers.Add(subscription.SubscriptionId);
                }
            }

            this.PAPProxy.SyncronizeAllSubscribers(selectedSubscribers);        
        }
    }
}
