/*
 * Runs a single form where HTML typed into one of two text boxes is rendered live in embedded
 * browsers, with buttons to save, open, sync the tabs and open side windows. InitializeComponent
 * assigns each control through a property setter that attaches that control's event handler, so
 * every handler below is live once construction finishes. Text from RichTextBox2 flows into
 * RichTextBox1 and both browsers, while RichTextBox1 feeds only WebBrowser1 until Update copies it
 * across. Pad_Load picks the starting tab from the saved view setting, and closing is gated by a
 * prompt that exits the whole application.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace HTML_Editor {
    /// <summary>
    /// Every control is exposed through an internal virtual property over a private backing field,
    /// and controls with handled events move their handler in the setter whenever the control is
    /// reassigned.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class Pad : Form {
        private IContainer? components;
        private Label? _Label1;
        internal virtual Label Label1 {
            [DebuggerNonUserCode()]
            get => _Label1;

            // Synchronized locks on the form instance for the duration of the set, and every
            // setter in this class follows this pattern.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set => _Label1 = value;
        }

        private TabPage? _TabPage1;
        internal virtual TabPage TabPage1 {
            [DebuggerNonUserCode()]
            get => _TabPage1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set => _TabPage1 = value;
        }

        private TabPage? _TabPage2;
        internal virtual TabPage TabPage2 {
            [DebuggerNonUserCode()]
            get => _TabPage2;

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set => _TabPage2 = value;
        }

        private TabPage? _TabPage3;
        internal virtual TabPage TabPage3 {
            [DebuggerNonUserCode()]
            get => _TabPage3;

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set => _TabPage3 = value;
        }

        private RichTextBox? _RichTextBox1;
        internal virtual RichTextBox RichTextBox1 {
            [DebuggerNonUserCode()]
            get => _RichTextBox1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // A new delegate for the same method on the same instance compares equal to the
                // one attached earlier, so the removal below detaches it from the old control;
                // swapping controls therefore leaves exactly one subscription, on the new one, and
                // a null value leaves none.
                EventHandler handler = new(RichTextBox1_TextChanged);
                if (_RichTextBox1 is not null) {
                    _RichTextBox1.TextChanged -= handler;
                }

                _RichTextBox1 = value;
                if (_RichTextBox1 is not null) {
                    _RichTextBox1.TextChanged += handler;
                }
            }
        }

        private WebBrowser? _WebBrowser1;
        internal virtual WebBrowser WebBrowser1 {
            [DebuggerNonUserCode()]
            get => _WebBrowser1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                WebBrowserDocumentCompletedEventHandler handler = new(WebBrowser1_DocumentCompleted);
                if (_WebBrowser1 is not null) {
                    _WebBrowser1.DocumentCompleted -= handler;
                }

                _WebBrowser1 = value;
                if (_WebBrowser1 is not null) {
                    _WebBrowser1.DocumentCompleted += handler;
                }
            }
        }

        private WebBrowser? _WebBrowser2;
        internal virtual WebBrowser WebBrowser2 {
            [DebuggerNonUserCode()]
            get => _WebBrowser2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set => _WebBrowser2 = value;
        }

        private Label? _Label2;
        internal virtual Label Label2 {
            [DebuggerNonUserCode()]
            get => _Label2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set => _Label2 = value;
        }

        private Panel? _Panel1;
        internal virtual Panel Panel1 {
            [DebuggerNonUserCode()]
            get => _Panel1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set => _Panel1 = value;
        }

        private RichTextBox? _RichTextBox2;
        internal virtual RichTextBox RichTextBox2 {
            [DebuggerNonUserCode()]
            get => _RichTextBox2;

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // Hooking this box means typing in the Pad Only tab, or loading a file into it,
                // drives every other view through RichTextBox2_TextChanged.
                EventHandler handler = new(RichTextBox2_TextChanged);
                if (_RichTextBox2 is not null) {
                    _RichTextBox2.TextChanged -= handler;
                }

                _RichTextBox2 = value;
                if (_RichTextBox2 is not null) {
                    _RichTextBox2.TextChanged += handler;
                }
            }
        }

        private Button? _Button1;
        internal virtual Button Button1 {
            [DebuggerNonUserCode()]
            get => _Button1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // Button1 is the Update button; its handler copies the first tab's text into the
                // other two tabs.
                EventHandler handler = new(Button1_Click);
                if (_Button1 is not null) {
                    _Button1.Click -= handler;
                }

                _Button1 = value;
                if (_Button1 is not null) {
                    _Button1.Click += handler;
                }
            }
        }

        private SaveFileDialog? _SaveFileDialog1;
        internal virtual SaveFileDialog SaveFileDialog1 {
            [DebuggerNonUserCode()]
            get => _SaveFileDialog1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                CancelEventHandler handler = new(SaveFileDialog1_FileOk);
                if (_SaveFileDialog1 is not null) {
                    _SaveFileDialog1.FileOk -= handler;
                }

                _SaveFileDialog1 = value;
                if (_SaveFileDialog1 is not null) {
                    _SaveFileDialog1.FileOk += handler;
                }
            }
        }

        private OpenFileDialog? _OpenFileDialog1;
        internal virtual OpenFileDialog OpenFileDialog1 {
            [DebuggerNonUserCode()]
            get => _OpenFileDialog1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set => _OpenFileDialog1 = value;
        }

        private Button? _Button2;
        internal virtual Button Button2 {
            [DebuggerNonUserCode()]
            get => _Button2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                EventHandler handler = new(Button2_Click);
                if (_Button2 is not null) {
                    _Button2.Click -= handler;
                }

                _Button2 = value;
                if (_Button2 is not null) {
                    _Button2.Click += handler;
                }
            }
        }

        private Button? _Button3;
        internal virtual Button Button3 {
            [DebuggerNonUserCode()]
            get => _Button3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                EventHandler handler = new(Button3_Click);
                if (_Button3 is not null) {
                    _Button3.Click -= handler;
                }

                _Button3 = value;
                if (_Button3 is not null) {
                    _Button3.Click += handler;
                }
            }
        }

        private Button? _Button4;
        internal virtual Button Button4 {
            [DebuggerNonUserCode()]
            get => _Button4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                EventHandler handler = new(Button4_Click);
                if (_Button4 is not null) {
                    _Button4.Click -= handler;
                }

                _Button4 = value;
                if (_Button4 is not null) {
                    _Button4.Click += handler;
                }
            }
        }

        private Button? _Button5;
        internal virtual Button Button5 {
            [DebuggerNonUserCode()]
            get => _Button5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                EventHandler handler = new(Button5_Click);
                if (_Button5 is not null) {
                    _Button5.Click -= handler;
                }

                _Button5 = value;
                if (_Button5 is not null) {
                    _Button5.Click += handler;
                }
            }
        }

        private Button? _Button6;
        internal virtual Button Button6 {
            [DebuggerNonUserCode()]
            get => _Button6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                EventHandler handler = new(Button6_Click);
                if (_Button6 is not null) {
                    _Button6.Click -= handler;
                }

                _Button6 = value;
                if (_Button6 is not null) {
                    _Button6.Click += handler;
                }
            }
        }

        private Button? _Button7;
        internal virtual Button Button7 {
            [DebuggerNonUserCode()]
            get => _Button7;
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                EventHandler handler = new(Button7_Click);
                if (_Button7 is not null) {
                    _Button7.Click -= handler;
                }

                _Button7 = value;
                if (_Button7 is not null) {
                    _Button7.Click += handler;
                }
            }
        }

        private Label? _Label4;
        internal virtual Label Label4 {
            [DebuggerNonUserCode()]
            get => _Label4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // Label4 sits at the top-right edge of this fixed dialog and its Click handler
                // minimizes the window, since the form has no maximize box.
                EventHandler handler = new(Label4_Click);
                if (_Label4 is not null) {
                    _Label4.Click -= handler;
                }

                _Label4 = value;
                if (_Label4 is not null) {
                    _Label4.Click += handler;
                }
            }
        }

        [DebuggerNonUserCode()]
        public Pad() {
            // Load and FormClosing belong to the form itself, so they are wired here; attaching
            // before InitializeComponent is harmless because neither event fires until the form is
            // shown or closed.
            FormClosing += new FormClosingEventHandler(Pad_FormClosing);
            Load += new EventHandler(Pad_Load);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            // base.Dispose sits in finally so the form and its child controls are released even if
            // disposing the component container throws.
            try {
                if (disposing && components is not null) {
                    components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the control tree with layout suspended so the many size and dock changes apply in
        /// one pass at ResumeLayout. TabControl1 is a local, so later code reaches it only through
        /// a tab page's Parent. On the first tab WebBrowser1 docks to the top at 335 pixels and
        /// RichTextBox1 fills the rest: 464 page height minus 2 + 2 padding minus 335 leaves the
        /// 125 height, and 2 + 335 gives the y of 337 set below.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent() {
            ComponentResourceManager componentResourceManager = new(typeof(Pad));
            TabControl TabControl1 = new();
            TabPage1 = new TabPage();
            RichTextBox1 = new RichTextBox();
            WebBrowser1 = new WebBrowser();
            TabPage2 = new TabPage();
            Panel1 = new Panel();
            RichTextBox2 = new RichTextBox();
            TabPage3 = new TabPage();
            WebBrowser2 = new WebBrowser();
            Label1 = new Label();
            Label2 = new Label();
            Button1 = new Button();
            SaveFileDialog1 = new SaveFileDialog();
            OpenFileDialog1 = new OpenFileDialog();
            Button2 = new Button();
            Button3 = new Button();
            Button4 = new Button();
            Button5 = new Button();
            Button6 = new Button();
            Button7 = new Button();
            Label4 = new Label();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            TabPage2.SuspendLayout();
            Panel1.SuspendLayout();
            TabPage3.SuspendLayout();
            SuspendLayout();
            // TabControl1
            // 
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Controls.Add(TabPage3);
            TabControl1.Dock = DockStyle.Top;
            TabControl1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            TabControl1.HotTrack = true;
            TabControl1.Location = new Point(0, 18);
            TabControl1.Margin = new Padding(2);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new Size(731, 493);
            TabControl1.TabIndex = 5;
            // 
            // TabPage1
            // 
            TabPage1.BackColor = Color.FromArgb(64, 64, 64);
            TabPage1.Controls.Add(RichTextBox1);
            TabPage1.Controls.Add(WebBrowser1);
            TabPage1.Location = new Point(4, 25);
            TabPage1.Margin = new Padding(2);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new Padding(2);
            TabPage1.Size = new Size(723, 464);
            TabPage1.TabIndex = 0;
            TabPage1.Text = "Pad and Browser";
            TabPage1.UseVisualStyleBackColor = true;
            // 
            // RichTextBox1
            // 
            RichTextBox1.BackColor = Color.FromArgb(64, 64, 64);
            RichTextBox1.Dock = DockStyle.Fill;
            RichTextBox1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            RichTextBox1.ForeColor = SystemColors.Window;
            RichTextBox1.Location = new Point(2, 337);
            RichTextBox1.Margin = new Padding(2);
            RichTextBox1.Name = "RichTextBox1";
            RichTextBox1.Size = new Size(719, 125);
            RichTextBox1.TabIndex = 1;
            RichTextBox1.Text = "<html>";
            // 
            // WebBrowser1
            // 
            WebBrowser1.Dock = DockStyle.Top;
            WebBrowser1.Location = new Point(2, 2);
            WebBrowser1.Margin = new Padding(2);
            WebBrowser1.MinimumSize = new Size(15, 16);
            WebBrowser1.Name = "WebBrowser1";
            WebBrowser1.ScriptErrorsSuppressed = true;
            WebBrowser1.Size = new Size(719, 335);
            WebBrowser1.TabIndex = 0;
            WebBrowser1.Url = new Uri("", UriKind.Relative);
            // 
            // TabPage2
            // 
            TabPage2.BackColor = Color.FromArgb(64, 64, 64);
            TabPage2.Controls.Add(Panel1);
            TabPage2.Location = new Point(4, 25);
            TabPage2.Margin = new Padding(2);
            TabPage2.Name = "TabPage2";
            TabPage2.Padding = new Padding(2);
            TabPage2.Size = new Size(723, 464);
            TabPage2.TabIndex = 1;
            TabPage2.Text = "Pad Only";
            TabPage2.UseVisualStyleBackColor = true;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(RichTextBox2);
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new Point(2, 2);
            Panel1.Margin = new Padding(2);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(719, 460);
            Panel1.TabIndex = 0;
            // 
            // RichTextBox2
            // 
            RichTextBox2.BackColor = Color.FromArgb(64, 64, 64);
            RichTextBox2.Dock = DockStyle.Fill;
            RichTextBox2.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            RichTextBox2.ForeColor = SystemColors.MenuBar;
            RichTextBox2.Location = new Point(0, 0);
            RichTextBox2.Margin = new Padding(2);
            RichTextBox2.Name = "RichTextBox2";
            RichTextBox2.Size = new Size(719, 460);
            RichTextBox2.TabIndex = 0;
            RichTextBox2.Text = "";
            // 
            // TabPage3
            // 
            TabPage3.BackColor = Color.FromArgb(64, 64, 64);
            TabPage3.Controls.Add(WebBrowser2);
            TabPage3.Location = new Point(4, 25);
            TabPage3.Margin = new Padding(2);
            TabPage3.Name = "TabPage3";
            TabPage3.Padding = new Padding(2);
            TabPage3.Size = new Size(723, 464);
            TabPage3.TabIndex = 2;
            TabPage3.Text = "Browser Only";
            TabPage3.UseVisualStyleBackColor = true;
            // 
            // WebBrowser2
            // 
            WebBrowser2.Dock = DockStyle.Fill;
            WebBrowser2.Location = new Point(2, 2);
            WebBrowser2.Margin = new Padding(2);
            WebBrowser2.MinimumSize = new Size(15, 16);
            WebBrowser2.Name = "WebBrowser2";
            WebBrowser2.ScriptErrorsSuppressed = true;
            WebBrowser2.Size = new Size(719, 460);
            WebBrowser2.TabIndex = 0;
            WebBrowser2.Url = new Uri("", UriKind.Relative);
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Dock = DockStyle.Top;
            Label1.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label1.ForeColor = SystemColors.ButtonHighlight;
            Label1.Location = new Point(0, 0);
            Label1.Margin = new Padding(2, 0, 2, 0);
            Label1.Name = "Label1";
            Label1.Size = new Size(139, 18);
            Label1.TabIndex = 4;
            Label1.Text = "LANDENEX HTML Pad";
            // 
            // Label2
            // 
            Label2.Dock = DockStyle.Bottom;
            Label2.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label2.ForeColor = SystemColors.ButtonFace;
            Label2.Location = new Point(0, 513);
            Label2.Margin = new Padding(2, 0, 2, 0);
            Label2.Name = "Label2";
            Label2.Size = new Size(731, 49);
            Label2.TabIndex = 6;
            Label2.Text = "www.htmlpad.example";
            Label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Button1
            // 
            Button1.ForeColor = Color.White;
            Button1.Location = new Point(443, 524);
            Button1.Margin = new Padding(2);
            Button1.Name = "Button1";
            Button1.Size = new Size(56, 27);
            Button1.TabIndex = 7;
            Button1.Text = "Update";
            Button1.UseVisualStyleBackColor = true;
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // Button2
            // 
            Button2.ForeColor = Color.White;
            Button2.Location = new Point(147, 524);
            Button2.Margin = new Padding(2);
            Button2.Name = "Button2";
            Button2.Size = new Size(56, 27);
            Button2.TabIndex = 8;
            Button2.Text = "Save";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            Button3.ForeColor = Color.White;
            Button3.Location = new Point(208, 524);
            Button3.Margin = new Padding(2);
            Button3.Name = "Button3";
            Button3.Size = new Size(56, 27);
            Button3.TabIndex = 9;
            Button3.Text = "Open";
            Button3.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            Button4.ForeColor = Color.White;
            Button4.Location = new Point(503, 524);
            Button4.Margin = new Padding(2);
            Button4.Name = "Button4";
            Button4.Size = new Size(56, 27);
            Button4.TabIndex = 10;
            Button4.Text = "Options";
            Button4.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            Button5.ForeColor = Color.White;
            Button5.Location = new Point(564, 524);
            Button5.Margin = new Padding(2);
            Button5.Name = "Button5";
            Button5.Size = new Size(56, 27);
            Button5.TabIndex = 11;
            Button5.Text = "Help";
            Button5.UseVisualStyleBackColor = true;
            // 
            // Button6
            // 
            Button6.ForeColor = Color.White;
            Button6.Location = new Point(55, 524);
            Button6.Name = "Button6";
            Button6.Size = new Size(82, 27);
            Button6.TabIndex = 13;
            Button6.Text = "Create Folder";
            Button6.UseVisualStyleBackColor = true;
            // 
            // Button7
            // 
            Button7.ForeColor = Color.White;
            Button7.Location = new Point(624, 524);
            Button7.Margin = new Padding(2);
            Button7.Name = "Button7";
            Button7.Size = new Size(63, 27);
            Button7.TabIndex = 14;
            Button7.Text = "CSS Pad";
            Button7.UseVisualStyleBackColor = true;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label4.ForeColor = SystemColors.ButtonHighlight;
            Label4.Location = new Point(732, -4);
            Label4.Margin = new Padding(2, 0, 2, 0);
            Label4.Name = "Label4";
            Label4.Size = new Size(17, 24);
            Label4.TabIndex = 16;
            Label4.Text = "-";
            // 
            // Pad
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(731, 562);
            Controls.Add(Label4);
            Controls.Add(Button7);
            Controls.Add(Button6);
            Controls.Add(Button5);
            Controls.Add(Button4);
            Controls.Add(Button3);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(Label2);
            Controls.Add(TabControl1);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimumSize = new Size(600, 488);
            Name = "Pad";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "LANDENEX HTML Pad";
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            TabPage2.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            TabPage3.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Asks once before closing; Yes exits the application, while No and Cancel both set
        /// e.Cancel and keep the form open.
        /// </summary>
        private void Pad_FormClosing(object sender, FormClosingEventArgs e) {
            MsgBoxResult result = Interaction.MsgBox("LANDENEX HTML Pad will now Close, Any unsaved work will be lost. Would you like to Contiue?", MsgBoxStyle.YesNoCancel, null);
            if (result == MsgBoxResult.Yes) {
                // Application.Exit raises FormClosing again on open forms, so the handler is
                // removed first; otherwise the prompt would show a second time and its answer
                // could cancel the exit just confirmed.
                FormClosing -= new FormClosingEventHandler(Pad_FormClosing);
                Application.Exit();
            } else {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Brings the second and third tabs in line with the first tab's starting text before the
        /// form appears, then selects the tab named by the stored view setting.
        /// </summary>
        private void Pad_Load(object sender, EventArgs e) {
            RichTextBox2.Text = RichTextBox1.Text;
            WebBrowser2.Url = WebBrowser1.Url;
            // DocumentText is assigned after Url, so the editor text, not the copied address, is
            // what the second browser is left to render.
            WebBrowser2.DocumentText = RichTextBox1.Text;
            // The setting holds a view name: "pad" selects the Pad Only tab, "browser" the Browser
            // Only tab, and null, empty or any other value keeps the combined first tab, which is
            // already selected because SelectedIndex starts at 0.
            string view = My.MySettingsProperty.Settings.view;
            if (string.IsNullOrEmpty(view)) {
                TabPage1.Show();
            } else if (view == "pad") {
                ((TabControl)TabPage2.Parent).SelectedTab = TabPage2;
            } else if (view == "browser") {
                ((TabControl)TabPage3.Parent).SelectedTab = TabPage3;
            } else {
                TabPage1.Show();
            }
        }

        /// <summary>
        /// Only the first tab's browser follows this box; the other tabs catch up when Update is
        /// pressed or when RichTextBox2 changes.
        /// </summary>
        private void RichTextBox1_TextChanged(object sender, EventArgs e) {
            WebBrowser1.DocumentText = RichTextBox1.Text;
        }

        /// <summary>
        /// Writing RichTextBox1.Text last raises RichTextBox1_TextChanged when the text differs,
        /// which sets WebBrowser1.DocumentText again with the same text; the chain ends there
        /// because RichTextBox1 never writes back to RichTextBox2.
        /// </summary>
        private void RichTextBox2_TextChanged(object sender, EventArgs e) {
            WebBrowser1.DocumentText = RichTextBox2.Text;
            WebBrowser2.DocumentText = RichTextBox2.Text;
            RichTextBox1.Text = RichTextBox2.Text;
        }

        private void WebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
        }

        /// <summary>
        /// Assigning RichTextBox2.Text also fires RichTextBox2_TextChanged, which refreshes both
        /// browsers and writes the same text back into RichTextBox1.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e) {
            RichTextBox2.Text = RichTextBox1.Text;
            WebBrowser2.DocumentText = RichTextBox1.Text;
        }

        private void SaveFileDialog1_FileOk(object sender, CancelEventArgs e) {
        }

        /// <summary>
        /// Writes the first tab's editor, not RichTextBox2, as plain text to the chosen path;
        /// cancelling the dialog saves nothing, and any I/O error is shown in a message box instead
        /// of propagating.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e) {
            try {
                using SaveFileDialog dialog = new();
                dialog.Title = "Save";
                // Filter entries alternate display text and pattern, separated by bars, and the
                // first pair is the file type offered by default.
                dialog.Filter = "HTML Document (*.html)|*.html |All files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK) {
                    RichTextBox1.SaveFile(dialog.FileName, RichTextBoxStreamType.PlainText);
                }
            } catch (Exception ex) {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
            }
        }

        /// <summary>
        /// Loads the chosen file into RichTextBox2 as plain text, so its TextChanged handler then
        /// pushes the content into RichTextBox1 and both browsers at once; cancelling loads nothing
        /// and errors go to a message box.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e) {
            try {
                using OpenFileDialog dialog = new();
                dialog.Title = "Open";
                dialog.Filter = "HTML Document (*.html)|*.html |All files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK) {
                    RichTextBox2.LoadFile(dialog.FileName, RichTextBoxStreamType.PlainText);
                }
            } catch (Exception ex) {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
            }
        }

        private void Button4_Click(object sender, EventArgs e) {
            // Uses the project's default form instance, so repeated clicks show the same Options
            // window rather than opening new ones.
            My.MyProject.Forms.Options.Show();
        }

        private void Button5_Click(object sender, EventArgs e) {
            // Opens the support page through the shell's default handler, then minimizes this
            // window so the page is in view.
            Process.Start("http://www.htmlpad.example/support/html-pad");
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Creates a fixed folder layout on the current user's desktop: a root folder with
        /// Site\Images and Plan beneath it. The check looks only at the root, so if it already
        /// exists nothing is created or completed and the user is asked to move or rename it.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e) {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (!Directory.Exists(desktop + "\\WebsiteLANDENEX")) {
                My.MyProject.Computer.FileSystem.CreateDirectory(desktop + "\\WebsiteLANDENEX");
                // Creating Site\Images also creates the intermediate Site folder, since
                // CreateDirectory builds every missing parent.
                My.MyProject.Computer.FileSystem.CreateDirectory(desktop + "\\WebsiteLANDENEX\\Site\\Images");
                My.MyProject.Computer.FileSystem.CreateDirectory(desktop + "\\WebsiteLANDENEX\\Plan");
                Interaction.MsgBox("WebsiteLANDENEX Folder Created on Current User Desktop", MsgBoxStyle.OkOnly, null);
            } else {
                Interaction.MsgBox("WebsiteLANDENEX Folder Created by LANDENEX HTML already exists on the Desktop. Please Rename this Folder, or Move it to an alternative location", MsgBoxStyle.OkOnly, null);
            }
        }

        private void Button7_Click(object sender, EventArgs e) {
            // Shows the CSS_Pad default instance modelessly, so it stays open alongside this form.
            My.MyProject.Forms.CSS_Pad.Show();
        }

        /// <summary>
        /// Minimizes rather than closes, so FormClosing and its exit prompt are not raised.
        /// </summary>
        private void Label4_Click(object sender, EventArgs e) {
            WindowState = FormWindowState.Minimized;
        }
    }
}
