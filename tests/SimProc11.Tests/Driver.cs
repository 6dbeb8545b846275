using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimProc11.Tests
{
    // drives a form as its controls do: private handlers called by reflection, fields read back
    static class Driver
    {
        /// <summary>
        /// Handlers and most fields are private, so lookups also need NonPublic, and static members
        /// need Static.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static proc Open()
        {
            proc p = new proc();
            p.Show();
            // Lets the form's load and first paint messages run before a test reads its state.
            Application.DoEvents();
            return p;
        }

        public static object Call(object o, string name, params object[] args)
        {
            // Takes the first method whose name and argument count fit. A null argument matches
            // any parameter type.
            MethodInfo m = o.GetType().GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == args.Length &&
                x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(b => b));
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Click(object o, string handler) { Call(o, handler, null, EventArgs.Empty); }

        public static void Cell(object o, string handler, int col, int row = 0)
        {
            Call(o, handler, null, new DataGridViewCellEventArgs(col, row));
        }

        public static T Get<T>(object o, string field) { return (T)Field(o, field).GetValue(o); }

        public static void Set(object o, string field, object value) { Field(o, field).SetValue(o, value); }

        static FieldInfo Field(object o, string name)
        {
            // A private field of a base class is not returned for the derived type, so each base
            // type is searched in turn.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return f;
            }
            throw new MissingFieldException(name);
        }

        // picks an item of a pop-up combo box as the user does: shown, then selected
        public static void Pick(object o, string combo, int index)
        {
            ComboBox c = Get<ComboBox>(o, combo);
            c.Visible = true;
            c.SelectedIndex = index;
            // Setting SelectedIndex in code never raises SelectionChangeCommitted, so that handler
            // is called here.
            if (combo == "s5comboBox") Click(o, "s5comboBox_SelectionChangeCommitted");
        }

        // runs an action as the user answers it: each file dialog gets the next path and is accepted, each
        // message box is closed; returns the caption of the first message box, or null
        public static string Warning(Action act, params string[] paths)
        {
            string caption = null;
            int next = 0;
            // A Forms timer ticks on the UI thread, so it still runs while act sits in a modal
            // dialog's message loop.
            Timer t = new Timer();
            t.Interval = 200;
            t.Tick += (s, e) =>
            {
                // This is a snapshot, because closing a form changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        caption = caption ?? f.Text;
                        f.Close();
                    }
                    else if (f.GetType().Name == "DialogForm" && next < paths.Length)
                    {
                        // The file name box is the dialog's only editable combo box. A dialog that
                        // comes after the last path is left open.
                        f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = paths[next++];
                        ((Button)f.AcceptButton).PerformClick();
                    }
            };
            t.Start();
            try { act(); } finally { t.Stop(); t.Dispose(); }
            return caption;
        }

        // runs an action that shows a modal form of type T; while it is open, inside runs on it
        public static void Modal<T>(Action act, Action<T> inside) where T : Form
        {
            Exception error = null;
            Timer t = new Timer();
            t.Interval = 200;
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (f == null) return;
                // The timer stops before inside runs, so message loops that inside starts cannot
                // tick it again. On success, inside must close the form itself, or act never
                // returns.
                t.Stop();
                try { inside(f); }
                catch (Exception x) { error = x; f.Close(); }
            };
            t.Start();
            try { act(); } finally { t.Stop(); t.Dispose(); }
            if (error != null) throw error;
        }
    }
}
