/*
 * Helpers for UI tests that drive a real main form on the test thread. Reflection reads private
 * fields and calls protected event raisers, and WaitFor pumps messages until background work is
 * done. Dialogs answers modal dialogs from a queue using a WinForms timer, which keeps ticking
 * inside a modal loop. Create it before the step that opens dialogs; answers are used in the order
 * the dialogs appear.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PDFAPP.Tests
{
    /// <summary>
    /// 取窗体的私有控件，触发控件自己的事件，等待子线程的结果
    /// </summary>
    static class Ui
    {
        public static FieldInfo FieldInfo(Type type, string name)
        {
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            // Private fields of base classes are not returned, so this walks up BaseType; an
            // unknown name ends with a call on a null type and throws.
            return field ?? FieldInfo(type.BaseType, name);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)FieldInfo(owner.GetType(), name).GetValue(owner);
        }

        public static void Raise(Control control, string method, EventArgs e)
        {
            // method names a non-public raiser such as an On-method with one EventArgs parameter.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        public static FrmMain Open()
        {
            FrmMain form = new FrmMain();
            form.Show();
            // Pumping once lets Load and Shown handlers run before the test reads controls.
            Application.DoEvents();
            return form;
        }

        public static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                // Fails the test instead of hanging forever.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "等待超时");
                // Callbacks that workers post to the UI thread only run while messages are pumped.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }

    /// <summary>
    /// 回答模态对话框：消息框记下文字后按队列里的结果关闭，保存对话框填入队列里的路径后确定
    /// </summary>
    class Dialogs : IDisposable
    {
        readonly Queue<object> answers;
        /// <summary>
        /// The timer ticks while a dialog is still open, so each form must be answered once.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        public readonly List<string> Messages = new List<string>();

        public Dialogs(params object[] answers)
        {
            this.answers = new Queue<object>(answers);
            timer.Tick += Answer;
            timer.Start();
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                string type = form.GetType().Name;
                if ((type != "MessageBoxForm" && type != "DialogForm") || !form.Visible || !answered.Add(form))
                {
                    continue;
                }
                // Dequeue throws if more dialogs appear than answers were queued.
                object answer = answers.Dequeue();
                if (type == "MessageBoxForm")
                {
                    Messages.Add(Ui.Field<string>(form, "msgbox_text"));
                    // Setting DialogResult closes the modal form; BeginInvoke defers this until
                    // after the tick returns.
                    form.BeginInvoke(new MethodInvoker(() => form.DialogResult = (DialogResult)answer));
                }
                else
                {
                    FileDialog dialog = Ui.Field<FileDialog>(form, "owner");
                    form.BeginInvoke(new MethodInvoker(() =>
                    {
                        // answer must be a string path here; it is typed and confirmed as a user
                        // would.
                        Ui.Field<ComboBox>(dialog, "fileNameComboBox").Text = (string)answer;
                        Ui.Field<Button>(dialog, "openSaveButton").PerformClick();
                    }));
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
