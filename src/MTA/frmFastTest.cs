/*
 * Fills up to 40 combo boxes, cb0 to cb39, with a text looked up for each filled column of
 * TestRow, and on closing offers to save changes and may cancel the close. PopulateTestRow parses
 * each column value into the form's shared InitValue, InitUnits, InitMinRange and InitMaxRange
 * fields, then clears them again. The closing handler reads the same combo boxes, AddNew,
 * SetUpdated and Disorder, and calls Save, which clears SetUpdated when it succeeds.
 */
#pragma warning disable 0162
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;

namespace MTA
{
    public partial class frmFastTest : System.Windows.Forms.Form
    {
        private void PopulateTestRow()
        {
            // Any exception here, or in a single column below, is swallowed and that column is
            // skipped.
            try
            {
                int i;

                i = 0;
                foreach (DataColumn col in TestRow.Table.Columns)
                {
                    // Skips the Date column and any column whose value is empty or "0", so box i
                    // is used only by a column that gets this far.
                    if (col.ColumnName != "Date" && TestRow[col].ToString() != "" && TestRow[col].ToString() != "0")
                    {
                        try
                        {
                            InitValue = TestRow[col].ToString();

                            // A piped value such as "5.2|mg|1|10" gives InitValue "5.2", InitUnits
                            // "mg", min 1 and max 10. A blank range part becomes 0. A value with
                            // fewer than four parts throws, so that column is skipped and does not
                            // use up a box.
                            if (Strings.InStr(InitValue, "|") > 0)
                            {
                                string[] strArray;

                                strArray = Strings.Split(InitValue, "|");
                                InitValue = strArray[0];
                                InitUnits = strArray[1];
                                InitMinRange = Conversions.ToDouble(Interaction.IIf(strArray[2].Trim() == "", "0", strArray[2]));
                                InitMaxRange = Conversions.ToDouble(Interaction.IIf(strArray[3].Trim() == "", "0", strArray[3]));
                            }
                            else
                            {
                                InitUnits = string.Empty;
                                InitMinRange = 0d;
                                InitMaxRange = 0d;
                            }

                            var cb = new ComboBox();
                            object temp_Object = this;
                            cb = (ComboBox)getControlByName(ref temp_Object, "cb" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(i));

                            foreach (DataRow TestDesc in dsXML.Tables[0].Rows)
                            {
                                // Mid from position 2 drops the column name's first character, so
                                // column "x12" matches the row whose ID is "12".
                                if (TestDesc["ID"].ToString() == Strings.Mid(col.ColumnName, 2).Trim())
                                {
                                    // Takes column 5 of the matching row, passed through
                                    // frmMain.Decrypt with the global password.
                                    cb.Text = MTA.My.MyProject.Forms.frmMain.Decrypt(TestDesc[5].ToString(), GlobModl.CryptPassword, "1");
                                    break;
                                }
                            }

                            i += 1;
                            // Stops after the 40th box, since only cb0 to cb39 are looked up.
                            if (i > 39)
                                break;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // Resets the shared fields so later code does not see the last column's values.
                InitValue = string.Empty;
                InitUnits = string.Empty;
                InitMinRange = 0d;
                InitMaxRange = 0d;
            }
            catch (Exception)
            {
            }
        }

        private void frmFastTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool Saved;

            try
            {
                // For a new entry where every box from cb0 to cb39 is empty, SetUpdated is
                // cleared, so no save prompt appears.
                if (AddNew)
                {
                    bool Blank = true;

                    int i = 0;
                    do
                    {
                        var cb = new ComboBox();
                        object temp_Object = this;
                        cb = (ComboBox)getControlByName(ref temp_Object, "cb" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(i));

                        if (cb.Text != "")
                        {
                            Blank = false;
                            break;
                        }

                        i += 1;
                    }
                    while (i <= 39);
                    
                    if (Blank) 
                        SetUpdated = false;
                }

                Saved = false;

                // With Disorder and AddNew both set, the prompt reads "Disorder data have been
                // added." With AddNew cleared, it reads "changed".
                if (SetUpdated)
                    Saved = MessageBox.Show(Interaction.IIf(Disorder, "Disorder", "Patient's test").ToString() + " data have been " + Interaction.IIf(AddNew, "add", "chang").ToString() + "ed. Would you like to Save the Updates?", GlobModl.shortAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                if (Saved) 
                {
                    Save();
                    // A failed Save has told the user and leaves SetUpdated set: the form stays open.
                    if (SetUpdated)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                MTA.My.MyProject.Forms.frmMain.tip.TopMost = true; 
                // Stores "1" under MTA/Options/SinglePatient through VB's SaveSetting.
                if (GlobModl.SinglePatient) 
                    Interaction.SaveSetting("MTA", "Options", "SinglePatient", "1");
                // Calls frmMain.CloseApp only when DDxHub and SinglePatient are set and the form
                // is not in Disorder mode.
                if (GlobModl.DDxHub && GlobModl.SinglePatient && !Disorder) 
                    MTA.My.MyProject.Forms.frmMain.CloseApp(); 
            }
            catch (Exception)
            {
            }
        }
    }
}
#pragma warning restore 0162
