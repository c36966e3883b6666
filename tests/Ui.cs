using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    // Reaches a form's private members and handlers as the program's events reach them, and answers
    // the modal dialogs a handler raises.
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static object Field(object objTarget, string strName)
        {
            for (Type t = objTarget.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo objField = t.GetField(strName, Members);
                if (objField != null)
                    return objField.GetValue(objTarget);
            }
            throw new MissingFieldException(strName);
        }

        public static object Call(object objTarget, string strName, params object[] args)
        {
            for (Type t = objTarget.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo objMethod = t.GetMethods(Members).FirstOrDefault(m => m.Name == strName && m.GetParameters().Length == args.Length);
                if (objMethod != null)
                    return objMethod.Invoke(objTarget, args);
            }
            throw new MissingMethodException(strName);
        }

        // Runs an event handler (sender null, EventArgs.Empty).
        public static void Click(object objTarget, string strHandler)
        {
            Call(objTarget, strHandler, null, EventArgs.Empty);
        }

        // Runs the action and hands every modal form it shows (dialogs, message boxes) to onDialog once;
        // posted, so that a form raised while another one closes is seen by the next tick. What
        // onDialog throws closes its form and is thrown after the action.
        public static void Dialogs(Action action, Action<Form> onDialog)
        {
            var handled = new HashSet<Form>();
            Exception error = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && handled.Add(f)).ToArray())
                    form.BeginInvoke(new Action(() =>
                    {
                        try { onDialog(form); }
                        catch (Exception ex) { error = error ?? ex; form.Close(); }
                    }));
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (error != null)
                throw error;
        }

        // The control a click at the centre of the given control reaches: GetChildAtPoint from the form down.
        public static Control ControlAtCentre(Form form, Control target, GetChildAtPointSkip skip)
        {
            return ControlAt(form, target.PointToScreen(new System.Drawing.Point(target.Width / 2, target.Height / 2)), skip);
        }

        // The control a click at the given screen point reaches: GetChildAtPoint from the form down.
        public static Control ControlAt(Form form, System.Drawing.Point ptScreen, GetChildAtPointSkip skip)
        {
            Control ctlHit = form, ctlNext;
            while ((ctlNext = ctlHit.GetChildAtPoint(ctlHit.PointToClient(ptScreen), skip)) != null)
                ctlHit = ctlNext;
            return ctlHit;
        }

        // Reads the messages the main window reads at its start into its static list (its load appends them).
        public static int LoadMessages()
        {
            string strMessage = "";
            Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.udtMessages.Clear();
            return Honeywell.Zenvefen.PKPackage.Panel.Manager.fetchMessages(ref Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.udtMessages, ref strMessage);
        }

        // Answers every modal form (message boxes, dialogs) raised while the action runs with the given result.
        public static void Answering(DialogResult result, Action action)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    if (form.Modal)
                        form.DialogResult = result;
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }
    }
}
