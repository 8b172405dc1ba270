/*
 * Runs the Windows Forms message loop with a new Main as its window.
 */
using System;
using System.Windows.Forms;

namespace HelloWorld
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Main());
        }
    }
}
