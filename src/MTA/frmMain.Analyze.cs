using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Opens the analysis of a patient's test: every disorder, shipped or the user's own, gets
        /// one point for each of its expected results (Low, High, Normal, Positive, Negative) that
        /// the test shows and one for each of its symptoms that the patient has; those with points
        /// are listed heaviest first. With "All" the form opens as the alphabetical index.
        /// </summary>
        public void Analyze(string id, string testDateTime)
        {
            try
            {
                var frm = new frmAnalyze();
                var tbl = new DataTable("Disorders");
                tbl.Columns.Add("ID", typeof(string));
                tbl.Columns.Add("Weight", typeof(int));
                tbl.Columns.Add("Name", typeof(string));
                tbl.Columns.Add("Description", typeof(string));
                tbl.Columns.Add("ICD9", typeof(string));
                tbl.Columns.Add("ICD10", typeof(string));
                frm.tblTests = new DataTable("Tests");
                frm.tblTests.Columns.Add("ID", typeof(string));
                frm.tblTests.Columns.Add("Value", typeof(string));
                frm.tblTests.Columns.Add("State", typeof(int));
                frm.tblSymptoms = new DataTable("Symptoms");
                frm.tblSymptoms.Columns.Add("F1", typeof(string));
                frm.tblSymptoms.Columns.Add("F2", typeof(string));
                frm.allDisorders = id == "All";

                var dsDisorders = new DataSet();
                dsDisorders.ReadXml(GlobModl.TempDir + @"\MTA002.dat");
                dsDisorders = frm.CombineDisordersWithExtentions(dsDisorders);
                var dsDisordersTests = new DataSet();
                dsDisordersTests.ReadXml(GlobModl.TempDir + @"\MTA003.dat");
                dsDisordersTests = frm.CombineDisordersTestsWithExtentions(dsDisordersTests);
                var dsDisordersSymptoms = new DataSet();
                dsDisordersSymptoms.ReadXml(GlobModl.TempDir + @"\MTA004.dat");
                dsDisordersSymptoms = frm.CombineDisordersSymptomsWithExtentions(dsDisordersSymptoms);

                if (frm.allDisorders)
                {
                    frm.Text = "All Disorders";
                }
                else
                {
                    ReadPatientTest(id, testDateTime, frm.tblTests, frm.tblSymptoms, frm);
                }

                foreach (DataRow drd in dsDisorders.Tables[0].Rows)
                {
                    string sID = drd["F0"].ToString().Trim();
                    int weight = 1;
                    if (!frm.allDisorders)
                    {
                        weight = 0;
                        foreach (DataRow drt in dsDisordersTests.Tables[0].Rows)
                        {
                            if (drt["F0"].ToString() == sID)
                            {
                                string level = Decrypt(drt["F4"].ToString(), GlobModl.CryptPassword, sID).Trim();
                                foreach (DataRow test in frm.tblTests.Rows)
                                {
                                    if (test["ID"].ToString() == drt["F1"].ToString().Trim() && ResultMatches(level, Conversions.ToInteger(test["State"])))
                                        weight = weight + 1;
                                }
                            }
                        }
                        foreach (DataRow drs in dsDisordersSymptoms.Tables[0].Rows)
                        {
                            if (drs["F0"].ToString() == sID)
                            {
                                string symptom = Decrypt(drs["F2"].ToString(), GlobModl.CryptPassword, "1").Trim();
                                foreach (DataRow sym in frm.tblSymptoms.Rows)
                                {
                                    if (Strings.StrComp(sym["F2"].ToString().Trim(), symptom, CompareMethod.Text) == 0)
                                        weight = weight + 1;
                                }
                            }
                        }
                        if (weight == 0)
                            continue;
                    }
                    var dr = tbl.NewRow();
                    dr["ID"] = sID;
                    dr["Weight"] = weight;
                    dr["Name"] = Decrypt(drd["F1"].ToString(), Strings.StrReverse(GlobModl.CryptPassword), sID);
                    dr["Description"] = Decrypt(drd["F2"].ToString(), GlobModl.CryptPassword, sID);
                    dr["ICD9"] = Decrypt(drd["F3"].ToString(), Strings.StrReverse(GlobModl.CryptPassword), sID);
                    dr["ICD10"] = Decrypt(drd["F4"].ToString(), GlobModl.CryptPassword, sID);
                    tbl.Rows.Add(dr);
                }
                frm.tblDisorders = tbl;
                frm.Show();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.Message, GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }
        }

        // The test of that date from the patient's files: each value graded against the
        // patient's reference range, and the symptoms as frmTest saves them.
        private void ReadPatientTest(string id, string testDateTime, DataTable tblTests, DataTable tblSymptoms, Form frm)
        {
            DateTime dob = DateAndTime.Now;
            string sex = string.Empty;
            string smoker = string.Empty;
            var dsPatients = new DataSet();
            dsPatients.ReadXml(GlobModl.TempDir + @"\Patients.xml");
            foreach (DataRow patient in dsPatients.Tables[0].Rows)
            {
                if (patient["ID"].ToString() == id)
                {
                    try
                    {
                        dob = ConvertDateTimeByCulture(patient["DOB"].ToString());
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    sex = patient["Sex"].ToString().Trim();
                    smoker = patient["Smoker"].ToString().Trim();
                    frm.Text = "Analysis of " + patient["FirstName"].ToString() + " " + patient["LastName"].ToString() + "'s Test of " + testDateTime;
                    break;
                }
            }
            var dsTests = new DataSet();
            dsTests.ReadXml(GlobModl.TempDir + @"\" + id + ".xml");
            foreach (DataRow test in dsTests.Tables[0].Rows)
            {
                if (!SameTestDate(test["Date"].ToString(), testDateTime))
                    continue;
                foreach (DataColumn col in dsTests.Tables[0].Columns)
                {
                    string value = test[col].ToString();
                    if (Strings.InStr(value, "|") > 0)
                        value = Strings.Mid(value, 1, Strings.InStr(value, "|") - 1);
                    if (col.ColumnName == "Date" || value.Trim() == string.Empty)
                        continue;
                    string procId = Strings.Mid(col.ColumnName, 2);
                    var dr = tblTests.NewRow();
                    dr["ID"] = procId;
                    dr["Value"] = value.Trim();
                    dr["State"] = ParameterValueState(procId, value.Trim(), dob, sex, smoker);
                    tblTests.Rows.Add(dr);
                }
                break;
            }
            try
            {
                var dsSymptoms = new DataSet();
                dsSymptoms.ReadXml(GlobModl.TempDir + @"\" + id + "S.xml");
                foreach (DataRow sym in dsSymptoms.Tables[0].Rows)
                {
                    if (SameTestDate(sym["Date"].ToString(), testDateTime) && sym["F1"].ToString() != string.Empty)
                    {
                        var dr = tblSymptoms.NewRow();
                        dr["F1"] = Decrypt(sym["F1"].ToString(), My.MyProject.Forms.frmFastTest.Name, "S");
                        dr["F2"] = Decrypt(sym["F2"].ToString(), My.MyProject.Forms.frmFastTest.Name, "S");
                        tblSymptoms.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private bool SameTestDate(string stored, string testDateTime)
        {
            if (stored == testDateTime)
                return true;
            try
            {
                DateTime dt = ConvertDateTimeByCulture(stored);
                return dt.ToShortDateString() + " " + dt.ToShortTimeString() == testDateTime;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return false;
            }
        }

        // The state is ParameterValueState's: -1 low, 0 in range (or negative), 1 high (or
        // positive).
        internal static bool ResultMatches(string level, int state)
        {
            switch (level)
            {
                case "Low":
                    return state < 0;
                case "High":
                case "Positive":
                    return state > 0;
                case "Normal":
                    return state == 0;
                case "Negative":
                    return state <= 0;
                default:
                    return false;
            }
        }
    }
}
