/*
 * Handles the expand and collapse toggles, hover images and link clicks on the analysis form's
 * details page. It lays out the description, entered-tests, remaining-tests and symptoms panels as
 * a vertical tree. ExpandNode and ExpandDetails both change panel heights and then restack
 * pnlTests1 and pnlSymptoms from pnlDescription's position. They share the Expanded flags, the
 * saved pnlTests0Height and pnlTests1Height, and each pn1_ child panel's Tag, which holds the
 * child's expanded height or an empty string meaning the default 35. Link handlers either launch
 * an external address or load a page into WebBrowser1 and switch to the third tab.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MTA
{
	public partial class frmAnalyze : Form
	{
		/// <summary>
		/// Toggles one tree section chosen by the clicked picture box's name, then restacks the
		/// panels below it. The description box must match exactly, while the other sections only
		/// need their name to start with the prefix, since InStr returns 1 only at the start. Any
		/// exception is caught and dropped, which can leave the layout partly updated.
		/// </summary>
		private void ExpandNode(PictureBox ptbx)
		{
			try {
				if (ptbx.Name == "ptbxExpandDesc") {
					// Description toggles between 120 and 23 high; the tree line beside it is kept
					// one pixel taller than the panel.
					DescrExpanded = !DescrExpanded;
					if (DescrExpanded) {
						ptbxExpandDesc.Image = My.Resources.Resources.nodeMinus1;
						pnlDescription.Height = 120;
						ptbxTreeVertical0.Height = 121;
					} else {
						ptbxExpandDesc.Image = My.Resources.Resources.nodePlus1;
						pnlDescription.Height = 23;
						ptbxTreeVertical0.Height = 24;
					}
				} else if (Strings.InStr(ptbx.Name, "ptTestsEntered", Microsoft.VisualBasic.CompareMethod.Binary) == 1) {
					// The flag is flipped before the branch, so the branch below runs the new
					// state.
					TestsEnteredExpanded = !TestsEnteredExpanded;
					// getControlByName takes its container by reference as an object, so the panel
					// field is reassigned from pnlRef after the call.
					object pnlRef = pnlTests0;
					Control treeCtl = My.MyProject.Forms.frmFastTest.getControlByName(ref pnlRef, "ptTreeVertical0");
					pnlTests0 = (Panel)pnlRef;
					var treeLine = (PictureBox)treeCtl;
					// Zeroed first so the line does not add to the panel's size while children are
					// resized; it is set again after the branch.
					treeLine.Height = 0;
					if (TestsEnteredExpanded) {
						ptbx.Image = My.Resources.Resources.nodeMinus1;
						// Restores the height saved when this section was last collapsed.
						pnlTests0.Height = pnlTests0Height;
						System.Collections.IEnumerator ctls = null;
						try {
							ctls = pnlTests0.Controls.GetEnumerator();
							while (ctls.MoveNext()) {
								var OneCtrl = (Control)ctls.Current;
								if (Strings.Mid(OneCtrl.Name, 1, 4) == "pn1_") {
									// An empty Tag means the child was left at its default size;
									// otherwise the Tag holds the height ExpandDetails stored when
									// it opened the child.
									if (Operators.ConditionalCompareObjectEqual(OneCtrl.Tag, string.Empty, false)) {
										OneCtrl.Height = 35;
									} else {
										OneCtrl.Height = Conversions.ToInteger(OneCtrl.Tag);
									}
								}
							}
						} finally {
							if (ctls is IDisposable) {
								((IDisposable)ctls).Dispose();
							}
						}
					} else {
						// Saves the current height before shrinking to 20, so the next expand can
						// restore it.
						pnlTests0Height = pnlTests0.Height;
						ptbx.Image = My.Resources.Resources.nodePlus1;
						pnlTests0.Height = 20;
						System.Collections.IEnumerator ctls = null;
						try {
							ctls = pnlTests0.Controls.GetEnumerator();
							while (ctls.MoveNext()) {
								var OneCtrl = (Control)ctls.Current;
								if (Strings.Mid(OneCtrl.Name, 1, 4) == "pn1_") {
									// Hiding each child by height 0 keeps its Tag, so its own open
									// or closed state comes back on re-expand.
									OneCtrl.Height = 0;
								}
							}
						} finally {
							if (ctls is IDisposable) {
								((IDisposable)ctls).Dispose();
							}
						}
					}
					treeLine.Height = (int)Conversions.ChangeType(Interaction.IIf(TestsEnteredExpanded, (pnlTests0.Height - 2), 20), typeof(int));
				} else if (Strings.InStr(ptbx.Name, "ptTestsRest", Microsoft.VisualBasic.CompareMethod.Binary) == 1) {
					// Same steps as the entered-tests branch, applied to pnlTests1 and its own
					// flag, saved height and tree line.
					TestsRestExpanded = !TestsRestExpanded;
					object pnlRef = pnlTests1;
					Control treeCtl1 = My.MyProject.Forms.frmFastTest.getControlByName(ref pnlRef, "ptTreeVertical1");
					pnlTests1 = (Panel)pnlRef;
					var treeLine1 = (PictureBox)treeCtl1;
					treeLine1.Height = 0;
					if (TestsRestExpanded) {
						ptbx.Image = My.Resources.Resources.nodeMinus1;
						pnlTests1.Height = pnlTests1Height;
						System.Collections.IEnumerator ctls = null;
						try {
							ctls = pnlTests1.Controls.GetEnumerator();
							while (ctls.MoveNext()) {
								var OneCtrl = (Control)ctls.Current;
								if (Strings.Mid(OneCtrl.Name, 1, 4) == "pn1_") {
									if (Operators.ConditionalCompareObjectEqual(OneCtrl.Tag, string.Empty, false)) {
										OneCtrl.Height = 35;
									} else {
										OneCtrl.Height = Conversions.ToInteger(OneCtrl.Tag);
									}
								}
							}
						} finally {
							if (ctls is IDisposable) {
								((IDisposable)ctls).Dispose();
							}
						}
					} else {
						pnlTests1Height = pnlTests1.Height;
						ptbx.Image = My.Resources.Resources.nodePlus1;
						pnlTests1.Height = 20;
						System.Collections.IEnumerator ctls = null;
						try {
							ctls = pnlTests1.Controls.GetEnumerator();
							while (ctls.MoveNext()) {
								var OneCtrl = (Control)ctls.Current;
								if (Strings.Mid(OneCtrl.Name, 1, 4) == "pn1_") {
									OneCtrl.Height = 0;
								}
							}
						} finally {
							if (ctls is IDisposable) {
								((IDisposable)ctls).Dispose();
							}
						}
					}
					treeLine1.Height = (int)Conversions.ChangeType(Interaction.IIf(TestsRestExpanded, (pnlTests1.Height - 2), 20), typeof(int));
				} else if (Strings.InStr(ptbx.Name, "ptSympt", Microsoft.VisualBasic.CompareMethod.Binary) == 1) {
					// Only visibility changes here, and only for the first pnS_ child found,
					// because the loop breaks after it.
					SymptomsExpanded = !SymptomsExpanded;
					if (SymptomsExpanded) {
						ptbx.Image = My.Resources.Resources.nodeMinus1;
						System.Collections.IEnumerator ctls = null;
						try {
							ctls = pnlSymptoms.Controls.GetEnumerator();
							while (ctls.MoveNext()) {
								var OneCtrl = (Control)ctls.Current;
								if (Strings.Mid(OneCtrl.Name, 1, 4) == "pnS_") {
									OneCtrl.Visible = true;
									break;
								}
							}
						} finally {
							if (ctls is IDisposable) {
								((IDisposable)ctls).Dispose();
							}
						}
					} else {
						ptbx.Image = My.Resources.Resources.nodePlus1;
						System.Collections.IEnumerator ctls = null;
						try {
							ctls = pnlSymptoms.Controls.GetEnumerator();
							while (ctls.MoveNext()) {
								var OneCtrl = (Control)ctls.Current;
								if (Strings.Mid(OneCtrl.Name, 1, 4) == "pnS_") {
									OneCtrl.Visible = false;
									break;
								}
							}
						} finally {
							if (ctls is IDisposable) {
								((IDisposable)ctls).Dispose();
							}
						}
					}
				}

				// Restacks the sections from the description panel down. Example: description at
				// top 10, height 23, both test sections collapsed: pnlTests0 at 38, pnlTests1 at
				// 10+23+3+23 = 59, pnlSymptoms at 36+20+20 = 76.
				pnlTests0.Top = pnlDescription.Top + pnlDescription.Height + 5;
				// The collapsed allowance is 23 here but 20 in the symptoms sum below.
				pnlTests1.Top = Conversions.ToInteger(Operators.AddObject(pnlDescription.Top + pnlDescription.Height + 3, Interaction.IIf(TestsEnteredExpanded, pnlTests0.Height, 23)));

				pnlSymptoms.Top = Conversions.ToInteger(Operators.AddObject(Operators.AddObject(pnlDescription.Top + pnlDescription.Height + 3, Interaction.IIf(TestsEnteredExpanded, pnlTests0.Height, 20)), Interaction.IIf(TestsRestExpanded, pnlTests1.Height, 20)));

			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();

			}

		}

		/// <summary>
		/// Each arrow box keeps its hover image in BackgroundImage and its normal image in
		/// InitialImage, swapping them into Image on enter and leave.
		/// </summary>
		private void ptbxPg2Up_MouseEnter(object sender, System.EventArgs e)
		{
			ptbxPg2Up.Image = ptbxPg2Up.BackgroundImage;
		}

		private void ptbxPg2Up_MouseLeave(object sender, System.EventArgs e)
		{
			ptbxPg2Up.Image = ptbxPg2Up.InitialImage;

		}

		private void ptbxPg2Down_MouseEnter(object sender, System.EventArgs e)
		{
			ptbxPg2Down.Image = ptbxPg2Down.BackgroundImage;

		}

		private void ptbxPg2Down_MouseLeave(object sender, System.EventArgs e)
		{
			ptbxPg2Down.Image = ptbxPg2Down.InitialImage;

		}

		/// <summary>
		/// Tab indexes start at 0, so the page 2 up arrow goes back to the first tab.
		/// </summary>
		private void ptbxPg2Up_Click(object sender, System.EventArgs e)
		{
			this.TabControl1.SelectTab(0);
		}

		private void ptbxPg3Up_MouseEnter(object sender, System.EventArgs e)
		{
			ptbxPg3Up.Image = ptbxPg3Up.BackgroundImage;
		}

		private void ptbxPg3Up_MouseLeave(object sender, System.EventArgs e)
		{
			ptbxPg3Up.Image = ptbxPg3Up.InitialImage;
		}

		private void ptbxPg3Down_MouseEnter(object sender, System.EventArgs e)
		{
			ptbxPg3Down.Image = ptbxPg3Down.BackgroundImage;
		}

		private void ptbxPg3Down_MouseLeave(object sender, System.EventArgs e)
		{
			ptbxPg3Down.Image = ptbxPg3Down.InitialImage;
		}

		/// <summary>
		/// The page 3 up arrow goes back to the second tab.
		/// </summary>
		private void ptbxPg3Up_Click(object sender, System.EventArgs e)
		{
			this.TabControl1.SelectTab(1);
		}

		/// <summary>
		/// Opens the address with the default handler. Any exception from the launch is reported
		/// with the same connection message.
		/// </summary>
		private void Label3_Click(object sender, System.EventArgs e)
		{
			try {
				Process.Start("http://www.jalbenix.com");
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				ProjectData.ClearProjectError();
			}
		}

		private void LabelsBibliography_Click(object sender, EventArgs e)
		{

			try {
				Process.Start("http://www.jalbenix.com/bibliography.htm");
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				ProjectData.ClearProjectError();
			}
		}

		private void Label4_Click(object sender, System.EventArgs e)
		{
			try {
				Process.Start("http://www.jalbenix.com/MTADoc/discailmer.htm");
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// When bConsoleAppExprd is set and check() returns true, the registration dialog opens
		/// instead of the article.
		/// </summary>
		private void lblName_Click(object sender, System.EventArgs e)
		{

			if ((GlobModl.bConsoleApp & GlobModl.bConsoleAppExprd) | GlobModl.bConsoleAppExprd) {
				if (check()) {
					var fom = new frmRegister();
					fom.ShowDialog();
					return;
				}
			}

			try {
				// A name starting with "eXtn" holds a full address after those four characters;
				// other names are paths under the fixed site.
				if (!(Strings.Mid(strHTMLname, 1, 4) == "eXtn")) {
					WebBrowser1.Url = new Uri("http://www.jalbenix.com/" + strHTMLname);
				} else {
					WebBrowser1.Url = new Uri(Strings.Mid(strHTMLname, 5));
				}

				// Switches to the third tab, which holds WebBrowser1.
				this.TabControl1.SelectTab(2);

			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void lblName_MouseHover(object sender, System.EventArgs e)
		{
			lblName.ForeColor = Color.DarkBlue;
		}

		private void lblName_MouseLeave(object sender, System.EventArgs e)
		{
			lblName.ForeColor = this.Label2.ForeColor;
		}

		/// <summary>
		/// Builds an empty table named "row" with eight string columns, F0 to F6 and Value. Returns
		/// null if construction throws, so callers get either the full schema or nothing.
		/// </summary>
		private DataTable CreateTestsTable()
		{
			try {
				var tbl = new DataTable("row");
				var col = new DataColumn();
				col = new DataColumn();
				col.DataType = Type.GetType("System.String");

				col.ColumnName = "F0";
				tbl.Columns.Add(col);
				col = new DataColumn();
				col.DataType = Type.GetType("System.String");

				col.ColumnName = "F1";
				tbl.Columns.Add(col);
				col = new DataColumn();
				col.DataType = Type.GetType("System.String");

				col.ColumnName = "F2";
				tbl.Columns.Add(col);
				col = new DataColumn();
				col.DataType = Type.GetType("System.String");

				col.ColumnName = "F3";
				tbl.Columns.Add(col);
				col = new DataColumn();
				col.DataType = Type.GetType("System.String");

				col.ColumnName = "F4";
				tbl.Columns.Add(col);
				col = new DataColumn();
				col.DataType = Type.GetType("System.String");

				col.ColumnName = "F5";
				tbl.Columns.Add(col);
				col = new DataColumn();
				col.DataType = Type.GetType("System.String");

				col.ColumnName = "F6";
				tbl.Columns.Add(col);
				col = new DataColumn();
				col.DataType = Type.GetType("System.String");

				col.ColumnName = "Value";
				tbl.Columns.Add(col);
				return tbl;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
				return null;
			}
		}

		/// <summary>
		/// Opens the reference for a test label. With the expired flag and bConsoleApp set and
		/// DDxHub off, the registration dialog opens instead.
		/// </summary>
		private void lblClick(object sender, System.EventArgs e)
		{
			if (GlobModl.bConsoleAppExprd & GlobModl.bConsoleApp & !GlobModl.DDxHub) {
				var fom = new frmRegister();
				fom.ShowDialog();
			} else {
				try {

					string strurl;
					var lbl = (Label)sender;
					strurl = Conversions.ToString(lbl.Tag);
					// The label Tag uses underscores where the lookup key uses dots, so "4_1_2" is
					// looked up as "4.1.2".
					DataTable dt = My.MyProject.Forms.frmMain.SIDtable(Strings.Replace(strurl, "_", ".", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
					// Column 14 of the first returned row holds the encrypted link text; an empty
					// result table throws and is dropped by the outer catch.
					string target = My.MyProject.Forms.frmMain.Decrypt(Conversions.ToString(dt.Rows[0][14]), GlobModl.CryptPassword, "1").Trim();
					// Three cases: non-empty text without "http:" is a name placed inside the
					// external test-page address; text starting with "http:" is opened as is;
					// anything else falls back to a local article.
					if (Strings.InStr(target, "http:", Microsoft.VisualBasic.CompareMethod.Binary) == 0 & Strings.Len(target) > 0) {

						try {
							Process.Start("http://www.labtestsonline.org/understanding/analytes/" + target + "/test.html");
						} catch (Exception ex) {
							ProjectData.SetProjectError(ex);
							MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							ProjectData.ClearProjectError();
							return;
						}


					} else if (Strings.InStr(target, "http:", Microsoft.VisualBasic.CompareMethod.Binary) == 1) {

						try {
							Process.Start(target);
						} catch (Exception ex) {
							ProjectData.SetProjectError(ex);
							MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							ProjectData.ClearProjectError();
							return;
						}

					} else {
						// Local article name is the tag, an underscore, then a word. A few fixed
						// tags get a fixed word; other tags use the label text up to its first
						// space.
						strurl = strurl + "_";
						if (strurl == "1_3_50_") {
							strurl = strurl + "protein";
						} else if (strurl == "2_2_4_") {
							strurl = strurl + "ab";
						} else if (strurl == "5_2_3_") {
							strurl = strurl + "alphafeto";
						} else if (strurl == "1_3_24_") {
							strurl = strurl + "hcg";
						} else if (strurl == "5_1_3_") {
							strurl = strurl + "nuclear";
						} else if (strurl == "3_5_6_") {
							strurl = strurl + "herpes";
						} else {
							int sp = Strings.InStr(lbl.Text, " ", Microsoft.VisualBasic.CompareMethod.Binary);
							if (sp > 0) {
								strurl = strurl + Strings.Mid(lbl.Text, 1, sp - 1);
							} else {
								strurl = strurl + lbl.Text;
							}

						}

						// Normalises the name: slashes and hyphens become underscores, dots,
						// commas and colons are removed, then it is lowercased. Example: tag
						// "4_1_2", label "Calcium total" gives "4_1_2_calcium", loaded as
						// articleLocation + "4_1_2_calcium.htm".
						strurl = Strings.LCase(Strings.Replace(Strings.Replace(Strings.Replace(Strings.Replace(Strings.Replace(strurl, "/", "_", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), "-", "_", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), ".", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), ",", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), ":", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
						WebBrowser1.Url = new Uri(GlobModl.articleLocation + strurl + ".htm");

						this.TabControl1.SelectTab(2);
					}

				} catch (Exception ex) {
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();

				}

			}
		}

		private void ExpandDetails_Click(object sender, EventArgs e)
		{
			ExpandDetails((PictureBox)sender);
		}

		/// <summary>
		/// Opens or closes one test's detail panel, then restacks its siblings and the sections
		/// below. It is reached only through the click handler above.
		/// </summary>
		private void ExpandDetails(PictureBox pcb)
		{
			try {

				Panel pnlChildDown = (Panel)pcb.Parent;
				Panel pnlParent = (Panel)(pnlChildDown.Parent);
				// The detail label shares the picture box's name after its first four characters,
				// so a box named "abc_7" pairs with label "txt_7".
				string x = "txt_" + Strings.Mid(pcb.Name, 5);

				object pnlRef = pnlChildDown;
				Control childCtl = My.MyProject.Forms.frmFastTest.getControlByName(ref pnlRef, x);
				pnlChildDown = (Panel)pnlRef;
				Label lblChildDown = (Label)childCtl;
				int top = (int)Conversions.ChangeType(Interaction.IIf(Strings.InStr(pnlParent.Name, "1", Microsoft.VisualBasic.CompareMethod.Binary) == 0, 25, 20), typeof(int));

				pnlRef = pnlParent;
				Control treeCtl = My.MyProject.Forms.frmFastTest.getControlByName(ref pnlRef, (Conversions.ToString(Operators.AddObject("ptTreeVertical", Interaction.IIf(Strings.InStr(pnlParent.Name, "1", Microsoft.VisualBasic.CompareMethod.Binary) == 0, "0", "1")))));
				pnlParent = (Panel)pnlRef;
				PictureBox ptbxVertical = (PictureBox)treeCtl;
				ptbxVertical.Height = 0;

				// A panel taller than 35 counts as open. Closing resets it to 35 with an empty
				// Tag; opening sizes it to the label plus 12 and stores that height in Tag for
				// ExpandNode to restore.
				if (pnlChildDown.Height > 35) {
					pnlChildDown.Height = 35;
					pnlChildDown.Tag = string.Empty;
					pcb.Image = My.Resources.Resources.arwSpCm1;
				} else {
					pnlChildDown.Height = lblChildDown.Height + 12;
					pnlChildDown.Tag = Conversions.ToString(lblChildDown.Height + 12);
					pcb.Image = My.Resources.Resources.arwSpCm01;
				}

				System.Collections.IEnumerator ctls = null;
				try {
					ctls = pnlParent.Controls.GetEnumerator();
					// Restacks every pn1_ child in collection order. Example: starting at 25 with
					// heights 35, 60 and 35 gives tops 25, 60 and 120, and a final top of 155.
					while (ctls.MoveNext()) {
						var OneCtrl = (Control)ctls.Current;
						if (Strings.Mid(OneCtrl.Name, 1, 4) == "pn1_") {
							OneCtrl.Top = top;
							top = OneCtrl.Top + OneCtrl.Height;

						}
					}
				} finally {
					if (ctls is IDisposable) {
						((IDisposable)ctls).Dispose();
					}
				}


				// The parent and its tree line both take the stacked total.
				pnlParent.Height = top;
				ptbxVertical.Height = top;

				DrawSquare(pnlChildDown);

				// Same restacking as at the end of ExpandNode, leaving pnlTests0 where it is.
				pnlTests1.Top = Conversions.ToInteger(Operators.AddObject(pnlDescription.Top + pnlDescription.Height + 3, Interaction.IIf(TestsEnteredExpanded, pnlTests0.Height, 23)));

				pnlSymptoms.Top = Conversions.ToInteger(Operators.AddObject(Operators.AddObject(pnlDescription.Top + pnlDescription.Height + 3, Interaction.IIf(TestsEnteredExpanded, pnlTests0.Height, 20)), Interaction.IIf(TestsRestExpanded, pnlTests1.Height, 20)));




			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();

			}


		}

		/// <summary>
		/// Hover picks the highlighted arrow that matches the panel's state, using the same 35
		/// threshold as ExpandDetails.
		/// </summary>
		private void ExpandDetails_MouseEnter(object sender, System.EventArgs e)
		{
			Panel pnlChildDown;
			PictureBox pcb;

			try {

				pcb = (PictureBox)sender;
				pnlChildDown = (Panel)pcb.Parent;

				if (pnlChildDown.Height > 35)
					pcb.Image = My.Resources.Resources.arwSpCm01;
				else
					pcb.Image = My.Resources.Resources.arwSpCm1;

			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}



		}

		/// <summary>
		/// On leave the plain arrow for the current state is restored.
		/// </summary>
		private void ExpandDetails_MouseLeave(object sender, System.EventArgs e)
		{

			Panel pnlChildDown;
			PictureBox pcb;

			try {

				pcb = (PictureBox)sender;
				pnlChildDown = (Panel)pcb.Parent;

				if (pnlChildDown.Height > 35)
					pcb.Image = My.Resources.Resources.arwSpCm00;
				else
					pcb.Image = My.Resources.Resources.arwSpCm0;

			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}






		}

		/// <summary>
		/// Sizes both section tree lines to their panels. Each lookup has its own try, so a failure
		/// on the first section still lets the second run.
		/// </summary>
		private void DrawTreeVerticalLines()
		{
			object pnlRef;
			try {
				pnlRef = pnlTests0;
				Control treeCtl = My.MyProject.Forms.frmFastTest.getControlByName(ref pnlRef, "ptTreeVertical0");
				pnlTests0 = (Panel)pnlRef;
				var treeLine = (PictureBox)treeCtl;
				treeLine.Height = pnlTests0.Height;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			try {
				pnlRef = pnlTests1;
				Control treeCtl1 = My.MyProject.Forms.frmFastTest.getControlByName(ref pnlRef, "ptTreeVertical1");
				pnlTests1 = (Panel)pnlRef;
				var treeLine1 = (PictureBox)treeCtl1;
				treeLine1.Height = pnlTests1.Height;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
	}
}
