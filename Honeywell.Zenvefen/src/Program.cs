/*
 * Starts the Windows Forms program and runs the message loop for the CustomerDetail window.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen
{
    /*************************************************************************************************
     * Class Program
     * ---------------------------------
     * The start of the tool: opens the main window CustomerDetail.
     ************************************************************************************************/
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as dialogs
        /// and the clipboard.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            // This must run before any window is created.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the CustomerDetail window closes, which ends the program.
            System.Windows.Forms.Application.Run(new CustomerDetail());
        }
    }
}
