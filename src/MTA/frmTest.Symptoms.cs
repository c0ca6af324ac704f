/*
 * Lets the user add and edit symptom rows in a grid bound to a DataTable through
 * BindingNavigator1's BindingSource, using the frmSymptoms dialog. The dialog returns its choice
 * in Symptom as "F1|F2" text, or several such entries joined by "^". New and clicked rows take the
 * first new entry, and the rest are appended to the DataTable. Entries whose text after the first
 * "|" already sits in column 2 are skipped by SymptomEnteredAlready. SymptomJustAdded and
 * SymptomsJustAdded let RowsAdded ignore rows that this code adds itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MTA
{
    public partial class frmTest : Form
    {
        private void DataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Until SymptomsStart is set, grid rows added during loading or binding do not open
            // the dialog.
            if (!SymptomsStart)
                return;
            // Each DataTable append below sets both flags, so the RowsAdded raised for that row,
            // if any, returns here instead of opening another dialog.
            if (SymptomJustAdded)
            {
                SymptomJustAdded = false;
                return;
            }
            // If SymptomJustAdded was already cleared, this check catches the same programmatic
            // add. The flag otherwise stays true until the rebinding after the loop.
            if (SymptomsJustAdded)
            {
                SymptomsJustAdded = false;
                return;
            }

            try
            {
                var DGV_sender = DataGridView1;
                // SetUpdated is set before the dialog opens, so it stays true even when the dialog
                // returns nothing and the new row is left blank.
                SetUpdated = true;
                var Sym_form = new frmSymptoms();
                Sym_form.ShowDialog();
                if (string.IsNullOrEmpty(Sym_form.Symptom) == false)
                {
                    if (Strings.InStr(Sym_form.Symptom, "^", Constants.vbBinaryCompare) > 0)
                    {
                        DataTable dt;
                        bool firstdt;
                        dt = new DataTable();
                        dt = (DataTable)BindingNavigator1.BindingSource.DataSource;
                        firstdt = true;
                        string[] Syms;
                        // For example, "A|cough^B|fever" gives two entries. "A|cough" fills the
                        // new row and "B|fever" is appended to the DataTable.
                        Syms = Strings.Split(Sym_form.Symptom, "^", -1, Constants.vbBinaryCompare);
                        foreach (string S in Syms)
                        {
                            try
                            {
                                // A duplicate entry is skipped without using up firstdt, so the
                                // next entry that is not a duplicate fills the new row.
                                if (!SymptomEnteredAlready(S))
                                {
                                    string[] s;
                                    // An entry without "|" makes s[1] throw. The empty catch below
                                    // then drops only that entry.
                                    s = Strings.Split(S, "|", -1, Constants.vbBinaryCompare);
                                    if (firstdt)
                                    {
                                        firstdt = false;
                                        // The last grid row is taken to be the one the user just
                                        // added, which raised this event.
                                        DGV_sender.Rows[DGV_sender.Rows.Count - 1].Cells["Date"].Value = GlobModl.TestDateTime;
                                        DGV_sender.Rows[DGV_sender.Rows.Count - 1].Cells["F1"].Value = s[0];
                                        DGV_sender.Rows[DGV_sender.Rows.Count - 1].Cells["F2"].Value = s[1];
                                        DGV_sender.Rows[DGV_sender.Rows.Count - 1].Cells["F2"].ToolTipText = s[1];
                                    }
                                    else
                                    {
                                        SymptomJustAdded = true;
                                        SymptomsJustAdded = true;
                                        DataRow dr;
                                        dr = dt.NewRow();
                                        dr["Date"] = GlobModl.TestDateTime;
                                        dr["F1"] = s[0];
                                        dr["F2"] = s[1];
                                        dt.Rows.Add(dr);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        // Rebinding through a fresh BindingSource makes the grid and navigator
                        // show the appended rows. It runs only if some entry reached the append
                        // branch.
                        if (SymptomsJustAdded)
                        {
                            var nbs = new BindingSource();
                            nbs.DataSource = dt;
                            BindingNavigator1.BindingSource = nbs;
                            DGV_sender.DataSource = nbs;
                        }
                    }
                    else
                    {
                        string[] s;
                        // With a single entry, a missing "|" throws at s[1], and the outer catch
                        // ends the handler without reaching Refresh.
                        s = Strings.Split(Sym_form.Symptom, "|", -1, Constants.vbBinaryCompare);
                        DGV_sender.Rows[DGV_sender.Rows.Count - 1].Cells["Date"].Value = GlobModl.TestDateTime;
                        DGV_sender.Rows[DGV_sender.Rows.Count - 1].Cells["F1"].Value = s[0];
                        DGV_sender.Rows[DGV_sender.Rows.Count - 1].Cells["F2"].Value = s[1];
                        DGV_sender.Rows[DGV_sender.Rows.Count - 1].Cells["F2"].ToolTipText = s[1];
                    }
                }
                DGV_sender.Refresh();
            }
            catch (Exception ex)
            {
            }
        }

        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            SetUpdated = true;
            frmSymptoms Sym_form;
            Sym_form = new frmSymptoms();
            var DGV_sender = DataGridView1;
            bool firstrun;
            try
            {
                DataTable dt;
                dt = new DataTable();
                dt = (DataTable)BindingNavigator1.BindingSource.DataSource;
                // A row with no DataRowView behind it, such as the grid's new-row line, throws
                // here and is handled by the catch block.
                DataRow row = ((DataRowView)DGV_sender.Rows[e.RowIndex].DataBoundItem).Row;
                // The dialog is prefilled with the row's current value in the same "F1|F2" form it
                // returns.
                Sym_form.Symptom = row["F1"].ToString().Trim() + "|" + row["F2"].ToString().Trim();
                Sym_form.ShowDialog();
                if (string.IsNullOrEmpty(Sym_form.Symptom) == false)
                {
                    firstrun = true;
                    if (Strings.InStr(Sym_form.Symptom, "^", Constants.vbBinaryCompare) > 0)
                    {
                        string[] Syms;
                        Syms = Strings.Split(Sym_form.Symptom, "^", -1, Constants.vbBinaryCompare);
                        foreach (string S in Syms)
                        {
                            // An entry equal to the row's original value is skipped, so
                            // re-selecting it neither overwrites the row nor adds a copy.
                            if (S.Trim() != row["F1"].ToString().Trim() + "|" + row["F2"].ToString().Trim())
                            {
                                try
                                {
                                    if (!SymptomEnteredAlready(S))
                                    {
                                        string[] s;
                                        s = Strings.Split(S, "|", -1, Constants.vbBinaryCompare);
                                        if (firstrun)
                                        {
                                            firstrun = false;
                                            // The first remaining entry replaces the clicked row's
                                            // fields in place, and later ones are appended as new
                                            // DataTable rows.
                                            row["F1"] = s[0];
                                            row["F2"] = s[1];
                                            DGV_sender.Rows[e.RowIndex].Cells["F2"].ToolTipText = s[1];
                                        }
                                        else
                                        {
                                            // Only SymptomJustAdded is set here, so no rebinding
                                            // follows. The appended rows rely on the existing
                                            // binding to appear.
                                            SymptomJustAdded = true;
                                            DataRow dr;
                                            dr = dt.NewRow();
                                            dr["Date"] = GlobModl.TestDateTime;
                                            dr["F1"] = s[0];
                                            dr["F2"] = s[1];
                                            dt.Rows.Add(dr);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                    }
                    else
                    {
                        string[] s;
                        s = Strings.Split(Sym_form.Symptom, "|", -1, Constants.vbBinaryCompare);
                        row["F1"] = s[0];
                        row["F2"] = s[1];
                        DGV_sender.Rows[e.RowIndex].Cells["F2"].ToolTipText = s[1];
                    }
                }
            }
            catch (Exception ex)
            {
                // Here the Cell objects themselves are turned into text, not their values. A text
                // box cell's ToString starts with "DataGridViewTextBoxCell {", which the next
                // check spots to clear the prefill.
                Sym_form.Symptom = DGV_sender.Rows[e.RowIndex].Cells["F1"].ToString().Trim() + "|" + DGV_sender.Rows[e.RowIndex].Cells["F2"].ToString().Trim();
                if (Strings.InStr(Sym_form.Symptom, "DataGridViewTextBoxCell {", Constants.vbBinaryCompare) == 1)
                    Sym_form.Symptom = null;
                Sym_form.ShowDialog();
                if (string.IsNullOrEmpty(Sym_form.Symptom))
                    return;
                // In this path only the first "^" entry is kept. For "A|x^B|y", InStr gives 4 and
                // Mid(…, 1, 3) gives "A|x".
                if (Strings.InStr(Sym_form.Symptom, "^", Constants.vbBinaryCompare) > 0)
                    Sym_form.Symptom = Strings.Mid(Sym_form.Symptom, 1, Strings.InStr(Sym_form.Symptom, "^", Constants.vbBinaryCompare) - 1);
                string[] s;
                s = Strings.Split(Sym_form.Symptom, "|", -1, Constants.vbBinaryCompare);
                // The cells are written directly because there is no DataRow to update.
                DGV_sender.Rows[e.RowIndex].Cells["Date"].Value = GlobModl.TestDateTime;
                DGV_sender.Rows[e.RowIndex].Cells["F1"].Value = s[0];
                DGV_sender.Rows[e.RowIndex].Cells["F2"].Value = s[1];
                DGV_sender.Rows[e.RowIndex].Cells["F2"].ToolTipText = s[1];
            }
            DGV_sender.Refresh();
        }

        private void BindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            try
            {
                SetUpdated = true;
                // RemoveCurrent removes the item at the navigator's position, and EndEdit commits
                // any pending edit. Any exception is swallowed.
                BindingNavigator1.BindingSource.RemoveCurrent();
                BindingNavigator1.BindingSource.EndEdit();
            }
            catch (Exception ex)
            {
            }
        }

        private bool SymptomEnteredAlready(string txt)
        {
            try
            {
                bool SymptomEnteredAlready = false;
                // Only the text after the first "|" is compared. "A|cough" becomes "cough". With
                // no "|", InStr returns 0 and Mid from 1 keeps the whole string.
                txt = Strings.Mid(txt, Strings.InStr(txt, "|", Constants.vbBinaryCompare) + 1);
                int i;
                int loopTo;
                // RowCount can include the grid's new-row line. An index with no bound item
                // throws, and the inner catch moves on to the next row.
                loopTo = DataGridView1.RowCount - 1;
                for (i = 0; i <= loopTo; i++)
                {
                    try
                    {
                        var dr = (DataRowView)((System.Collections.IList)DataGridView1.DataSource)[i];
                        // Column index 2 of the bound row is compared by exact, case-sensitive
                        // string equality, with no trimming.
                        if (dr[2].ToString() == txt)
                        {
                            SymptomEnteredAlready = true;
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        SymptomEnteredAlready = false;
                    }
                }

                return SymptomEnteredAlready;
            }
            catch (Exception ex)
            {
                // If the check itself fails, the entry counts as already entered, so callers skip
                // it rather than add it.
                return true;
            }
        }
    }
}
