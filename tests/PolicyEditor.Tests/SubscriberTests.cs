using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MinoTia.Security.PolicyEditor.Forms;
using MinoTia.WSEventing;
using Xunit;

public class SubscriberTests : EditorTest
{
    /// <summary>
    /// Uses the subscribers dialog, which opens first, then closes it.
    /// </summary>
    private void ManageSubscribers(Action<ManageSubscribers> use)
    {
        // Runs from the dialog's own message loop, so the dialogs its clicks open are still filled
        // by the timer.
        Expect<ManageSubscribers>(form =>
        {
            use(form);
            Click(form, "_btnCancel");
        });
    }

    /// <summary>
    /// Checks exactly the rows whose index is listed and unchecks the rest, then returns every
    /// row's endpoint.
    /// </summary>
    private static string[] Subscribers(ManageSubscribers form, params int[] ticked)
    {
        ListView subscribers = Find<ListView>(form, "_lvSubs");
        foreach (ListViewItem item in subscribers.Items)
        {
            item.Checked = ticked.Contains(item.Index);
        }
        return subscribers.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
    }

    private void Subscribe(string endpoint)
    {
        // Seeds a subscription directly at the publisher, bypassing the editor.
        Service.Subscribe(new SubscribeRequest() { DeliverTo = endpoint, Topic = "policy", DeliveryMode = "Push", Expires = TimeSpan.FromDays(30) });
    }

    [Fact]
    public void SubscribesThroughPublisherAndEdits()
    {
        Start();
        string[] afterNew = null, afterEdit = null;

        ManageSubscribers(form =>
        {
            // New opens the first queued SubscriberForm. Ticking row 0 and clicking Edit opens the
            // second one, whose new endpoint replaces the row rather than adding one.
            Click(form, "_btnNew");
            afterNew = Subscribers(form, 0);
            Click(form, "_btnEdit");
            afterEdit = Subscribers(form);
        });
        Expect<SubscriberForm>(form =>
        {
            Type(form, "_txtTopic", "policy");
            Type(form, "_txtDeliveryMode", "Push");
            Type(form, "_txtEndpointAddress", "http://localhost:9001/a");
            // The NumericUpDown value becomes the subscription's ExpiresDays of 30.
            Find<NumericUpDown>(form, "_numExpiresDays").Value = 30;
            Click(form, "_btnOK");
        });
        Expect<SubscriberForm>(form =>
        {
            Type(form, "_txtEndpointAddress", "http://localhost:9001/b");
            Click(form, "_btnOK");
        });
        MainMenu("mnuManageSubscribers");

        Assert.Equal(new[] { "http://localhost:9001/a" }, afterNew);
        Assert.Equal(new[] { "http://localhost:9001/b" }, afterEdit);
        var subscription = Service.GetSubscriptions().Single();
        Assert.Equal(new object[] { "policy", "Push", 30 }, new object[] { subscription.SubscriptionTopic, subscription.DeliveryMode, subscription.ExpiresDays });
    }

    [Fact]
    public void SynchronizesAndRemovesOneAtATime()
    {
        Subscribe("http://localhost:9001/a");
        Subscribe("http://localhost:9001/b");
        Start();
        StringWriter console = new StringWriter();
        TextWriter standardOut = Console.Out;
        string[] afterRemove = null;

        ManageSubscribers(form =>
        {
            Subscribers(form, 0, 1);
            Click(form, "_btnSyncronize");
            // Removing with both rows ticked only shows the message answered below. With only row
            // 0 ticked, the remove goes through and leaves b.
            Click(form, "_btnRemove");
            Subscribers(form, 0);
            Click(form, "_btnRemove");
            afterRemove = Subscribers(form);
        });
        Answer("OK");
        Expect<SubscriberForm>(form => Click(form, "_btnOK"));
        // Standard output is captured for the Synchronized subscriber lines and restored in
        // finally even if the click throws.
        Console.SetOut(console);
        try
        {
            MainMenu("mnuManageSubscribers");
        }
        finally
        {
            Console.SetOut(standardOut);
        }

        // One line for each of the two ticked subscribers.
        Assert.Equal(2, console.ToString().Split('\n').Count(line => line.StartsWith("Synchronized subscriber")));
        Assert.Equal(new[] { "You should select one endpoint to remove at a time" }, Messages);
        Assert.Equal(new[] { "http://localhost:9001/b" }, afterRemove);
        Assert.Equal("http://localhost:9001/b", Service.GetSubscriptions().Single().EndpointAddress);
    }

    [Fact]
    public void EditWithoutTickedRowAndCancelledNewChangeNothing()
    {
        Subscribe("http://localhost:9001/a");
        Start();
        string[] rows = null;

        ManageSubscribers(form =>
        {
            // Edit with no ticked row shows the one message answered below. Then New opens a
            // SubscriberForm that is cancelled, so the rows stay as seeded.
            Click(form, "_btnEdit");
            Click(form, "_btnNew");
            rows = Subscribers(form);
        });
        Answer("OK");
        Expect<SubscriberForm>(form => Click(form, "_btnCancel"));
        MainMenu("mnuManageSubscribers");

        Assert.Single(Messages);
        Assert.Equal(new[] { "http://localhost:9001/a" }, rows);
        // Neither click changed the publisher's single subscription.
        Assert.Single(Service.GetSubscriptions());
    }
}
