/*
 * Turns stored test data into reference settings, sorts a result against its reference ranges, and
 * handles the chart and edit buttons of the main form. CreateMeasureSettings reads the first table
 * of MTA000.dat in GlobModl.TempDir. It takes each ID's block of rows through SIDtable, orders it
 * by sex and age, and writes one Settings row per band to Settings.dat. ParameterValueState reads
 * decrypted rows for an ID from RefRangesTable and returns -1, 0 or 1, leaving in
 * GlobModl.ReferenceRange the range it used. btnEdit_Click opens a test editor for the selected
 * patient and test. It then copies the patient row back through CopyPatientRow and reselects the
 * edited test.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the charts dialog modally for the ID in the first cell of DataGridView1's current
        /// row. If reading that throws, as when there is no current row, the first row's ID is used
        /// instead. If that throws too, the dialog opens with ID left unset.
        /// </summary>
        private void btnCharts_Click(object sender, EventArgs e)
        {
            var frmCharts = new frmCharts();
            try
            {
                frmCharts.ID = DataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();
            }
            catch (Exception ex)
            {
                try
                {
                    frmCharts.ID = DataGridView1.Rows[0].Cells[0].Value.ToString().Trim();
                }
                catch (Exception ex1)
                {
                }
            }

            frmCharts.ShowDialog();
            frmCharts = null;
        }

        /// <summary>
        /// Returns the run of rows that starts at a row whose SID equals the argument and goes on
        /// through the rows after it whose SID is blank. The values are copied as strings into a
        /// table with the same columns. Because &amp; binds tighter than |, the test reads as "SID
        /// matches, or already found and SID blank". For SIDs A, blank, blank, B and argument A,
        /// three rows come back. Gives an empty table if the SID never appears, and null if the
        /// file can't be read or any step throws.
        /// </summary>
        public System.Data.DataTable SIDtable(string SID)
        {
            try
            {
                bool SIDfound;
                SIDfound = false;
                System.Data.DataTable Table1;
                Table1 = new System.Data.DataTable();
                var QuerySet = new System.Data.DataSet();
                QuerySet.ReadXml(GlobModl.TempDir + "\\MTA000" + ".dat");
                // Clone copies only the columns, so Table1 starts with no rows.
                Table1 = QuerySet.Tables[0].Clone();
                foreach (System.Data.DataRow Row1 in QuerySet.Tables[0].Rows)
                {
                    // The match on SID is untrimmed, while the blank test trims, so a continuation
                    // row holding only spaces still counts as blank.
                    if (Row1["SID"].ToString() == SID | SIDfound & Row1["SID"].ToString().Trim() == string.Empty)
                    {
                        SIDfound = true;
                        System.Data.DataRow NewRow = Table1.NewRow();
                        for (int I = 0; I <= Table1.Columns.Count - 1; I++)
                        {
                            NewRow[I] = Row1[I].ToString();
                        }
                        Table1.Rows.Add(NewRow);
                    }
                    else if (SIDfound)
                    {
                        // The first later row with a different, non-blank SID ends the block.
                        break;
                    }
                }
                return Table1;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Copies from ReferenceRangesTable every row whose ID equals the argument exactly, without
        /// trimming. Columns from index 5 up to the one before the last go through Decrypt with
        /// GlobModl.CryptPassword. The first five columns and the last one are copied as text. With
        /// eight columns, indices 5 and 6 are decrypted and 0 to 4 and 7 are not. Returns null on
        /// any exception.
        /// </summary>
        public System.Data.DataTable RefRangesTable(string ID)
        {
            try
            {
                System.Data.DataTable Table;
                Table = new System.Data.DataTable();
                Table = ReferenceRangesTable.Clone();

                foreach (System.Data.DataRow Row1 in ReferenceRangesTable.Rows)
                {
                    if (Row1["ID"].ToString() == ID)
                    {
                        System.Data.DataRow NewRow = Table.NewRow();
                        for (int I = 0; I <= Table.Columns.Count - 1; I++)
                        {
                            if (I > 4 & I < Table.Columns.Count - 1)
                            {
                                NewRow[I] = Decrypt(Row1[I].ToString(), GlobModl.CryptPassword, "1");
                            }
                            else
                            {
                                NewRow[I] = Row1[I].ToString();
                            }
                        }
                        Table.Rows.Add(NewRow);
                    }
                }

                return Table;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the Settings table, with ID and F1 to F11 all as strings, and replaces
        /// Settings.dat with it. Each ID is handled once. The first row of MTA000.dat with a
        /// non-empty SID and ID brings in its whole SID block, and a linear scan of Settings skips
        /// later rows with an ID already present. An exception while the table is being built,
        /// including SIDtable returning null, ends the method with a message box and leaves
        /// Settings.dat as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreateMeasureSettings()
        {
            try
            {
                var SettingsTable = new System.Data.DataTable("Settings");
                var dtcSTitle = new System.Data.DataColumn();
                dtcSTitle.DataType = Type.GetType("System.String");
                dtcSTitle.ColumnName = "ID";
                SettingsTable.Columns.Add(dtcSTitle);

                dtcSTitle = new System.Data.DataColumn();
                dtcSTitle.DataType = Type.GetType("System.String");
                dtcSTitle.ColumnName = "F1";
                SettingsTable.Columns.Add(dtcSTitle);

                dtcSTitle = new System.Data.DataColumn();
                dtcSTitle.DataType = Type.GetType("System.String");
                dtcSTitle.ColumnName = "F2";
                SettingsTable.Columns.Add(dtcSTitle);

                dtcSTitle = new System.Data.DataColumn();
                dtcSTitle.DataType = Type.GetType("System.String");
                dtcSTitle.ColumnName = "F3";
                SettingsTable.Columns.Add(dtcSTitle);

                dtcSTitle = new System.Data.DataColumn();
                dtcSTitle.DataType = Type.GetType("System.String");
                dtcSTitle.ColumnName = "F4";
                SettingsTable.Columns.Add(dtcSTitle);

                dtcSTitle = new System.Data.DataColumn();
                dtcSTitle.DataType = Type.GetType("System.String");
                dtcSTitle.ColumnName = "F5";
                SettingsTable.Columns.Add(dtcSTitle);

                dtcSTitle = new System.Data.DataColumn();
                dtcSTitle.DataType = Type.GetType("System.String");
                dtcSTitle.ColumnName = "F6";
                SettingsTable.Columns.Add(dtcSTitle);

                dtcSTitle = new System.Data.DataColumn();
                dtcSTitle.DataType = Type.GetType("System.String");
                dtcSTitle.ColumnName = "F7";
                SettingsTable.Columns.Add(dtcSTitle);

                dtcSTitle = new System.Data.DataColumn();
                dtcSTitle.DataType = Type.GetType("System.String");
                dtcSTitle.ColumnName = "F8";
                SettingsTable.Columns.Add(dtcSTitle);

                dtcSTitle = new System.Data.DataColumn();
                dtcSTitle.DataType = Type.GetType("System.String");
                dtcSTitle.ColumnName = "F9";
                SettingsTable.Columns.Add(dtcSTitle);

                dtcSTitle = new System.Data.DataColumn();
                dtcSTitle.DataType = Type.GetType("System.String");
                dtcSTitle.ColumnName = "F10";
                SettingsTable.Columns.Add(dtcSTitle);

                dtcSTitle = new System.Data.DataColumn();
                dtcSTitle.DataType = Type.GetType("System.String");
                dtcSTitle.ColumnName = "F11";
                SettingsTable.Columns.Add(dtcSTitle);
                var QuerySet = new System.Data.DataSet();
                QuerySet.ReadXml(GlobModl.TempDir + "\\MTA000" + ".dat");
                foreach (System.Data.DataRow Row1 in QuerySet.Tables[0].Rows)
                {
                    // These emptiness tests are untrimmed, so a SID or ID of spaces passes here,
                    // while the duplicate scan below compares trimmed IDs.
                    if (Row1["SID"].ToString() != string.Empty & Row1["ID"].ToString() != string.Empty)
                    {
                        bool matchfound = false;
                        foreach (System.Data.DataRow row in SettingsTable.Rows)
                        {
                            if (row["ID"].ToString().Trim() == Row1["ID"].ToString().Trim())
                            {
                                matchfound = true;
                                break;
                            }
                        }

                        if (matchfound == false)
                        {
                            // These values start empty for each new ID. ReferenceRange1,
                            // ReferenceRange2, GraphMax and GraphMin then carry over from one band
                            // row to the next in the second loop.
                            string SID = Row1["SID"].ToString();
                            string ID = string.Empty;
                            string BaseUnits = string.Empty;
                            string ReferenceRange1 = string.Empty;
                            string ReferenceRange2 = string.Empty;
                            string GraphMax = string.Empty;
                            string GraphMin = string.Empty;
                            string Age = string.Empty;
                            System.Data.DataTable SIDTable = SIDtable(SID);
                            // AgeSort is a numeric key, so an Age of 9 sorts before 12, which a
                            // text sort of Age would not do. Rows with no Age get 0 and come first
                            // within their sex.
                            SIDTable.Columns.Add("AgeSort", typeof(double), "IIF(Len(Age) = 0, 0, Convert(Age, 'System.Double'))");
                            var DView = SIDTable.DefaultView;
                            // The sort is by Sex and then Age as a number, so within each sex the
                            // ages run upward. The loop below relies on that order to turn each row's Age
                            // into the upper end of a band.
                            DView.Sort = "Sex, AgeSort";
                            // ToTable copies the rows in view order, so both loops below see the
                            // sorted order, not the file order.
                            SIDTable = DView.ToTable();
                            foreach (System.Data.DataRow Row2 in SIDTable.Rows)
                            {
                                // BaseUnits comes from column 11 of the first sorted row that has
                                // a value there, and it serves every band of this ID.
                                if (BaseUnits == "")
                                {
                                    BaseUnits = Row2[11].ToString();
                                }

                                if (ID == "")
                                {
                                    ID = Row1["ID"].ToString();
                                }

                                // Each row with an Age gets in its F5 column the Age of the
                                // previous such row, as the lower end of its band. For ages 12, 18
                                // and 120 within one sex, that gives 0, 12 and 18. The lower end
                                // resets to 0 only when the previous Age is greater, as when the
                                // next sex starts at a lower age. Rows with no Age keep their own
                                // F5 and do not move the running Age.
                                if (Row2["Age"].ToString() != string.Empty)
                                {
                                    if (Age != string.Empty)
                                    {
                                        if (Conversions.ToInteger(Age) > Conversions.ToInteger(Row2["Age"].ToString()))
                                        {
                                            Age = "0";
                                        }

                                        Row2["F5"] = Age;
                                    }
                                    else
                                    {
                                        Row2["F5"] = "0";
                                    }

                                    Age = Row2["Age"].ToString();
                                }

                                // Smoker codes 1 and 0 become Yes and No, and any other value,
                                // blank included, becomes an empty string.
                                Row2["Smoker"] = Interaction.IIf(Row2["Smoker"].ToString() == "1", "Yes", Interaction.IIf(Row2["Smoker"].ToString() == "0", "No", "")).ToString();
                            }

                            foreach (System.Data.DataRow Row2 in SIDTable.Rows)
                            {
                                // In the Settings row, F1 is the lower age from the first loop and
                                // F2 is the row's own Age as the upper one. F3 and F4 hold sex and
                                // smoker text, F5 and F6 columns 9 and 10 as read, and F7 the base
                                // units.
                                var newrow = SettingsTable.NewRow();
                                newrow["ID"] = ID;
                                newrow["F1"] = Row2["F5"];
                                newrow["F2"] = Row2["Age"];
                                newrow["F3"] = Row2["Sex"];
                                newrow["F4"] = Row2["Smoker"];
                                newrow["F5"] = Row2[9];
                                newrow["F6"] = Row2[10];
                                newrow["F7"] = BaseUnits;
                                try
                                {
                                    // The units and factor are settled on the first band row and
                                    // reused for the rest of the ID; if ReferenceRange1 is still
                                    // empty afterwards, this runs again on the next row. F16 is
                                    // kept as stored, while F17 is decrypted into the factor. When
                                    // F16 decrypts to empty, UnitsTable is queried with the
                                    // decrypted base units.
                                    if (ReferenceRange1 == "")
                                    {
                                        ReferenceRange1 = Row2["F16"].ToString().Trim();
                                        ReferenceRange2 = Decrypt(Row2["F17"].ToString(), GlobModl.CryptPassword, "1");
                                        if (Decrypt(ReferenceRange1, GlobModl.CryptPassword, "1") == "")
                                        {
                                            System.Data.DataTable UnitTable = UnitsTable(Decrypt(BaseUnits, GlobModl.CryptPassword, "1"));
                                            // With no UnitsTable rows, the values read from F16
                                            // and F17 stay.
                                            if (UnitTable.Rows.Count > 0)
                                            {
                                                // A units column of --- or blank falls back to the
                                                // base units with factor 1. Otherwise column 2 is
                                                // encrypted into ReferenceRange1 and column 3
                                                // becomes the factor.
                                                if (UnitTable.Rows[0][2].ToString() == "---" | UnitTable.Rows[0][2].ToString() == "")
                                                {
                                                    ReferenceRange1 = BaseUnits;
                                                    ReferenceRange2 = "1";
                                                }
                                                else
                                                {
                                                    ReferenceRange1 = Encrypt(UnitTable.Rows[0][2].ToString(), GlobModl.CryptPassword, "1");
                                                    ReferenceRange2 = UnitTable.Rows[0][3].ToString();
                                                }
                                            }
                                        }
                                    }

                                    // With factor 1, columns 9 and 10 are copied still encrypted.
                                    // Otherwise they are decrypted, scaled and encrypted again, so
                                    // F8 and F9 hold encrypted text either way.
                                    if (ReferenceRange2 == "1")
                                    {
                                        GraphMax = Row2[9].ToString();
                                        GraphMin = Row2[10].ToString();
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // A limit that doesn't decrypt to a number counts as 0
                                            // rather than dropping the row.
                                            double decMax = default, decMin = default;
                                            try
                                            {
                                                decMax = Conversions.ToDouble(Decrypt(Row2[9].ToString(), GlobModl.CryptPassword, "1"));
                                            }
                                            catch (Exception ex)
                                            {
                                                decMax = 0;
                                            }

                                            try
                                            {
                                                decMin = Conversions.ToDouble(Decrypt(Row2[10].ToString(), GlobModl.CryptPassword, "1"));
                                            }
                                            catch (Exception ex)
                                            {
                                                decMin = 0;
                                            }

                                            // A blank factor is taken as 1, so the limits pass
                                            // through unscaled.
                                            if (ReferenceRange2.Trim() == "")
                                            {
                                                ReferenceRange2 = "1";
                                            }

                                            // For example, a maximum that decrypts to 5.5 with
                                            // factor 18 gives 99, rounded to three places. A
                                            // factor that isn't numeric throws here, and the empty
                                            // catch then leaves GraphMax and GraphMin as they were
                                            // for the previous band row, or empty on the first.
                                            GraphMax = Encrypt(Conversions.ToString(Math.Round(decMax * Conversions.ToDouble(ReferenceRange2), 3)), GlobModl.CryptPassword, "1");
                                            GraphMin = Encrypt(Conversions.ToString(Math.Round(decMin * Conversions.ToDouble(ReferenceRange2), 3)), GlobModl.CryptPassword, "1");
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                }

                                newrow["F8"] = GraphMax;
                                newrow["F9"] = GraphMin;
                                // ReferenceRange1 is in encrypted form in every branch above,
                                // while ReferenceRange2 is stored as plain text.
                                newrow["F10"] = ReferenceRange1;
                                newrow["F11"] = ReferenceRange2;
                                SettingsTable.Rows.Add(newrow);
                            }
                        }
                    }
                }

                try
                {
                    // Failure to delete, as when there is no file yet, is ignored, so WriteXml
                    // still writes the new file.
                    Microsoft.VisualBasic.FileSystem.Kill(GlobModl.TempDir + "\\Settings.dat");
                }
                catch (Exception ex)
                {
                }

                SettingsTable.WriteXml(GlobModl.TempDir + "\\Settings.dat");
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sorts Value for ID against its reference rows: -1 when Val is below the F5 value, 1 when
        /// it is above the F6 value, and 0 when it lies between them or nothing decides.
        /// GlobModl.ReferenceRange is set to "F5 - F6" of the row last parsed, or emptied when the
        /// values were compared as text. A failure outside the per-row handling, including
        /// RefRangesTable returning null, gives 0.
        /// </summary>
        public int ParameterValueState(string ID, string Value, DateTime DOB, string Sex, string Smoker)
        {
            try
            {
                // A blank smoker status counts as No, so it can match rows whose F4 is No.
                if (Smoker.Trim() == string.Empty)
                {
                    Smoker = "No";
                }

                var RefRanges = RefRangesTable(ID);
                // A single row applies to everyone, with no age, sex or smoker test. For F5 3.5
                // and F6 5, a Value of 6.2 gives 1, 3 gives -1 and 4 gives 0.
                if (RefRanges.Rows.Count == 1)
                {
                    double Max, Min, Val;
                    try
                    {
                        Max = Conversions.ToDouble(RefRanges.Rows[0]["F5"].ToString());
                        Min = Conversions.ToDouble(RefRanges.Rows[0]["F6"].ToString());
                        Val = Conversions.ToDouble(Value);
                        GlobModl.ReferenceRange = Conversions.ToString(Max) + " - " + Conversions.ToString(Min);
                        if (Val < Max)
                            return -1;
                        if (Val > Min)
                            return 1;
                        return 0;
                    }
                    catch (Exception ex)
                    {
                        // When F5, F6 or Value isn't numeric, they are compared as text,
                        // case-sensitively. If Value is found inside F6, the result is 1, or 0
                        // when it is also found inside F5.
                        GlobModl.ReferenceRange = string.Empty;
                        if (Microsoft.VisualBasic.Strings.InStr(RefRanges.Rows[0]["F6"].ToString(), Value, CompareMethod.Binary) > 0)
                        {
                            if (Microsoft.VisualBasic.Strings.InStr(RefRanges.Rows[0]["F5"].ToString(), Value, CompareMethod.Binary) > 0)
                            {
                                return 0;
                            }

                            return 1;
                        }

                        // Otherwise a Value of Positive gives 1, or Negative when the ID is 202,
                        // and ID 115 never gives 1 on this path.
                        if (Value == (RefRanges.Rows[0]["ID"].ToString() == "202" ? "Negative" : "Positive") & RefRanges.Rows[0]["ID"].ToString() != "115")
                        {
                            return 1;
                        }

                        return 0;
                    }
                }

                // With several rows, or none, each row is checked in table order and the first
                // whose filters all pass decides. With no rows, ReferenceRange keeps whatever an
                // earlier call left in it.
                int PatientAge = Age(DOB);
                foreach (System.Data.DataRow Row in RefRanges.Rows)
                {
                    try
                    {
                        double Max, Min, Val;
                        bool intAge, blnSex, blnSmoker;
                        Max = Conversions.ToDouble(Row["F5"].ToString());
                        Min = Conversions.ToDouble(Row["F6"].ToString());
                        Val = Conversions.ToDouble(Value);
                        intAge = true;
                        blnSex = true;
                        blnSmoker = true;
                        // This is set before the filters, so when no row matches, ReferenceRange
                        // holds the range of the last numeric row tried.
                        GlobModl.ReferenceRange = Conversions.ToString(Max) + " - " + Conversions.ToString(Min);
                        // A row whose age limits aren't integers throws here and is skipped by the
                        // empty catch.
                        try
                        {
                            // An F2 of blank or 0 means no age limit. Otherwise the age from
                            // Age(DOB) must lie between F1 and F2 inclusive, so for 18 to 65 a
                            // patient of 65 passes and 66 does not.
                            if (Row["F2"].ToString().Trim() != "" & Row["F2"].ToString().Trim() != "0")
                            {
                                if (PatientAge >= Conversions.ToInteger(Row["F1"].ToString()) & PatientAge <= Conversions.ToInteger(Row["F2"].ToString()))
                                {
                                    intAge = true;
                                }
                                else
                                {
                                    intAge = false;
                                }
                            }

                            // Sex and smoker are compared untrimmed and case-sensitively, and a
                            // blank F3 or F4 matches anyone.
                            if (Row["F3"].ToString().Trim() != "")
                            {
                                if (Sex == Row["F3"].ToString())
                                {
                                    blnSex = true;
                                }
                                else
                                {
                                    blnSex = false;
                                }
                            }

                            if (Row["F4"].ToString().Trim() != "")
                            {
                                if (Smoker == Row["F4"].ToString())
                                {
                                    blnSmoker = true;
                                }
                                else
                                {
                                    blnSmoker = false;
                                }
                            }

                            if (intAge & blnSex & blnSmoker)
                            {
                                if (Val < Max)
                                    return -1;
                                if (Val > Min)
                                    return 1;
                                return 0;
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                        // For a row with non-numeric limits or Value, the result is 1 only when F6
                        // equals Value after trimming. Otherwise the next row is tried.
                        GlobModl.ReferenceRange = string.Empty;
                        if (Row["F6"].ToString().Trim() == Value.Trim())
                        {
                            return 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return 0;
        }

        /// <summary>
        /// Opens the test editor for the selected test of the current patient, then refreshes both
        /// grids from it. Pending patient changes are saved through UpdatePatients first when
        /// GlobModl.SetUpdated is set.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (GlobModl.SetUpdated)
            {
                UpdatePatients();
            }

            // Nothing is edited when no test row is selected.
            if (DataGridView2.SelectedRows.Count == 0)
            {
                return;
            }

            int rowno = DataGridView2.SelectedRows[0].Index;
            dynamic TheTest;
            // TheTest is dynamic so that frmFastTest and frmTest can share the calls below, which
            // need ID, ShowDialog and PatientRow on either form. Only frmFastTest gets AddNew set
            // to false.
            if (GlobModl.FastTestEditForm)
            {
                TheTest = new frmFastTest();
                TheTest.AddNew = false;
            }
            else
            {
                TheTest = new frmTest();
            }

            try
            {
                // This is the same fallback as in btnCharts_Click: the current row's ID, then the
                // first row's, then none.
                TheTest.ID = DataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();
            }
            catch (Exception ex)
            {
                try
                {
                    TheTest.ID = DataGridView1.Rows[0].Cells[0].Value.ToString().Trim();
                }
                catch (Exception ex1)
                {
                }
            }

            // The selected test's first cell is rewritten through ConvertDateTimeByCulture as
            // short date plus short time. This is the form the reselect loop compares against, and
            // the short time drops seconds.
            GlobModl.TestDateTime = DataGridView2.Rows[rowno].Cells[0].Value.ToString().Trim();
            var DT = ConvertDateTimeByCulture(GlobModl.TestDateTime);
            GlobModl.TestDateTime = DT.ToShortDateString() + " " + ConvertDateTimeByCulture(GlobModl.TestDateTime).ToShortTimeString();
            TheTest.ShowDialog();
            CopyPatientRow(TheTest);

            TheTest = null;
            // Rebuilding the tests grid loses the selection. The loop finds the row whose first
            // column formats to GlobModl.TestDateTime as it stands after the dialog, then selects
            // and scrolls to it. Two tests in the same minute format alike, and the first one
            // wins. A row whose first column isn't a DateTime fails the cast and is skipped.
            PopulateTestsDataGridView();
            var Grd = DataGridView2;
            // Row 0 is deselected so that only the found row ends up selected.
            Grd.Rows[0].Selected = false;
            int row2 = default;
            int loopTo2 = Grd.RowCount - 1;
            for (row2 = 0; row2 <= loopTo2; row2++)
            {
                try
                {
                    System.Data.DataRowView Row = ((dynamic)Grd.DataSource)[row2];
                    if (((DateTime)Row[0]).ToShortDateString() + " " + ((DateTime)Row[0]).ToShortTimeString() == GlobModl.TestDateTime)
                    {
                        Grd.Rows[row2].Selected = true;
                        Grd.FirstDisplayedScrollingRowIndex = row2;
                        break;
                    }
                }
                catch (Exception ex)
                {
                }
            }

            Grd = null;
        }

        // The test form's PatientRow, which its Patient button may have changed, goes back into
        // the patients grid.
        private void CopyPatientRow(dynamic TheTest)
        {
            // The scan compares the first column of each data source row with TheTest.ID, then
            // writes cells by the same index in DataGridView1.Rows. This relies on grid row order
            // matching data source order, and on PatientRow's column order matching the grid's.
            // Column 0, the ID, is never overwritten. An error on a row is ignored and the scan
            // goes on.
            int col = default;
            int loopTo = DataGridView1.RowCount - 1;
            for (col = 0; col <= loopTo; col++)
            {
                try
                {
                    System.Data.DataRowView row = ((dynamic)DataGridView1.DataSource)[col];
                    if (row[0].ToString() == TheTest.ID)
                    {
                        int M1 = 1;
                        int M2 = TheTest.PatientRow.Table.Columns.Count - 1;
                        var loopTo1 = M2;
                        for (int c = M1; c <= loopTo1; c++)
                        {
                            var PatientValue = TheTest.PatientRow[c];
                            DataGridView1.Rows[col].Cells[c].Value = PatientValue.ToString();
                        }

                        break;
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void DataGridView2_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the tests grid takes the same edit path as the Edit button.
            btnEdit.PerformClick();
        }
    }
}
