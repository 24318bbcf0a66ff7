using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cysarix.Android.Localization.Tests
{
    /// <summary>
    /// Answers the modal windows that the code under test opens, as a user would.
    /// </summary>
    internal static class Modal
    {
        /// <summary>
        /// Runs show; each modal window that it opens goes to the next answer, in order, and every
        /// answer must have been used. A window left without an answer, or a failed check in an
        /// answer, closes the window and fails the test.
        /// </summary>
        public static void Run(Action show, params Action<Form>[] answers)
        {
            var waiting = new Queue<Action<Form>>(answers);
            var answered = new HashSet<Form>();
            ExceptionDispatchInfo failure = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                    if (form == null)
                        return;
                    answered.Add(form);
                    try
                    {
                        Assert.True(waiting.Count > 0, "unexpected window: " + form.Text);
                        waiting.Dequeue()(form);
                    }
                    catch (Exception ex)
                    {
                        failure = ExceptionDispatchInfo.Capture(ex);
                        form.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                show();
            }
            failure?.Throw();
            Assert.Empty(waiting);
        }

        /// <summary>
        /// Closes a message box with result, after handing its caption and text to check.
        /// </summary>
        public static Action<Form> Reply(DialogResult result, Action<string, string> check = null)
        {
            return box =>
            {
                var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                check?.Invoke(box.Text, text);
                box.DialogResult = result;
            };
        }
    }
}
