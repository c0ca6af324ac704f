/*
 * Fills a fixed dialog on load with a notice that the application runs in demo mode without full
 * administrative rights, and with steps for changing UAC through msconfig. curAppName must be set
 * before the form loads, because the Load handler embeds it in the text.
 */
using System;
using System.Windows.Forms;

namespace MTA
{
	public partial class frmVistaEvaluation : Form
	{
		public string curAppName;
		
		public frmVistaEvaluation()
		{
			this.Load += new System.EventHandler(this.frmVistaEvaluation_Load);
			curAppName = "";
			InitializeComponent();
		}
		
		private void frmVistaEvaluation_Load(System.Object sender, System.EventArgs e)
		{
			// Read-only box holding the full msconfig.exe path under the system directory, for the
			// user to copy.
			TextBox1.Text = Environment.SystemDirectory + "\\msconfig.exe";
			Label1.Text = "You do not have all Administrative Rights on this PC. Due to this situation " + curAppName + " can work in Demo Mode only.\n";
			// Only the minor version is checked: minor 0 gets the Vista wording, and any other
			// minor gets the Windows 7 wording.
			if (Environment.OSVersion.Version.Minor == 0)
			{
				Label1.Text += "In Order to Evaluate " + curAppName + " you have to unblock MS Vista restrictions on this PC.\nPlease follow the instruction provided below.";
				Label3.Text = "1. Launch MSCONFIG that is MS system utility. To run it Copy the text in the box below:";
				Label2.Text = "Run Windows Explorer and Past the text into the Explorer box. Press 'Enter'.\n2. Click on the Tools tab. Scroll down until you find 'Disable UAC'. Click on that line. \n3. Press the 'Launch' button. \nA DOS command window will open. When the command is done, you can close the window.\nClose MSCONFIG. You need to reboot the computer for changes to apply.";
			}
			else
			{
				Label1.Text += "In Order to Evaluate " + curAppName + " you have to unblock Windows 7 restrictions on this PC.\nPlease follow the instruction provided below.";
				Label3.Text = "1. Launch MSCONFIG that is Windows 7 system utility. To run it Copy the text in the box below:";
				Label2.Text = "Run Windows Explorer and Past the text into the Explorer box. Press 'Enter'.\n2. Click on the Tools tab. Scroll down until you find 'Change UAC settings'. Click on that line. \n3. Press the 'Launch' button. \nSystem Configuration interface window will open. Move Slider to the lowest 'Never notify' position.\nClick Ok. Close MSCONFIG (System Configuration).";
			}
		}
	}
}
