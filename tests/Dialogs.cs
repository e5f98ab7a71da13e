using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Runs a form's private handler as its button would, and answers the modal dialogs it opens in
    // turn from a Timer, which keeps ticking inside a dialog's loop.
    static class Dialogs
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        public static void SetField(object owner, string name, object value)
        {
            owner.GetType().GetField(name, Private).SetValue(owner, value);
        }

        // An event handler is called with the owner as its sender.
        public static void Call(object owner, string name)
        {
            MethodInfo method = owner.GetType().GetMethod(name, Private);
            try { method.Invoke(owner, method.GetParameters().Length == 0 ? null : new[] { owner, EventArgs.Empty }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        // Returns the text of each dialog shown: a message box's message, else the dialog's title.
        // A dialog beyond the answers given is closed.
        public static List<string> Click(Form form, string handler, params Action<Form>[] answers)
        {
            var shown = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !answered.Contains(f));
                if (dialog == null) return;
                answered.Add(dialog);
                var message = dialog.GetType().GetField("msgbox_text", Private);
                shown.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
                if (shown.Count <= answers.Length) answers[shown.Count - 1](dialog);
                else dialog.Close();
            };
            timer.Start();
            try { Call(form, handler); }
            finally { timer.Dispose(); }
            return shown;
        }

        public static Action<Form> Press(string button)
        {
            return dialog => Find<Button>(dialog, b => b.Text == button).PerformClick();
        }

        // Picks a folder that lies directly in the home folder, the dialog's "Personal" node.
        public static Action<Form> PickFolder(string path)
        {
            return dialog =>
            {
                TreeView tree = Find<TreeView>(dialog, t => true);
                TreeNode home = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Personal");
                home.Expand();
                tree.SelectedNode = home.Nodes.Cast<TreeNode>().First(n => n.Text == Path.GetFileName(path));
                Press("OK")(dialog);
            };
        }

        // Types the path over the file name that the dialog was given.
        public static Action<Form> SaveAs(string fileName, string path)
        {
            return dialog =>
            {
                Find<ComboBox>(dialog, c => c.Text == fileName).Text = path;
                Press("Save")(dialog);
            };
        }

        static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                T found = c as T != null && match((T)c) ? (T)c : Find(c, match);
                if (found != null) return found;
            }
            return null;
        }
    }
}
