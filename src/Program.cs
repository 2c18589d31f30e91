/*
 * Enables visual styles, then runs a new Main as the application's form until it closes.
 */
using System;
using System.Windows.Forms;

namespace RangeAnalyze {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.Run(new Main());
        }
    }
}
