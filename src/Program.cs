/*
 * Starts the editor by running its main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace HTML_Editor {
    internal static class Program {
        [STAThread]
        private static void Main() {
            Application.Run(new Pad());
        }
    }
}
