/*
 * Runs the Windows Forms message loop with the viewer's main window.
 */
using System;
using System.Windows.Forms;

namespace EjViewer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Forms.EjViewerForm());
        }
    }
}
