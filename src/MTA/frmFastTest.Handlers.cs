/*
 * Handles the buttons, labels, symptom grid and procedure pickers of the fast test form. The test
 * page is forty combo boxes named cb0 to cb39, looked up by name through getControlByName; the
 * clear, report, analyze and procedure handlers all scan that same range. Report and Analyze save
 * first, then pass the ID from PatientRow and the shared test date to frmMain. The symptom grid is
 * bound through BindingNavigator1's BindingSource to the table from CreateSymptomsTable, and the
 * flags SymptomsStart, SymptomJustAdded and SymptomsJustAdded keep rows added in code from
 * reopening the symptom picker. Most errors are recorded and cleared, so handlers end quietly.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MTA
{
	public partial class frmFastTest : Form
	{
		/// <summary>
		/// Delegates to Save, the same routine the report and analyze buttons call before handing
		/// off to frmMain.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			Save();
		}
		
		/// <summary>
		/// Asks before clearing, and asks only when at least one box has non-blank text; a page
		/// with every box blank returns without a prompt.
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			// Set to true as soon as one combo box holds non-blank text, which is the condition
			// for showing the prompt below.
			bool bEmpty = false;
			
			try {
				
				// Checking if the test page is empty
				
				ComboBox cb = new ComboBox();
				object frm = this;
				int i = 0;
				// Scans cb0 upward and stops at the first box whose trimmed text is not empty; the
				// test after the increment ends the scan after forty boxes.
				while (true) {
					cb = (ComboBox) getControlByName(ref frm, "cb" + Conversions.ToString(i));
					if ((cb.Text.Trim() + "" != "")) {
						bEmpty = true;
						break;
					}
					i = checked(i + 1);
					if (i > 39)
						break;
				}
				
				if ((bEmpty)) {
					// The prompt says Disorder or Patient depending on the Disorder flag, and only
					// a Yes answer clears the boxes.
					if ((MessageBox.Show("Would you like to clear " + Conversions.ToString(Interaction.IIf(Disorder, "Disorder", "Patient")) + "'s test data?", GlobModl.shortAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)) {
						
						int j = 0;
						while (true) {
							cb = (ComboBox) getControlByName(ref frm, "cb" + Conversions.ToString(j));
							cb.Text = "";
							j = checked(j + 1);
							if (j > 39)
								break;
						}
					}
				}
			} catch (Exception ex) {
				// A failure part way through ends the handler silently, and any boxes already
				// cleared stay cleared.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Opens the patient fields dialog for the current PatientRow ID and, when it reports Ok,
		/// reloads Patients.xml from the temp folder so PatientRow holds the edited data.
		/// </summary>
		private void btnPatient_Click(object sender, EventArgs e)
		{
			try {
				frmPatientFields myFIelds = new frmPatientFields();
				myFIelds.ID = PatientRow["ID"].ToString();
				myFIelds.ShowDialog();
				if ((myFIelds.Ok)) {
					
					// Loading new patient information
					# region refresh/+
					dsPatient = new DataSet();
					dsPatient.ReadXml(GlobModl.TempDir + "\\Patients.xml");
					foreach (DataRow row in dsPatient.Tables[0].Rows) {
						// The match uses the form's ID field; if no row matches, PatientRow keeps
						// pointing to the row from the previous data set.
						if (row["ID"].ToString() == ID) {
							PatientRow = row;
							break;
						}
					}
					
					// The window title is rebuilt only outside single-patient mode.
					if (!GlobModl.SinglePatient)
						// Elaborating the test Gui & Text
						this.Text = "Test on " + GlobModl.TestDateTime + " for " + PatientRow["FirstName"].ToString() + " " + PatientRow["LastName"].ToString();
					#endregion
					
				}
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Turns off single-patient mode both for this session and in the saved settings, then
		/// closes the form.
		/// </summary>
		private void btnSwitch_Click(object sender, EventArgs e)
		{
			GlobModl.SinglePatient = false;
			// SaveSetting writes the value to the registry under MTA/Options, so the choice also
			// holds on the next start.
			Interaction.SaveSetting("MTA", "Options", "SinglePatient", "0");
			Close();
		}
		
		/// <summary>
		/// Saves and opens the report for this patient and test date only when at least one of cb0
		/// to cb39 has text; an empty page returns without saving.
		/// </summary>
		private void btnReport_Click(object sender, EventArgs e)
		{
			bool bEmpty = true;
			ComboBox cb = new ComboBox();
			object frm = this;
			
			// Checking if the test page is empty
			
			for (int i = 0; i <= 39; i = checked(i + 1)) {
				cb = (ComboBox) getControlByName(ref frm, "cb" + Conversions.ToString(i));
				// This check does not trim, so a box holding only spaces counts as filled here,
				// unlike in the clear handler.
				if ((cb.Text + "" != "")) {
					bEmpty = false;
					break;
				}
			}
			if ((bEmpty)) {
				return;
			}
			
			// Saving the test
			Save();
			
			MTA.My.MyProject.Forms.frmMain.Report(PatientRow["ID"].ToString(), GlobModl.TestDateTime);
		}
		
		/// <summary>
		/// Analyzes with "All" in place of a patient ID. The progress box sits between the
		/// disorders and report buttons: with the disorders button at left 10 and width 100 and the
		/// report button at left 400, it starts at 122 and is 260 wide.
		/// </summary>
		private void btnDisorders_Click(object sender, EventArgs e)
		{
			// All the disorders
			prgbx.Width = checked(btnReport.Left - btnDisorders.Left - btnDisorders.Width - 30);
			prgbx.Left = checked(btnDisorders.Left + btnDisorders.Width + 12);
			prgbx.Top = checked(btnDisorders.Top + 8);
			prgbx.Visible = true;
			// Refresh paints the progress box before the synchronous Analyze call; the box is
			// hidden again once Analyze returns.
			this.Refresh();
			MTA.My.MyProject.Forms.frmMain.Analyze("All", GlobModl.TestDateTime);
			prgbx.Visible = false;
		}
		
		private void btnAnalyze_Click(object sender, EventArgs e)
		{
			bool bEmpty = true;
			ComboBox cb = new ComboBox();
			object frm = this;
			
			// Checking if the test page is empty
			
			for (int i = 0; i <= 39; i = checked(i + 1)) {
				cb = (ComboBox) getControlByName(ref frm, "cb" + Conversions.ToString(i));
				if ((cb.Text + "" != "")) {
					bEmpty = false;
					break;
				}
			}
			if ((bEmpty)) {
				return;
			}
			
			// Saving the test
			Save();
			
			// Uses the same empty check and Save as the report button, then analyzes this patient
			// for the shared test date.
			MTA.My.MyProject.Forms.frmMain.Analyze(PatientRow["ID"].ToString(), GlobModl.TestDateTime);
		}
		
		private void frmFastTest_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			// Help
			
			try {
				// Passes 2 to Activate, the same value CtrlKeyDown uses on F1.
				HelpSystem MyHelp = new HelpSystem();
				MyHelp.Activate(2);
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		#region Events fo Labels
		
		public void lblClick(object sender, EventArgs e)
		{
			// When both console flags are set and DalvoVel is off, any label click opens the
			// registration dialog; otherwise only labels whose names start with lblU show the
			// units description.
			if ((GlobModl.bConsoleAppExprd & GlobModl.bConsoleApp & !GlobModl.DalvoVel)) {
				frmRegister myRegister = new frmRegister();
				myRegister.ShowDialog();
			} else {
				try {
					Label clickedLabel;
					clickedLabel = (Label) sender;
					// InStr is 1-based, so a result of 1 means the name begins with lblU; the
					// binary compare makes the match case-sensitive.
					if ((Strings.InStr(clickedLabel.Name, "lblU", Microsoft.VisualBasic.CompareMethod.Binary) == 1)) {
						MTA.My.MyProject.Forms.frmReferenceRanges.ShowUnitsDescription();
					}
				} catch (Exception ex) {
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
		}
		
		public void lblMouseHover(object sender, EventArgs e)
		{
			
			// Highlighting the Labels
			
			try {
				Label mouseHoveredLabel;
				mouseHoveredLabel = (Label) sender;
				// The name and bold state saved here let lblMouseLeave restore bold only on the
				// same label.
				lblName = mouseHoveredLabel.Name;
				mouseHoveredLabel.ForeColor = Color.Blue;
				lblBold = mouseHoveredLabel.Font.Bold;
				// The new font takes Underline as its whole style and drops bold, which is why the
				// bold state is read first.
				mouseHoveredLabel.Font = new Font(mouseHoveredLabel.Font, FontStyle.Underline);
				Cursor.Current = Cursors.Hand;
				Cursor.Show();
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			
		}
		
		public void lblMouseLeave(object sender, EventArgs e)
		{
			
			// UnHighlighting the Labels
			
			try {
				Label mouseHoveredLabel;
				mouseHoveredLabel = (Label) sender;
				mouseHoveredLabel.ForeColor = Color.Black;
				// Bold is restored only when the saved flag is set and this is the last hovered
				// label; any other label goes back to regular.
				if ((lblBold & (lblName + "" == mouseHoveredLabel.Name + ""))) {
					mouseHoveredLabel.Font = new Font(mouseHoveredLabel.Font, FontStyle.Bold);
				} else {
					mouseHoveredLabel.Font = new Font(mouseHoveredLabel.Font, FontStyle.Regular);
				}
				
				Cursor.Current = Cursors.Default;
				Cursor.Show();
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			
		}
		#endregion
		
		#region Symptoms
		
		private void CtrlKeyDown(object sender, KeyEventArgs e)
		{
			// Only F1 is handled; other keys pass through untouched.
			if (e.KeyCode == Keys.F1) {
				
				// Help
				
				try {
					HelpSystem MyHelp = new HelpSystem();
					MyHelp.Activate(2);
				} catch (Exception ex) {
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
		}
		
		private void DataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			// Rows added by the user open the symptom picker; SymptomsStart must be set before
			// this happens, and each JustAdded flag makes one RowsAdded event return early.
			if (!SymptomsStart)
				return;
			// SymptomJustAdded is checked before SymptomsJustAdded, so with both set the first
			// event clears one flag and the next event clears the other.
			if (SymptomJustAdded) {
				SymptomJustAdded = false;
				return;
			}
			if (SymptomsJustAdded) {
				SymptomsJustAdded = false;
				return;
			}
			try {
				// Showing the list of symptoms
				DataGridView myDataGridView = DataGridView1;
				SetUpdated = true;
				var myFrmSymptoms = new frmSymptoms();
				myFrmSymptoms.ShowDialog();
				
				// The picker returns an empty string when nothing is chosen. Otherwise it joins
				// entries with ^, each entry being number|text, so 3|Cough^5|Fever yields two
				// entries whose parts go into F1 and F2.
				if (myFrmSymptoms.Symptom + "" != "") {
					// One or more symptoms selected. Loading selected
					if (Strings.InStr(myFrmSymptoms.Symptom, "^", Microsoft.VisualBasic.CompareMethod.Binary) > 0) {
						// More than one
						DataTable dt = new DataTable();
						dt = (DataTable) BindingNavigator1.BindingSource.DataSource;
						
						// This is first symptom
						bool First = true;
						string[] tempSymptomsList = Strings.Split(myFrmSymptoms.Symptom, "^", -1, Microsoft.VisualBasic.CompareMethod.Binary);
						foreach (string sympItem in tempSymptomsList) {
							
							try {
								//If this symptom was entered already don't update
								if (!SymptomEnteredAlready(sympItem)) {
									string[] strSelectedSymptom = Strings.Split(sympItem, "|", -1, Microsoft.VisualBasic.CompareMethod.Binary);
									// The first new pick fills the blank row the user just added,
									// which is the grid's last row; later picks become new rows in
									// the bound table.
									if (First) {
										First = false;
										myDataGridView.Rows[checked(DataGridView1.Rows.Count - 1)].Cells["Date"].Value = GlobModl.TestDateTime;
										myDataGridView.Rows[checked(DataGridView1.Rows.Count - 1)].Cells["F1"].Value = strSelectedSymptom[0];
										myDataGridView.Rows[checked(DataGridView1.Rows.Count - 1)].Cells["F2"].Value = strSelectedSymptom[1];
										myDataGridView.Rows[checked(DataGridView1.Rows.Count - 1)].Cells["F2"].ToolTipText = strSelectedSymptom[1];
									} else {
										SymptomJustAdded = true;
										SymptomsJustAdded = true;
										
										DataRow NewRow = dt.NewRow();
										NewRow["Date"] = GlobModl.TestDateTime;
										NewRow["F1"] = strSelectedSymptom[0];
										NewRow["F2"] = strSelectedSymptom[1];
										dt.Rows.Add(NewRow);
									}
								}
							} catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								ProjectData.ClearProjectError();
							}
							
						}
						
						// In case we have to bind data grid with the new datatable
						if (SymptomsJustAdded) {
							BindingSource bs = new BindingSource();
							bs.DataSource = dt;
							BindingNavigator1.BindingSource = bs;
							myDataGridView.DataSource = bs;
						}
					} else {
						// A single pick goes straight into the last row, without the duplicate
						// check the multi-pick path applies.
						string[] strSelectedSymptom = Strings.Split(myFrmSymptoms.Symptom, "|", -1, Microsoft.VisualBasic.CompareMethod.Binary);
						myDataGridView.Rows[checked(DataGridView1.Rows.Count - 1)].Cells["Date"].Value = GlobModl.TestDateTime;
						myDataGridView.Rows[checked(DataGridView1.Rows.Count - 1)].Cells["F1"].Value = strSelectedSymptom[0];
						myDataGridView.Rows[checked(DataGridView1.Rows.Count - 1)].Cells["F2"].Value = strSelectedSymptom[1];
						myDataGridView.Rows[checked(DataGridView1.Rows.Count - 1)].Cells["F2"].ToolTipText = strSelectedSymptom[1];
					}
				}
				
				myDataGridView.Refresh();
				myDataGridView = null;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Clicking a data row reopens the picker preset with that row's F1|F2. The first new pick
		/// replaces the row and further picks are appended; a header click has row index -1 and
		/// does nothing.
		/// </summary>
		private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			
			// Row Header. No action
			if (e.RowIndex < 0)
				return;
			
			// Editing the symptom
			SetUpdated = true;
			
			var myFrmSymptoms = new frmSymptoms();
			DataGridView myDataGridView = DataGridView1;
			try {
				DataTable dt = new DataTable();
				dt = (DataTable) BindingNavigator1.BindingSource.DataSource;
				
				// A grid row with no bound item makes this line fail, which sends control to the
				// catch block below.
				DataRow row = ((DataRowView) myDataGridView.Rows[e.RowIndex].DataBoundItem).Row;
				myFrmSymptoms.Symptom = row["F1"].ToString().Trim() + "|" + row["F2"].ToString().Trim();
				myFrmSymptoms.ShowDialog();
				
				// One or more symptoms selected. Loading selected
				
				if (myFrmSymptoms.Symptom + "" != "") {
					if (Strings.InStr(myFrmSymptoms.Symptom, "^", Microsoft.VisualBasic.CompareMethod.Binary) > 0) {
						
						// More than one
						// This symptom will be replaced with the first selected
						bool First = true;
						string[] tempSymptomsList = Strings.Split(myFrmSymptoms.Symptom, "^", -1, Microsoft.VisualBasic.CompareMethod.Binary);
						foreach (string sympItem in tempSymptomsList) {
							// Picks equal to the row's current value are skipped, so the row is
							// replaced by the first pick that differs and is not already in the
							// grid.
							if ((sympItem.Trim() + "" != row["F1"].ToString().Trim() + "|" + row["F2"].ToString().Trim() + "")) {
								try {
									//If this symptom was entered already don't update
									if (!SymptomEnteredAlready(sympItem)) {
										string[] strSelectedSymptom = Strings.Split(sympItem, "|", -1, Microsoft.VisualBasic.CompareMethod.Binary);
										
										if (First) {
											First = false;
											row["F1"] = strSelectedSymptom[0];
											row["F2"] = strSelectedSymptom[1];
											myDataGridView.Rows[e.RowIndex].Cells["F2"].ToolTipText = strSelectedSymptom[1];
										} else {
											// Only SymptomJustAdded is set here, so a RowsAdded
											// event for this table row returns without opening the
											// picker.
											SymptomJustAdded = true;
											DataRow NewRow = dt.NewRow();
											NewRow["Date"] = GlobModl.TestDateTime;
											NewRow["F1"] = strSelectedSymptom[0];
											NewRow["F2"] = strSelectedSymptom[1];
											dt.Rows.Add(NewRow);
										}
									}
								} catch (Exception ex) {
									ProjectData.SetProjectError(ex);
									ProjectData.ClearProjectError();
								}
								
							}
						}
					} else {
						string[] strSelectedSymptom = Strings.Split(myFrmSymptoms.Symptom, "|", -1, Microsoft.VisualBasic.CompareMethod.Binary);
						row["F1"] = strSelectedSymptom[0];
						row["F2"] = strSelectedSymptom[1];
						myDataGridView.Rows[e.RowIndex].Cells["F2"].ToolTipText = strSelectedSymptom[1];
					}
				}
			} catch (Exception ex) {
				// This fallback edits the clicked row when the table lookup fails.
				ProjectData.SetProjectError(ex);
				
				// Cell.ToString gives the cell's type description rather than its value, and that
				// text begins with DataGridViewTextBoxCell {; in that case the preset is cleared
				// and the picker opens empty.
				myFrmSymptoms.Symptom = myDataGridView.Rows[e.RowIndex].Cells["F1"].ToString().Trim() + "|" + myDataGridView.Rows[e.RowIndex].Cells["F2"].ToString().Trim();
				if (Strings.InStr(myFrmSymptoms.Symptom, "DataGridViewTextBoxCell {", Microsoft.VisualBasic.CompareMethod.Binary) == 1) {
					myFrmSymptoms.Symptom = null;
				}
				
				myFrmSymptoms.ShowDialog();
				
				if (myFrmSymptoms.Symptom + "" == "") {
					ProjectData.ClearProjectError();
					return;
				}
				
				if (Strings.InStr(myFrmSymptoms.Symptom, "^", Microsoft.VisualBasic.CompareMethod.Binary) > 0) {
					// Only the entry before the first ^ is kept, because this path fills just the
					// clicked row; 3|Cough^5|Fever becomes 3|Cough.
					myFrmSymptoms.Symptom = Strings.Mid(myFrmSymptoms.Symptom, 1, checked(Strings.InStr(myFrmSymptoms.Symptom, "^", Microsoft.VisualBasic.CompareMethod.Binary) - 1));
				}
				string[] strSelectedSymptom = Strings.Split(myFrmSymptoms.Symptom, "|", -1, Microsoft.VisualBasic.CompareMethod.Binary);
				myDataGridView.Rows[e.RowIndex].Cells["Date"].Value = GlobModl.TestDateTime;
				myDataGridView.Rows[e.RowIndex].Cells["F1"].Value = strSelectedSymptom[0];
				myDataGridView.Rows[e.RowIndex].Cells["F2"].Value = strSelectedSymptom[1];
				myDataGridView.Rows[e.RowIndex].Cells["F2"].ToolTipText = strSelectedSymptom[1];
				
				ProjectData.ClearProjectError();
			}
			myDataGridView.Refresh();
			myDataGridView = null;
		}
		
		private void BindingNavigatorDeleteItem_Click(object sender, EventArgs e)
		{
			try {
				SetUpdated = true;
				// EndEdit after RemoveCurrent commits the removal to the bound table; SetUpdated
				// is set before either call.
				BindingNavigator1.BindingSource.RemoveCurrent();
				BindingNavigator1.BindingSource.EndEdit();
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		#endregion
		
		
		#region Symptoms
		/// <summary>
		/// Builds the empty three-column string table for the symptom grid: Date, then F1 for the
		/// first part of a pick and F2 for its text, which SymptomEnteredAlready reads by index 2.
		/// </summary>
		public DataTable CreateSymptomsTable()
		{
			// Caution: When you change the headers of this table
			// make proper changes to the sub DataGridView1_RowsAdded
			DataColumn dc = new DataColumn();
			DataTable dt = new DataTable("Table1");
			
			dc = new DataColumn();
			dc.DataType = Type.GetType("System.String");
			dc.ColumnName = "Date";
			dt.Columns.Add(dc);
			
			dc = new DataColumn();
			dc.DataType = Type.GetType("System.String");
			dc.ColumnName = "F1";
			dt.Columns.Add(dc);
			
			dc = new DataColumn();
			dc.DataType = Type.GetType("System.String");
			dc.ColumnName = "F2";
			dt.Columns.Add(dc);
			
			return dt;
		}
		
		#endregion
		
		/// <summary>
		/// The minimum size is 655 by 120, and only when symptoms are used. Panel heights leave 88
		/// pixels, plus the disorder panel when Disorder is set, plus 30 when DalvoVel and
		/// SinglePatient both hold. For example, a height of 500 with neither gives 412.
		/// </summary>
		private void frmFastTest_SizeChanged(object sender, EventArgs e)
		{
			// The layout applies only when symptoms are used. Clamping sets Height or Width inside
			// this handler, which can raise SizeChanged again with the clamped size.
			if ((GlobModl.SymptomsUse)) {
				if (this.Height < 120)
					this.Height = 120;
				if (this.Width < 655)
					this.Width = 655;
				
				try {
					Panel1.Height = checked(this.Height - 88 - (Disorder ? disorderDescrPanelHeight : 0) - ((GlobModl.DalvoVel & GlobModl.SinglePatient) ? 30 : 0));
					Panel2.Height = checked(this.Height - 88 - (Disorder ? disorderDescrPanelHeight : 0) - ((GlobModl.DalvoVel & GlobModl.SinglePatient) ? 30 : 0));
					// Panel2 takes the width left after Panel1 minus 28, and the grid takes
					// Panel2's height minus the navigator bar and 4.
					Panel2.Width = checked(this.Width - Panel1.Width - 28);
					DataGridView1.Height = checked(Panel2.Height - BindingNavigator1.Height - 4);
				} catch (Exception ex) {
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
		}
		
		private void btnSelectProcedureClick(object sender, EventArgs e)
		{
			try {
				Button clickedButton = (Button) sender;
				// The box index follows the button name's first two characters, so a button named
				// bt12 targets cb12, because Mid from position 3 gives 12.
				int context = Conversions.ToInteger(Strings.Mid(clickedButton.Name, 3));
				ComboBox cb = new ComboBox();
				object frm = this;
				cb = (ComboBox) getControlByName(ref frm, "cb" + Conversions.ToString(context));
				
				SetUpdated = true;
				var myFrmProcedures = new frmProcedures();
				try {
					// SelectedItem is null when no list item is selected, and the catch then opens
					// the picker with no preset.
					myFrmProcedures.Procedure = cb.SelectedItem.ToString().Trim();
				} catch (Exception ex) {
					ProjectData.SetProjectError(ex);
					myFrmProcedures.Procedure = "";
					ProjectData.ClearProjectError();
				}
				
				myFrmProcedures.ShowDialog();
				
				if ((myFrmProcedures.Procedure + "" != "")) {
					// Multiple tests
					if (Strings.InStr(myFrmProcedures.Procedure, "|", Microsoft.VisualBasic.CompareMethod.Binary) > 0) {
						
						//This is the first test
						bool First = true;
						
						//Loop through All tests and load in propper textbox
						foreach (string pItem in Strings.Split(myFrmProcedures.Procedure, "|", -1, Microsoft.VisualBasic.CompareMethod.Binary))
						{
							// Checking if the test is entered already
							try {
								if (!ProcedureEnteredAlready(pItem)) {
									//Check if this is the first test
									if ((First)) {
										First = false;
										cb.Text = pItem;
									} else {
										// Load in an empty textbox
										ComboBox cball = new ComboBox();
										for (int j = 0; j <= 39; j = checked(j + 1)) {
											cball = (ComboBox) getControlByName(ref frm, "cb" + Conversions.ToString(j));
											if ((cball.Text.Trim() + "" == "")) {
												cball.Text = pItem;
												break;
											}
										}
									}
								}
							} catch (Exception ex) {
								ProjectData.SetProjectError(ex);
								ProjectData.ClearProjectError();
							}
						}
					} else {
						// A single choice replaces the clicked box's text without the duplicate
						// check.
						cb.Text = myFrmProcedures.Procedure;
					}
				}
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Returns true when any of cb0 to cb39 has the same trimmed text. On any error it also
		/// returns true, so the caller skips the item rather than entering it.
		/// </summary>
		private bool ProcedureEnteredAlready(string txt)
		{
			var bYes = false;
			try {
				ComboBox cb = new ComboBox();
				object frm = this;
				for (int j = 0; j <= 39; j = checked(j + 1)) {
					cb = (ComboBox) getControlByName(ref frm, "cb" + Conversions.ToString(j));
					if ((cb.Text.Trim() + "" == txt.Trim() + ""))
					{
						bYes = true;
						break;
					}
				}
				return bYes;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
				return true;
			}
		}
		
		/// <summary>
		/// Compares only the text after the first |, so 4|Fatigue is checked as Fatigue against
		/// column 2 (F2) of each bound row. Without a |, InStr gives 0 and the whole string is
		/// used. A row that can't be read counts as no match, but a failure outside the loop
		/// returns true.
		/// </summary>
		private bool SymptomEnteredAlready(string txt)
		{
			var bYes = false;
			
			try {
				
				// We have Num ex: 1|Spirit Level about to test (tobe added if not entered yet)
				// We have to iterate through the symptoms datagrid to see if this symptom already entered
				txt = Strings.Mid(txt, checked(Strings.InStr(txt, "|", Microsoft.VisualBasic.CompareMethod.Binary) + 1));
				
				int i = 0;
				int uBound = checked(DataGridView1.RowCount - 1);
				for (i = 0; i <= uBound; i = checked(i + 1)) {
					try {
						// Indexes the grid's DataSource by position through late binding, then
						// casts the item to a DataRowView.
						DataRowView drv = (DataRowView) NewLateBinding.LateIndexGet(DataGridView1.DataSource, new object[] { i }, null);
						if ((drv[2].ToString() + "" == txt + "")) {
							bYes = true;
							break;
						}
					} catch (Exception ex) {
						ProjectData.SetProjectError(ex);
						bYes = false;
						ProjectData.ClearProjectError();
					}
				}
				return bYes;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
				return true;
			}
		}
		
		private void btnLinkTest_Click(object sender, EventArgs e)
		{
			try {
				// Hands the trimmed link text to the shell; any failure, including an empty box,
				// shows the warning below.
				Process.Start(txbxLink.Text.Trim());
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				
				MessageBox.Show("Please check the link entered!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				
				ProjectData.ClearProjectError();
			}
		}
		private void mnItWeb_Click(object sender, EventArgs e)
		{
			try {
				// Opens the fixed website through the shell, and any failure is reported as a
				// connection problem.
				Process.Start("http://www.vendor-site.example");
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				
				MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				
				ProjectData.ClearProjectError();
			}
		}
		private void mnItAbout_Click(object sender, EventArgs e)
		{
			frmAbout frm = new frmAbout();
			
			// Show is modeless, so each click opens another about window.
			frm.Show();
		}
		private void DemoMenuItem1_Click(object sender, EventArgs e)
		{
			// update settings
			GlobModl.showTip = DemoMenuItem1.Checked;
		}
		private void ToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			// update settings
			GlobModl.showWelcome = ToolStripMenuItem3.Checked;
		}
	}
}
