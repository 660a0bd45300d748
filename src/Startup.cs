/*
 * Starts the installed main program from its fixed install path as soon as this window loads, then
 * closes itself. If starting it throws, the window shows where the program should be, opens that
 * folder when it can, and still closes.
 */
using System;
using System.Windows.Forms;

namespace EzConnection
{
    public partial class Startup : Form
    {
        public Startup()
        {
            InitializeComponent();
        }

        private void Startup_Load(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("C:\\Program Files\\EZconnection\\EZconnection.exe");
                this.Close();
                   
                
                
            }
            catch
            {

                MessageBox.Show(this, "We could not start up program. Please go to C:\\Program Files\\EZconnection\\EZconnection.exe to start", "EZconnection", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                try
                {
                    System.Diagnostics.Process.Start("C:\\Program Files\\EZconnection");
                }
                catch
                {
                }
                this.Close();
            }
        }
    }
}
