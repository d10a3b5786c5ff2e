extern alias standin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using MinoTia.Security.PolicyEditor;
using Xunit;
using PolicyService = standin::MinoTia.Security.Authorization.PolicyAdministrationPoint.PolicyService;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Hosts a fresh stand-in service for each test at the address of the test's App.config, opens
/// the editor's main window against it, and fills the dialogs that the editor opens, in order,
/// from a WinForms timer that ticks inside their modal loops.
/// </summary>
public abstract class EditorTest : IDisposable
{
    protected readonly PolicyService Service = new PolicyService();
    protected readonly List<string> Messages = new List<string>();
    private readonly List<string> _unexpected = new List<string>();
    private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> _dialogs = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
    private readonly HashSet<Form> _filled = new HashSet<Form>();
    private readonly Timer _timer = new Timer() { Interval = 50 };
    private readonly ServiceHost _host;
    private int _idleTicks;
    protected MainForm Window;

    protected EditorTest()
    {
        // As the program starts: no synchronization context for the windows.
        WindowsFormsSynchronizationContext.AutoInstall = false;
        _host = Service.Open();
        _timer.Tick += OnTick;
        _timer.Start();
    }

    protected void Start()
    {
        Window = new MainForm();
        Window.Show();
    }

    protected void StopService()
    {
        _host.Close();
    }

    public void Dispose()
    {
        _timer.Dispose();
        if (Window != null)
        {
            Window.Dispose();
        }
        _host.Close();
        Assert.Empty(_unexpected);
        Assert.Empty(_dialogs);
    }

    protected TreeView Tree
    {
        get { return Find<TreeView>(Window, "_tvPolicy"); }
    }

    protected ListView List
    {
        get { return Find<ListView>(Window, "_lstPolicy"); }
    }

    protected string[] Rows
    {
        get { return List.Items.Cast<ListViewItem>().Select(item => item.Text + "|" + item.SubItems[1].Text).ToArray(); }
    }

    protected static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true)[0];
    }

    protected static void Click(Control parent, string button)
    {
        Find<Button>(parent, button).PerformClick();
    }

    protected static void Tick(Control parent, string list, params string[] names)
    {
        CheckedListBox box = Find<CheckedListBox>(parent, list);
        for (int i = 0; i < box.Items.Count; i++)
        {
            if (names.Contains(box.GetItemText(box.Items[i])))
            {
                box.SetItemChecked(i, !box.GetItemChecked(i));
            }
        }
    }

    protected static void Type(Control parent, string field, string text)
    {
        Find<Control>(parent, field).Text = text;
    }

    protected string[] TreeNodes(string folder)
    {
        return Tree.Nodes.Find(folder, true)[0].Nodes.Cast<TreeNode>().Select(node => node.Text).ToArray();
    }

    protected void Open(string folder)
    {
        Tree.SelectedNode = Tree.Nodes.Find(folder, true)[0];
    }

    protected void TreeMenu(string folder, string item)
    {
        Open(folder);
        Tree.ContextMenuStrip.Items[item].PerformClick();
    }

    protected void MainMenu(string item)
    {
        ((ToolStripMenuItem)Window.MainMenuStrip.Items["mnuPolicy"]).DropDownItems[item].PerformClick();
    }

    protected void ListMenu(string item, params string[] rows)
    {
        foreach (ListViewItem row in List.Items)
        {
            row.Selected = rows.Contains(row.Text);
        }
        List.ContextMenuStrip.Items[item].PerformClick();
    }

    /// <summary>
    /// Fills the next dialog, which must be a T.
    /// </summary>
    protected void Expect<T>(Action<T> fill) where T : Form
    {
        _dialogs.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(form => form is T, form => fill((T)form)));
    }

    /// <summary>
    /// Answers the next message box with a button and keeps its text in Messages.
    /// </summary>
    protected void Answer(string button)
    {
        _dialogs.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(form => form.GetType().Name == "MessageBoxForm", form =>
        {
            Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
            form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }));
    }

    private void OnTick(object sender, EventArgs e)
    {
        Form top = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Visible && form.Modal);
        if (top == null)
        {
            _idleTicks = 0;
        }
        else if (!_filled.Contains(top) && _dialogs.Count > 0 && _dialogs.Peek().Key(top))
        {
            // Filled from the dialog's own message loop, not from this tick, so that the timer
            // goes on ticking in the dialogs that filling it opens.
            _idleTicks = 0;
            _filled.Add(top);
            top.BeginInvoke(_dialogs.Dequeue().Value, top);
        }
        else if (++_idleTicks > 40)
        {
            // No test waits for this dialog: close it so that the test ends and fails.
            _unexpected.Add(top.GetType().Name + ": " + top.Text);
            top.Close();
        }
    }
}
