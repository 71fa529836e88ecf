using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CMUI.Tests {
    /// <summary>
    /// Drives the forms as a user does: clicks links and buttons through their events, and answers
    /// the modal dialogs and message boxes that a click opens.
    /// </summary>
    static class UI {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static readonly List<string> shown = new List<string>();
        static int depth = 0;

        public static Form1 Open() {
            Form1 f = new Form1();
            f.Show();
            return f;
        }

        public static T Get<T>(object owner, string name) {
            Type t = owner.GetType();
            while (t.GetField(name, Any) == null) t = t.BaseType;
            return (T)t.GetField(name, Any).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args) {
            return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }

        public static void Click(Form f, string link) {
            LinkLabel l = Get<LinkLabel>(f, link);
            typeof(LinkLabel).GetMethod("OnLinkClicked", Any).Invoke(l, new object[] { new LinkLabelLinkClickedEventArgs(l.Links[0]) });
        }

        /// <summary>
        /// Runs act, and while it runs answers each modal form that opens: a message box is closed
        /// with its first button (OK, Yes) and its text kept, any other form is handed to answer, or
        /// closed when there is none. Only the innermost Run answers, so answer may call Run again.
        /// Returns the texts of the message boxes shown meanwhile.
        /// </summary>
        public static List<string> Run(Action act, Action<Form> answer = null) {
            int start = shown.Count;
            int level = ++depth;
            Exception failed = null;
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate {
                if (level != depth) return;
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) {
                    if (!f.Visible || !seen.Add(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm") {
                        shown.Add(Get<string>(f, "msgbox_text"));
                        Get<Button[]>(f, "buttons")[0].PerformClick();
                    }
                    else if (answer == null) f.Close();
                    else {
                        try {
                            answer(f);
                        }
                        catch (Exception ex) {
                            failed = ex;
                            f.Close();
                        }
                    }
                }
            };
            timer.Start();
            try {
                act();
            }
            finally {
                timer.Dispose();
                depth--;
            }
            if (failed != null) throw new Exception("answer failed", failed);
            return shown.GetRange(start, shown.Count - start);
        }

        /// <summary>Answers a file dialog with the given path, as if typed and confirmed.</summary>
        public static void PickFile(Form dialog, string path) {
            FileDialog owner = Get<FileDialog>(dialog, "owner");
            Get<ComboBox>(owner, "fileNameComboBox").Text = path;
            Run(() => Get<Button>(owner, "openSaveButton").PerformClick());
        }
    }
}
