/*
 * Swaps the picture box's start-button image as the pointer hovers, leaves and clicks; the
 * PictureBox1 setter attaches these handlers. A click also shows the main form's menu strip and
 * opens its File menu at that form's top-left corner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MTA
{
	public partial class TransparentForm : System.Windows.Forms.Form
	{
		
		public TransparentForm()
		{
			InitializeComponent();
		}
		
		private void PictureBox1_MouseHover(System.Object sender, System.EventArgs e)
		{
			PictureBox1.Image = MTA.My.Resources.Resources.StartButton1;
		}
		
		private void PictureBox1_MouseLeave(System.Object sender, System.EventArgs e)
		{
			PictureBox1.Image = MTA.My.Resources.Resources.StartButton0;
		}
		
		private void PictureBox1_MouseClick(System.Object sender, MouseEventArgs e)
		{
			PictureBox1.Image = global::MTA.My.Resources.Resources.StartButton2;
			MTA.My.MyProject.Forms.frmMain.Focus();
			MTA.My.MyProject.Forms.frmMain.MenuStrip1.Visible = true;
			MTA.My.MyProject.Forms.frmMain.FileMenuItem.Select();
			MTA.My.MyProject.Forms.frmMain.FileMenuItem.DropDown.Show(MTA.My.MyProject.Forms.frmMain.Left, MTA.My.MyProject.Forms.frmMain.Top);
		}
	}
}
