/*
 * Runs the application's Windows Forms message loop with a new UIForm as its main window.
 */
using System;
using System.Windows.Forms;

namespace LPU_TalteVia_Remote
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Forms.UIForm());
        }
    }
}
