// The one test helper: answers the modal boxes the screens open (message boxes, file dialogs, frmIEBrowser) and records their texts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Common;

static class Modal
{
    static readonly Queue<object> answers = new Queue<object>();
    static readonly HashSet<Form> seen = new HashSet<Form>();
    static bool active;

    /// <summary>Message box texts and frmIEBrowser captions, in the order they were shown.</summary>
    public static readonly List<string> Texts = new List<string>();

    /// <summary>Queues answers: a DialogResult for a message box (else its first button), a path for a file dialog (null cancels), an Action&lt;Form&gt; run on frmIEBrowser before it is closed.</summary>
    public static void Answer(params object[] queued) { foreach (object a in queued) answers.Enqueue(a); }

    public static void Start() { Stop(); active = true; Arm(); }

    public static void Stop() { active = false; answers.Clear(); seen.Clear(); Texts.Clear(); }

    // A WinForms timer does not tick again inside a modal loop started from its own Tick under Mono: each tick arms a new one.
    static void Arm()
    {
        Timer t = new Timer { Interval = 50 };
        t.Tick += (s, e) => { t.Stop(); t.Dispose(); if (active) { Arm(); Poll(); } };
        t.Start();
    }

    static object Field(object o, string name, Type type = null) =>
        (type ?? o.GetType()).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    static void Poll()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
        {
            if (!f.Visible || seen.Contains(f)) continue;
            string type = f.GetType().FullName;
            if (type == "System.Windows.Forms.MessageBox+MessageBoxForm")
            {
                seen.Add(f);
                Texts.Add((string)Field(f, "msgbox_text"));
                Button[] buttons = ((Button[])Field(f, "buttons")).Where(b => b != null).ToArray();
                string want = answers.Count > 0 && answers.Peek() is DialogResult ? answers.Dequeue().ToString() : buttons[0].Text;
                buttons.First(b => b.Text == want).PerformClick();
            }
            else if (type == "System.Windows.Forms.CommonDialog+DialogForm")
            {
                seen.Add(f);
                object dialog = Field(f, "owner");
                string path = (string)answers.Dequeue();
                if (path != null) ((ComboBox)Field(dialog, "fileNameComboBox", typeof(FileDialog))).Text = path;
                ((Button)Field(dialog, path == null ? "cancelButton" : "openSaveButton", typeof(FileDialog))).PerformClick();
            }
            else if (f is frmIEBrowser)
            {
                seen.Add(f);
                Texts.Add(f.Text);
                if (answers.Count > 0 && answers.Peek() is Action<Form>) ((Action<Form>)answers.Dequeue())(f);
                f.Close();
            }
        }
    }
}
