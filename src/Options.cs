/*
 * Lets the user pick which view the editor starts on and stores the choice in user settings. On
 * load, the saved string selects a radio button; any value other than "pad" or "browser" falls
 * back to the first. Save writes the matching string back, persists it, and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HTML_Editor {
    public class Options : Form {
        internal RadioButton RadioButton1 = null!;
        internal RadioButton RadioButton2 = null!;
        internal RadioButton RadioButton3 = null!;
        internal Button Button1 = null!;

        public Options() {
            Load += new EventHandler(Options_Load);
            InitializeComponent();
        }

        private void InitializeComponent() {
            RadioButton1 = new RadioButton();
            RadioButton2 = new RadioButton();
            RadioButton3 = new RadioButton();
            Button1 = new Button();
            SuspendLayout();
            // 
            // RadioButton1
            // 
            RadioButton1.AutoSize = true;
            RadioButton1.Location = new Point(12, 12);
            RadioButton1.Name = "RadioButton1";
            RadioButton1.TabIndex = 0;
            RadioButton1.Text = "Pad and Browser";
            // 
            // RadioButton2
            // 
            RadioButton2.AutoSize = true;
            RadioButton2.Location = new Point(12, 38);
            RadioButton2.Name = "RadioButton2";
            RadioButton2.TabIndex = 1;
            RadioButton2.Text = "Pad Only";
            // 
            // RadioButton3
            // 
            RadioButton3.AutoSize = true;
            RadioButton3.Location = new Point(12, 64);
            RadioButton3.Name = "RadioButton3";
            RadioButton3.TabIndex = 2;
            RadioButton3.Text = "Browser Only";
            // 
            // Button1
            // 
            Button1.Location = new Point(12, 96);
            Button1.Name = "Button1";
            Button1.Size = new Size(56, 27);
            Button1.TabIndex = 3;
            Button1.Text = "Save";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            // 
            // Options
            // 
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.White;
            ClientSize = new Size(200, 135);
            Controls.Add(RadioButton1);
            Controls.Add(RadioButton2);
            Controls.Add(RadioButton3);
            Controls.Add(Button1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Options";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Options";
            ResumeLayout(false);
            PerformLayout();
        }

        private void Options_Load(object sender, EventArgs e) {
            string view = My.MySettingsProperty.Settings.view;
            RadioButton2.Checked = view == "pad";
            RadioButton3.Checked = view == "browser";
            RadioButton1.Checked = !RadioButton2.Checked && !RadioButton3.Checked;
        }

        private void Button1_Click(object sender, EventArgs e) {
            My.MySettingsProperty.Settings.view = RadioButton2.Checked ? "pad" : RadioButton3.Checked ? "browser" : "";
            My.MySettingsProperty.Settings.Save();
            Close();
        }
    }
}
