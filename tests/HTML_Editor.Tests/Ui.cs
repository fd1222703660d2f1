using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace HTML_Editor.Tests {
    // Runs the Pad as Program does and answers the modal dialogs that it opens, as a user would.
    internal static class Ui {
        internal static readonly string Home = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "home");
        internal static readonly List<string> Prompts = new();
        private static readonly Queue<string> answers = new();
        private static Form? answered;

        static Ui() {
            if (Directory.Exists(Home)) {
                Directory.Delete(Home, true);
            }
            // Mono reads these for the settings' folder and for SpecialFolder.Desktop: the tests keep away from the user's own.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, "data"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(Home, "Desktop"));
            Directory.CreateDirectory(Path.Combine(Home, "Desktop"));
        }

        // Queues the answers to the next modal dialogs: a button's text, or a file's path for a file dialog.
        // A dialog with no answer left is closed.
        internal static void Answer(params string[] texts) {
            foreach (string text in texts) {
                answers.Enqueue(text);
            }
        }

        // Starts a Pad with Application.Run on a thread of its own, runs steps once it is shown,
        // and closes it through its prompt when the steps leave it open.
        internal static void Run(Action<Pad> steps) {
            Prompts.Clear();
            answers.Clear();
            Exception? error = null;
            Thread thread = new(() => {
                Pad pad = new();
                using System.Windows.Forms.Timer timer = new() { Interval = 50 };
                timer.Tick += (s, e) => AnswerDialog();
                timer.Start();
                pad.Shown += (s, e) => pad.BeginInvoke(new Action(() => {
                    try {
                        steps(pad);
                    } catch (Exception ex) {
                        error = ex;
                    }
                    if (!pad.IsDisposed) {
                        Answer("Yes");
                        pad.Close();
                    }
                }));
                Application.Run(pad);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the Pad did not close");
            if (error is not null) {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        internal static TabPage SelectedTab(Pad pad) => ((TabControl)pad.TabPage1.Parent).SelectedTab;

        private static void AnswerDialog() {
            Form? dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != answered);
            if (dialog is null) {
                return;
            }
            answered = dialog;
            FieldInfo? text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Prompts.Add(text?.GetValue(dialog) as string ?? dialog.Text);
            if (answers.Count == 0) {
                dialog.Close();
            } else if (Path.IsPathRooted(answers.Peek())) {
                dialog.ActiveControl.Text = answers.Dequeue();
                // Clicked after this tick, so that the timer answers a prompt that the click brings up.
                dialog.BeginInvoke(new Action(((IButtonControl)dialog.AcceptButton).PerformClick));
            } else {
                string button = answers.Dequeue();
                dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            }
        }
    }
}
