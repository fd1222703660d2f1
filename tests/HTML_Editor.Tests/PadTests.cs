/*
 * Drives the editor's main window through its controls and checks the visible results. It covers
 * the start tab chosen by the saved view and how typing and Update spread text across the two
 * editors and two browsers. It also covers saving and opening files, creating site folders,
 * minimising, the close prompt, the Options round trip and the CSS Pad.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace HTML_Editor.Tests {
    public class PadTests {
        /// <summary>
        /// Any view string other than "pad" or "browser" must open on the combined tab, matching
        /// the fallback Options uses; the second editor must start holding "&lt;html&gt;".
        /// </summary>
        [Theory]
        [InlineData("", "Pad and Browser")]
        [InlineData("pad", "Pad Only")]
        [InlineData("browser", "Browser Only")]
        [InlineData("other", "Pad and Browser")]
        public void Start_opens_on_the_saved_view_with_the_editors_joined(string view, string tab) {
            My.MySettingsProperty.Settings.view = view;
            Ui.Run(pad => {
                Assert.Equal(tab, Ui.SelectedTab(pad).Text);
                Assert.Equal("<html>", pad.RichTextBox2.Text);
            });
        }

        [Fact]
        public void Typing_in_the_pad_and_browser_editor_previews_it() {
            Ui.Run(pad => {
                pad.RichTextBox1.Text = "<p>live</p>";
                Assert.Equal("<p>live</p>", pad.WebBrowser1.DocumentText);
            });
        }

        /// <summary>
        /// Edits in the pad-only editor must reach every other view at once, whereas the combined
        /// editor's text reaches the pad-only editor and second browser through Update.
        /// </summary>
        [Fact]
        public void Typing_in_the_pad_only_editor_reaches_both_browsers_and_the_other_editor() {
            Ui.Run(pad => {
                pad.RichTextBox2.Text = "<b>only</b>";
                Assert.Equal("<b>only</b>", pad.WebBrowser1.DocumentText);
                Assert.Equal("<b>only</b>", pad.WebBrowser2.DocumentText);
                Assert.Equal("<b>only</b>", pad.RichTextBox1.Text);
            });
        }

        [Fact]
        public void Update_copies_the_editor_to_the_pad_only_editor_and_the_browser_only_browser() {
            Ui.Run(pad => {
                pad.RichTextBox1.Text = "<h1>update</h1>";
                pad.Button1.PerformClick();
                Assert.Equal("<h1>update</h1>", pad.RichTextBox2.Text);
                Assert.Equal("<h1>update</h1>", pad.WebBrowser2.DocumentText);
            });
        }

        /// <summary>
        /// Covers the save button's three outcomes in order: Cancel leaves no file, a chosen path
        /// receives the editor text, and a locked file makes the save fail with its message shown
        /// rather than thrown.
        /// </summary>
        [Fact]
        public void Save_writes_the_editor_to_the_chosen_file_Cancel_writes_nothing_and_a_locked_file_is_reported() {
            string file = Path.Combine(Ui.Home, "saved.html");
            string locked = Path.Combine(Ui.Home, "locked.html");
            File.WriteAllText(locked, "");
            Ui.Run(pad => {
                pad.RichTextBox1.Text = "<p>saved</p>";
                Ui.Answer("Cancel");
                pad.Button2.PerformClick();
                Assert.False(File.Exists(file));
                Ui.Answer(file);
                pad.Button2.PerformClick();
                // FileShare.None blocks any other writer until the using block ends, which forces
                // the save inside it to fail.
                using (File.Open(locked, FileMode.Open, FileAccess.Read, FileShare.None)) {
                    Ui.Answer(locked, "OK");
                    pad.Button2.PerformClick();
                }
                Assert.Equal("Sharing violation on path " + locked, Ui.Prompts.Last());
            });
            Assert.Equal("<p>saved</p>", File.ReadAllText(file));
        }

        [Fact]
        public void Open_loads_a_file_into_both_editors_and_both_browsers() {
            string file = Path.Combine(Ui.Home, "opened.html");
            File.WriteAllText(file, "<i>opened</i>");
            Ui.Run(pad => {
                Ui.Answer(file);
                pad.Button3.PerformClick();
                Assert.Equal("<i>opened</i>", pad.RichTextBox2.Text);
                Assert.Equal("<i>opened</i>", pad.RichTextBox1.Text);
                Assert.Equal("<i>opened</i>", pad.WebBrowser1.DocumentText);
                Assert.Equal("<i>opened</i>", pad.WebBrowser2.DocumentText);
            });
        }

        /// <summary>
        /// The first click must create Site\Images and Plan and report it. After Plan is deleted, a
        /// second click must report that the folder exists and leave Plan missing, so nothing is
        /// recreated once the top folder exists.
        /// </summary>
        [Fact]
        public void Create_Folder_makes_the_site_folders_on_the_desktop_once() {
            string site = Path.Combine(Ui.Home, "Desktop", "WebsiteLANDENEX");
            Ui.Run(pad => {
                Ui.Answer("OK", "OK");
                pad.Button6.PerformClick();
                Assert.True(Directory.Exists(Path.Combine(site, "Site", "Images")));
                Assert.True(Directory.Exists(Path.Combine(site, "Plan")));
                Directory.Delete(Path.Combine(site, "Plan"));
                pad.Button6.PerformClick();
                Assert.False(Directory.Exists(Path.Combine(site, "Plan")));
            });
            Assert.Equal("WebsiteLANDENEX Folder Created on Current User Desktop", Ui.Prompts[0]);
            Assert.StartsWith("WebsiteLANDENEX Folder Created by LANDENEX HTML already exists", Ui.Prompts[1]);
        }

        [Fact]
        public void Clicking_the_dash_label_minimises_the_window() {
            Ui.Run(pad => {
                // OnClick is protected, so reflection raises the label's click directly. The loop
                // then processes queued messages for up to 100 × 20 ms, about two seconds, until
                // the window state changes.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(pad.Label4, new object[] { EventArgs.Empty });
                for (int i = 0; i < 100 && pad.WindowState != FormWindowState.Minimized; i++) {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Equal(FormWindowState.Minimized, pad.WindowState);
            });
        }

        /// <summary>
        /// Exactly one prompt may appear even though Yes ends the program, so the close path must
        /// not ask twice.
        /// </summary>
        [Fact]
        public void Closing_asks_once_and_Yes_ends_the_program() {
            Ui.Run(pad => {
                Ui.Answer("Yes");
                pad.Close();
                Assert.True(pad.IsDisposed);
            });
            Assert.Single(Ui.Prompts);
        }

        [Fact]
        public void Closing_answered_No_keeps_the_window_open() {
            Ui.Run(pad => {
                Ui.Answer("No");
                pad.Close();
                Assert.False(pad.IsDisposed);
                Assert.True(pad.Visible);
            });
        }

        /// <summary>
        /// Picking Pad Only must make the next start open on that tab with its radio button
        /// checked. Picking the first button must store the empty string.
        /// </summary>
        [Fact]
        public void Options_saves_the_view_that_the_next_start_opens_on() {
            Ui.Run(pad => {
                pad.Button4.PerformClick();
                Options options = My.MyProject.Forms.Options;
                options.RadioButton2.PerformClick();
                options.Button1.PerformClick();
                Assert.True(options.IsDisposed);
            });
            // Reload drops in-memory values and rereads the stored settings, so the second run
            // sees only what Save persisted.
            My.MySettingsProperty.Settings.Reload();
            Ui.Run(pad => {
                Assert.Equal("Pad Only", Ui.SelectedTab(pad).Text);
                pad.Button4.PerformClick();
                Options options = My.MyProject.Forms.Options;
                Assert.True(options.RadioButton2.Checked);
                options.RadioButton1.PerformClick();
                options.Button1.PerformClick();
            });
            My.MySettingsProperty.Settings.Reload();
            Assert.Equal("", My.MySettingsProperty.Settings.view);
        }

        /// <summary>
        /// The rules span two lines, so the check shows plain-text save and load keep the newline
        /// and add no markup.
        /// </summary>
        [Fact]
        public void CSS_Pad_saves_a_style_sheet_and_opens_it_again() {
            string file = Path.Combine(Ui.Home, "site.css");
            string rules = "body { color: red; }\nh1 { margin: 0; }";
            Ui.Run(pad => {
                pad.Button7.PerformClick();
                CSS_Pad css = My.MyProject.Forms.CSS_Pad;
                css.RichTextBox1.Text = rules;
                Ui.Answer(file);
                css.Button1.PerformClick();
                Assert.Equal(rules, File.ReadAllText(file));
                css.RichTextBox1.Clear();
                Ui.Answer(file);
                css.Button2.PerformClick();
                Assert.Equal(rules, css.RichTextBox1.Text);
            });
        }
    }
}
