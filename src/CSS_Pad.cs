/*
 * Provides a fixed-size dialog for editing a style sheet as plain text. One button writes the text
 * box to a file the user picks, and the other reads a picked file back into it. Both handlers show
 * a file dialog and act only on OK. Any exception's message is shown in a message box instead of
 * escaping the click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace HTML_Editor {
    public class CSS_Pad : Form {
        internal RichTextBox RichTextBox1 = null!;
        internal Button Button1 = null!;
        internal Button Button2 = null!;

        public CSS_Pad() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            RichTextBox1 = new RichTextBox();
            Button1 = new Button();
            Button2 = new Button();
            SuspendLayout();
            // 
            // RichTextBox1
            // 
            RichTextBox1.BackColor = Color.FromArgb(64, 64, 64);
            RichTextBox1.Dock = DockStyle.Top;
            RichTextBox1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            RichTextBox1.ForeColor = SystemColors.Window;
            RichTextBox1.Location = new Point(0, 0);
            RichTextBox1.Name = "RichTextBox1";
            RichTextBox1.Size = new Size(500, 360);
            RichTextBox1.TabIndex = 0;
            RichTextBox1.Text = "";
            // 
            // Button1
            // 
            Button1.ForeColor = Color.White;
            Button1.Location = new Point(12, 368);
            Button1.Name = "Button1";
            Button1.Size = new Size(56, 27);
            Button1.TabIndex = 1;
            Button1.Text = "Save";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            // 
            // Button2
            // 
            Button2.ForeColor = Color.White;
            Button2.Location = new Point(73, 368);
            Button2.Name = "Button2";
            Button2.Size = new Size(56, 27);
            Button2.TabIndex = 2;
            Button2.Text = "Open";
            Button2.UseVisualStyleBackColor = true;
            Button2.Click += new EventHandler(Button2_Click);
            // 
            // CSS_Pad
            // 
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(500, 403);
            Controls.Add(RichTextBox1);
            Controls.Add(Button1);
            Controls.Add(Button2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "CSS_Pad";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CSS Pad";
            ResumeLayout(false);
        }

        private void Button1_Click(object sender, EventArgs e) {
            try {
                using SaveFileDialog dialog = new();
                dialog.Title = "Save";
                dialog.Filter = "CSS Document (*.css)|*.css|All files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK) {
                    // PlainText writes only the characters of the box, with no rich-text markup,
                    // so the saved .css holds just the typed rules.
                    RichTextBox1.SaveFile(dialog.FileName, RichTextBoxStreamType.PlainText);
                }
            } catch (Exception ex) {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
            }
        }

        private void Button2_Click(object sender, EventArgs e) {
            try {
                using OpenFileDialog dialog = new();
                dialog.Title = "Open";
                dialog.Filter = "CSS Document (*.css)|*.css|All files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK) {
                    RichTextBox1.LoadFile(dialog.FileName, RichTextBoxStreamType.PlainText);
                }
            } catch (Exception ex) {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
            }
        }
    }
}
