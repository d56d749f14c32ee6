using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Support_900.Tests
{
    /// <summary>
    /// Drives the program's forms from a test: pumps the test thread's messages while waiting, and
    /// reaches the forms' private controls and handlers by name, as the designer declares them.
    /// </summary>
    static class Gui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static void WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    throw new TimeoutException("condition not met in " + milliseconds + " ms");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static T Get<T>(object owner, string name)
        {
            Type type = owner as Type ?? owner.GetType();
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                if (field != null)
                    return (T)field.GetValue(owner is Type ? null : owner);
                PropertyInfo property = type.GetProperty(name, Members);
                if (property != null)
                    return (T)property.GetValue(owner is Type ? null : owner);
            }
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        public static void Set(object owner, string name, object value)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                if (field != null)
                {
                    field.SetValue(owner, value);
                    return;
                }
            }
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string method, params object[] arguments)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                MethodInfo info = type.GetMethods(Members).SingleOrDefault(m => m.Name == method && m.GetParameters().Length == arguments.Length);
                if (info != null)
                    return info.Invoke(owner, arguments);
            }
        }

        /// <summary>
        /// clicks a menu or tool strip item, or a button; a button on a form that is never shown
        /// ignores PerformClick, so its Click event is raised as a click does
        /// </summary>
        public static void Click(object owner, string item)
        {
            object control = Get<object>(owner, item);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
            {
                Assert.True(((Button)control).Enabled, item + " is disabled");
                Call(control, "OnClick", EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Answers the modal dialogs and message boxes that open while a test drives the program: each
    /// is recorded, handed to the handler registered for its type, or else closed with the default
    /// answer.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
        readonly HashSet<Form> answered = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        public readonly List<Form> Opened = new List<Form>();

        /// <summary>
        /// the answer given to a message box that asks a question
        /// </summary>
        public DialogResult MessageBoxAnswer = DialogResult.OK;

        public Dialogs()
        {
            timer.Tick += (sender, e) => Answer();
            timer.Start();
        }

        public void On<T>(Action<T> handler) where T : Form
        {
            handlers[typeof(T)] = form => handler((T)form);
        }

        /// <summary>
        /// Mono's file and print dialogs run a private form of their own (CommonDialog+DialogForm)
        /// </summary>
        public void OnCommonDialog(Action<Form> handler)
        {
            handlers[typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic)] = handler;
        }

        /// <summary>
        /// answers every open or save file dialog as a user does: types the path given into its
        /// file name box and clicks its Open / Save button
        /// </summary>
        public void OnFileDialog(Func<string> path)
        {
            OnCommonDialog(form =>
            {
                FileDialog dialog = Gui.Get<FileDialog>(form, "owner");
                Gui.Get<ComboBox>(dialog, "fileNameComboBox").Text = path();
                Gui.Call(dialog, "OnClickOpenSaveButton", dialog, EventArgs.Empty);
            });
        }

        public bool Said(string text)
        {
            return Messages.Any(m => m.Contains(text));
        }

        void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || answered.Contains(form))
                    continue;
                answered.Add(form);
                form.VisibleChanged += Closed;
                Opened.Add(form);

                if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    Messages.Add(Gui.Get<string>(form, "msgbox_text"));
                    form.DialogResult = MessageBoxAnswer;
                }
                else if (handlers.ContainsKey(form.GetType()))
                    handlers[form.GetType()](form);
                else
                    form.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// a dialog shown again (the program reuses some) is answered again
        /// </summary>
        void Closed(object sender, EventArgs e)
        {
            Form form = (Form)sender;
            if (!form.Visible)
            {
                answered.Remove(form);
                form.VisibleChanged -= Closed;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
