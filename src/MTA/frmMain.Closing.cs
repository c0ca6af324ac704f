/*
 * Opens a new about window from the About menu item and routes main-form closing through CloseApp.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace MTA
{
	public partial class frmMain : System.Windows.Forms.Form {
		private void mnItAbout_Click(object sender, System.EventArgs e)
		{
			frmAbout a = new frmAbout();
			// Show is modeless, so each click opens another window.
			a.Show();
		}
		
		private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			CloseApp();
		}
	}
}
