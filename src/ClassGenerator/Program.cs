/*
 * Enables visual styles and runs Form1 as the application's main window.
 */
using System;
using System.Windows.Forms;

namespace ClassGenerator {
  static class Program {
   
    [STAThread]
    static void Main() {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new Form1());
    }
  }
}
