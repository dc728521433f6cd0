/*
 * Entry point that runs the main form on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace Word
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
