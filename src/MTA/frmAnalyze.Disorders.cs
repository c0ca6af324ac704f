/*
 * Builds the disorder list on the analysis form and updates one test's reference-range display
 * after it is edited. On load and on refresh, three XML data sets are read from the temp folder
 * and each is merged by its Combine method. The disorder rows are sorted and FillDisorders turns
 * them into stacked buttons. In ranked mode a weight bar is drawn beside each button; in full-list
 * mode, entries whose ID contains "X" get edit and delete icons. The reference-range handler reads
 * new limits for one test and re-labels its value as low, high or normal.
 */
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
	public partial class frmAnalyze : Form
	{

		private void frmAnalyze_Load(object sender, System.EventArgs e)
		{
			try {
				// The checkbox, its image and its caption follow GlobModl.AnalyzeConstrictExpand.
				// The caption names the action the next click will take.
				chbxConstrictExpand.Checked = GlobModl.AnalyzeConstrictExpand;
				if (GlobModl.AnalyzeConstrictExpand) {
					chbxConstrictExpand.Image = My.Resources.Resources.nodePlus0;
					chbxConstrictExpand.Text = "Expand All";
				} else {
					chbxConstrictExpand.Image = My.Resources.Resources.nodeMinus0;
					chbxConstrictExpand.Text = "Constrict All";
				}

				var TabControl = TabControl1;
				TabControl.Left = (0) - (TabControl.Padding.Y);
				// A negative Top moves the tab strip above the form's client area, so only the
				// page content shows.
				TabControl.Top = (0) - (TabControl.ItemSize.Height + TabControl.Padding.Y);
				TabControl.Height = this.Height - SystemInformation.CaptionHeight + 0;
				TabControl.Width = this.Width - SystemInformation.Border3DSize.Width * 2 - SystemInformation.BorderSize.Width * 2 - 10;
				TabControl = null;

				pnlTests0.Top = pnlDescription.Top + pnlDescription.Height + 5;
				pnlTests0.Left = 6;
				pnlTests1.Top = pnlDescription.Top + pnlDescription.Height + 5;
				pnlTests1.Left = 6;
				pnlSymptoms.Top = pnlDescription.Top + pnlDescription.Height + 5;
				pnlSymptoms.Left = 6;
				// Keeps the first 12 characters of the design-time text and appends the current
				// year. A text shorter than 12 characters makes Substring throw, and the catch
				// then skips every later step, including loading the data.
				Label1.Text = Label1.Text.Substring(0, 12) + Conversions.ToString(DateAndTime.Now.Year);
				Label11.Text = Label1.Text;
				Label14.Left = TabPage2.Width - 2 - Label14.Width - SystemInformation.VerticalScrollBarWidth;
				Label7.Left = Label14.Left - 110;

				dsDisorders.ReadXml(GlobModl.TempDir + @"\MTA002.dat");
				// The data set returned by the Combine call replaces the one just read, so later
				// code only sees the combined data.
				dsDisorders = CombineDisordersWithExtentions(dsDisorders);

				dsDisordersTests.ReadXml(GlobModl.TempDir + @"\MTA003.dat");
				dsDisordersTests = CombineDisordersTestsWithExtentions(dsDisordersTests);

				dsDisordersSymptoms.ReadXml(GlobModl.TempDir + @"\MTA004.dat");
				dsDisordersSymptoms = CombineDisordersSymptomsWithExtentions(dsDisordersSymptoms);

				var Dview = tblDisorders.DefaultView;
				// The full list sorts by Name; the ranked list puts the highest Weight first.
				// ToTable copies the rows in view order, because looping over Rows follows the
				// table's own order, not the view's.
				Dview.Sort = Conversions.ToString(Interaction.IIf(allDisorders, "Name", "Weight DESC"));
				tblDisorders = Dview.ToTable();
				// Full-list mode hides the ranking labels and progress bars and shows the search
				// box and button panel.
				if (allDisorders) {
					Label1.Visible = false;
					Label3.Visible = false;
					Label4.Visible = false;
					Label5.Visible = false;
					Label8.Visible = false;
					ProgressBar1.Visible = false;
					ProgressBar2.Visible = false;
					Label2.Text = "Alphabetical Index of Disorders";

					TextBox1.Visible = true;
					Label9.Visible = true;
					Label10.Visible = true;
					pnlButtons.Visible = true;
					pnlButtons.Left = TabControl1.Width - pnlButtons.Width - SystemInformation.VerticalScrollBarWidth - 10;
					pnlButtons.Height = 50;
					buttonShareDisorders.Visible = false;
					pxbExpander.Top = 30;
					pxbExpander.Width = pnlButtons.Width;
					pnlButtons.BringToFront();
				}
				FillDisorders();
			}
			catch (Exception ex)
			{
				// Every exception is recorded and cleared at once, so a failed load leaves the
				// form partly filled with no message.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}


		/// <summary>
		/// Reloads and re-merges all three data sets, removes the old disorder controls, and
		/// rebuilds tblDisorders from the reloaded disorders, filtered by the search box.
		/// </summary>
		public void RefreshDisordersList()
		{
			try {
				dsDisorders = new DataSet();
				dsDisorders.ReadXml(GlobModl.TempDir + @"\MTA002.dat");
				dsDisorders = CombineDisordersWithExtentions(dsDisorders);
				dsDisordersTests = new DataSet();
				dsDisordersTests.ReadXml(GlobModl.TempDir + @"\MTA003.dat");
				dsDisordersTests = CombineDisordersTestsWithExtentions(dsDisordersTests);
				dsDisordersSymptoms = new DataSet();
				dsDisordersSymptoms.ReadXml(GlobModl.TempDir + @"\MTA004.dat");
				dsDisordersSymptoms = CombineDisordersSymptomsWithExtentions(dsDisordersSymptoms);
				// The old controls must be removed while tblDisorders still holds the rows,
				// because each control name is built from a row's ID. The break after each Remove
				// ends the loop before it would go on over the changed Controls collection.
				foreach (DataRow dr in tblDisorders.Rows) {
					foreach (Control C in TabPage1.Controls) {
						if ((C.Name == "btn" + dr[0].ToString())) {
							TabPage1.Controls.Remove(C);
							break;
						}
					}
					// Only IDs containing "X" got edit and delete icons in FillDisorders, so only
					// those are searched for.
					if (Strings.InStr(dr[0].ToString(), "X", Constants.vbBinaryCompare) > 0) {
						foreach (Control C2 in TabPage1.Controls) {
							if ((C2.Name == "pbe" + dr[0].ToString())) {
								TabPage1.Controls.Remove(C2);
								break;
							}
						}
						foreach (Control C2 in TabPage1.Controls) {
							if ((C2.Name == "pbx" + dr[0].ToString())) {
								TabPage1.Controls.Remove(C2);
								break;
							}
						}
					}
				}
				tblDisorders.Rows.Clear();
				string TargetListName = TextBox1.Text.Trim().ToLower();
				foreach (DataRow drd in dsDisorders.Tables[0].Rows) {
					// Name and ICD9 are decrypted with the reversed password, Description and
					// ICD10 with the password as is, and each call also gets the row ID. Every
					// rebuilt row gets weight 1.
					string saux1 = drd["F0"].ToString().Trim();
					var drr = tblDisorders.NewRow();
					drr["ID"] = saux1;
					drr["Weight"] = 1;
					drr["Name"] = My.MyProject.Forms.frmMain.Decrypt(drd["F1"].ToString(), Strings.StrReverse(GlobModl.CryptPassword), saux1);
					drr["Description"] = My.MyProject.Forms.frmMain.Decrypt(drd["F2"].ToString(), GlobModl.CryptPassword, saux1);
					drr["ICD9"] = My.MyProject.Forms.frmMain.Decrypt(drd["F3"].ToString(), Strings.StrReverse(GlobModl.CryptPassword), saux1);
					drr["ICD10"] = My.MyProject.Forms.frmMain.Decrypt(drd["F4"].ToString(), GlobModl.CryptPassword, saux1);
					// The match is a case-insensitive substring test. For example, "flu" keeps
					// "Influenza". An empty search box keeps every row.
					if (Strings.InStr(drr["Name"].ToString().ToLower(), TargetListName, Constants.vbBinaryCompare) > 0 | string.IsNullOrEmpty((TargetListName))) {
						tblDisorders.Rows.Add(drr);
					}
				}

				var Dview = tblDisorders.DefaultView;
				Dview.Sort = Conversions.ToString(Interaction.IIf(allDisorders, "Name", "Weight DESC"));
				tblDisorders = Dview.ToTable();
				if (allDisorders) {
					Label1.Visible = false;
					Label3.Visible = false;
					Label4.Visible = false;
					Label5.Visible = false;
					Label8.Visible = false;
					ProgressBar1.Visible = false;
					ProgressBar2.Visible = false;
					Label2.Text = "Alphabetical Index of Disorders";

					TextBox1.Visible = true;
					Label9.Visible = true;
					Label10.Visible = true;
					pnlButtons.Visible = true;
					pnlButtons.Left = TabControl1.Width - pnlButtons.Width - SystemInformation.VerticalScrollBarWidth - 10;
					pnlButtons.Height = 50;
					buttonShareDisorders.Visible = false;
					pxbExpander.Top = 30;
					pxbExpander.Width = pnlButtons.Width;
					pnlButtons.BringToFront();
				}
				FillDisorders();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}


		/// <summary>
		/// Adds one button per row of tblDisorders in table order. The ranked list stops after 10
		/// rows and adds a weight bar per row; the full list has no limit.
		/// </summary>
		private void FillDisorders()
		{
			try {
				int n = 1;
				int increm = 0;

				foreach (DataRow dr in tblDisorders.Rows) {
					// n starts at 1, so the ranked list stops once n reaches 11, after 10 buttons.
					if (!allDisorders & n > 10)
						break;
					var BR = new Button();
					{
						BR.Name = "btn" + dr[0].ToString();
						BR.Text = dr[2].ToString();
						BR.AutoSize = false;
						BR.Left = 5;
						// Rows are 24 pixels apart, starting at 40 in the full list and 20 in the
						// ranked list. For example, the third button in the full list sits at 40 +
						// 48 = 88.
						BR.Top = (allDisorders ? 40 : 20) + 24 * (n - 1);
						BR.Height = 23;
						BR.Width = TabPage1.Width - SystemInformation.VerticalScrollBarWidth - (allDisorders ? 10 : 66);
						BR.FlatStyle = FlatStyle.Popup;
						BR.ForeColor = Math.Round(n / 2d) == n / 2d ? Color.Black : Color.Blue;
						// n / 2d is a whole number only for even n, so even rows are lavender with
						// black text. Odd rows are blue on the background image of frmMain's top
						// panel.
						if (Math.Round(n / 2d) == n / 2d)
						{
							BR.BackColor = Color.Lavender;
							BR.ForeColor = Color.Black;
						}
						else
						{
							BR.ForeColor = Color.Blue;
							BR.BackgroundImage = My.MyProject.Forms.frmMain.pnlTop.BackgroundImage;
							BR.BackgroundImageLayout = ImageLayout.Stretch;
						}
						BR.Click += btnClick;
					}
					TabPage1.Controls.Add(BR);

					var pbc = new PictureBox();
					{
						pbc.Name = "pcb" + dr[0].ToString();
						pbc.Height = 21;
						// Column 1 is read as the weight.
						int wx = Conversions.ToInteger(dr[1].ToString());
						if (n == 1)
						{
							// The first row scales to 50 pixels, and the same factor is used for
							// later rows. For example, a first weight of 8 gives a factor of
							// round(6.25) = 6, so a later weight of 4 draws 24 pixels. Bars below
							// 5 pixels are widened to 5.
							increm = (int)Math.Round(50d / wx);
							wx = 50;
						}
						else
						{
							wx = wx * increm;
						}
						if (wx < 5)
						{
							pbc.Width = 5;
						}
						else
						{
							pbc.Width = wx;
						}
						pbc.Left = TabPage1.Width - SystemInformation.VerticalScrollBarWidth - 56;
						pbc.Top = 21 + 24 * (n - 1);
						pbc.BackgroundImage = My.Resources.Resources.shtrikh;
						pbc.BackgroundImageLayout = ImageLayout.Tile;
					}
					if (!allDisorders)
					{
						TabPage1.Controls.Add(pbc);
					}
					else if (Strings.InStr(dr[0].ToString(), "X", Constants.vbBinaryCompare) > 0)
					{
						BR.ForeColor = Color.DarkMagenta;
						{
							// Narrowing the button by 50 pixels makes room for the edit icon at
							// Width + 10 and the delete icon at Width + 36.
							BR.Width = BR.Width - 50;
						}

						var pbe = new PictureBox();
						{
							pbe.Text = "Edit";
							// Tag carries the disorder ID for the click handlers. The "pbe"/"pbx"
							// name prefixes let RefreshDisordersList find and remove these icons.
							pbe.Tag = dr[0].ToString();
							pbe.Name = "pbe" + dr[0].ToString();
							pbe.Height = 17;
							pbe.Top = BR.Top + 3;
							pbe.Left = BR.Width + 10;
							pbe.Width = 17;
							pbe.Image = My.MyProject.Forms.frmFastTest.PictureBox2.Image;
							pbe.BackColor = Color.Transparent;
							pbe.Click += pbeDisorderEditClick;
						}
						ToolTip1.SetToolTip(pbe, "Edit Disorder");
						TabPage1.Controls.Add(pbe);
						var pbx = new PictureBox();
						{
							pbx.Tag = dr[0].ToString();
							pbx.Name = "pbx" + dr[0].ToString();
							pbx.Height = 10;
							pbx.Top = BR.Top + 5;
							pbx.Left = BR.Width + 36;
							pbx.Width = 10;
							pbx.Image = My.MyProject.Forms.frmFastTest.PictureBox1.Image;
							pbx.BackColor = Color.Transparent;
							pbx.Click += pbxDisorderDeleteClick;
						}
						ToolTip1.SetToolTip(pbx, "Delete Disorder");
						TabPage1.Controls.Add(pbx);
					}

					n = n + 1;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}


		public void btnClickReferenceRanges(object sender, System.EventArgs e)
		{
			// When both console flags are set and check() returns true, the registration dialog is
			// shown instead and the reference ranges are not opened.
			if (GlobModl.bConsoleAppExprd & GlobModl.bConsoleApp)
			{
				if (check())
				{
					var frm = new frmRegister();
					frm.ShowDialog();
					return;
				}
			}
			var BR = (Button)sender;
			var FrmRR = new frmReferenceRanges();
			// Underscores in the button's Tag become dots to form the test ID passed to the
			// dialog. Nothing on the form changes unless the dialog reports a change.
			FrmRR.SID = Strings.Replace(Conversions.ToString(BR.Tag), "_", ".");
			FrmRR.ShowDialog();
			if (FrmRR.Changed)
			{
				try {
					var Param = (Panel)BR.Parent;
					var Params = (Panel)Param.Parent;
					// Mid from position 7 drops the six-character prefix of the button name,
					// leaving the suffix shared by the test's other controls.
					var SID = Strings.Mid(BR.Name, 7);
					string Item1 = string.Empty;
					string Item2 = string.Empty;
					string Item3 = string.Empty;
					object ParamRef;

					var lb = new Label();
					ParamRef = Param;
					// getControlByName takes the panel by reference as an object, so the result is
					// cast back to Panel after each lookup.
					lb = (Label)My.MyProject.Forms.frmFastTest.getControlByName(ref ParamRef, "txt" + SID);
					Param = (Panel)ParamRef;
					string ID = lb.Tag.ToString();
					try {
						var rw2 = MTA.My.MyProject.Forms.frmMain.RefRangesTable(ID);
						if (rw2.Rows.Count > 0)
						{
							// Conventional units read min, max and unit from F5–F7; other units
							// read F8–F10. An empty F10 unit falls back to F7. If the lookup
							// fails, the three values stay empty.
							Item1 = rw2.Rows[0][GlobModl.UnitsTypeConventional ? "F5" : "F8"].ToString();
							Item2 = rw2.Rows[0][GlobModl.UnitsTypeConventional ? "F6" : "F9"].ToString();
							Item3 = rw2.Rows[0][GlobModl.UnitsTypeConventional ? "F7" : "F10"].ToString();
							if (string.CompareOrdinal(Item3, "") == 0)
							{
								Item3 = rw2.Rows[0]["F7"].ToString();
							}
						}
					}
					catch (Exception ex11)
					{
						ProjectData.SetProjectError(ex11);
						ProjectData.ClearProjectError();
					}

					var max = new Label();
					ParamRef = Param;
					max = (Label)My.MyProject.Forms.frmFastTest.getControlByName(ref ParamRef, "txtMax" + SID);
					Param = (Panel)ParamRef;
					max.Text = Item2;

					var min = new Label();
					ParamRef = Param;
					min = (Label)My.MyProject.Forms.frmFastTest.getControlByName(ref ParamRef, "txtMin" + SID);
					Param = (Panel)ParamRef;
					min.Text = Item1;

					var msr = new Label();
					ParamRef = Param;
					msr = (Label)My.MyProject.Forms.frmFastTest.getControlByName(ref ParamRef, "msrcbx" + SID);
					Param = (Panel)ParamRef;
					msr.Text = Item3;

					Label lbc = lb;
					// The grandparent panel decides the update. In pnlTests1 a "Low" or "High"
					// label is rewritten with the new limit, for example "Low: < 3.5". Elsewhere
					// the value after the colon is reclassified.
					if (string.CompareOrdinal(Params.Name, "pnlTests1") == 0)
					{
						if (Strings.InStr(lb.Text, "Low", Constants.vbBinaryCompare) > 0)
						{
							lbc.Text = "Low: < " + Item1;
						}
						else if (Strings.InStr(lb.Text, "High", Constants.vbBinaryCompare) > 0)
						{
							lbc.Text = "High: > " + Item2;
						}
					}
					else
					{
						int k = Strings.InStr(lb.Text, ":", Constants.vbBinaryCompare);
						if (k > 0)
						{
							try {
								string s = Strings.Mid(lb.Text, k + 1).Trim();
								var sts = new PictureBox();
								ParamRef = Param;
								sts = (PictureBox)My.MyProject.Forms.frmFastTest.getControlByName(ref ParamRef, "sts" + SID);
								Param = (Panel)ParamRef;
								// For example, with limits 3.5 and 5.0, the value 5.2 becomes
								// "High: 5.2" in red with the high icon. If a number does not
								// parse, the inner catch leaves the label as it was.
								if (Conversions.ToDouble(s) < Conversions.ToDouble(Item1))
								{
									lbc.ForeColor = Color.Blue;
									lbc.Text = "Low: " + s;
									sts.Image = My.Resources.Resources.stsLow;
								}
								else if (Conversions.ToDouble(s) > Conversions.ToDouble(Item2))
								{
									lbc.ForeColor = Color.Red;
									lbc.Text = "High: " + s;
									sts.Image = My.Resources.Resources.stsHigh;
								}
								else
								{
									lbc.ForeColor = Color.Black;
									lbc.Text = "Normal: " + s;
									sts.Image = My.Resources.Resources.stsNorm;
								}
							}
							catch (Exception ex12)
							{
								ProjectData.SetProjectError(ex12);
								ProjectData.ClearProjectError();
							}
						}
					}
				}
				catch (Exception ex13)
				{
					ProjectData.SetProjectError(ex13);
					ProjectData.ClearProjectError();
				}
			}
		}

	}
}
