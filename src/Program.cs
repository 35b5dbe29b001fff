/*
 * Runs the toolbar form's message loop on an STA thread until that form closes.
 */
using System;
using System.Windows.Forms;

namespace WinMousePose
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormToolBar());
        }
    }
}
