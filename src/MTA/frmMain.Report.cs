using System;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Writes the report of the patient's test dated testDateTime to TempDir\Report.htm, as
        /// the Analyze Report and Laboratory settings say, and shows it in frmReport.
        /// </summary>
        public void Report(string id, string testDateTime)
        {
            try
            {
                string path = GlobModl.TempDir + @"\Report.htm";
                System.IO.File.WriteAllText(path, ReportHtml(id, testDateTime), Encoding.UTF8);
                var f = new frmReport();
                f.Text = GlobModl.shortAppName + " Test Report";
                f.htmlUrl = path;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message);
                ProjectData.ClearProjectError();
            }
        }

        internal string ReportHtml(string id, string testDateTime)
        {
            var h = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>Test Report</title></head><body>\r\n");
            if (!GlobModl.DoNotShowLaboratoryLogo & GlobModl.strLabLogoPath.Trim() != "")
                h.Append("<img src=\"" + WebUtility.HtmlEncode(GlobModl.strLabLogoPath) + "\">\r\n");
            if (!GlobModl.DoNotShowLaboratoryName & GlobModl.strLabTitle.Trim() != "")
                h.Append("<h1>" + Enc(GlobModl.strLabTitle) + "</h1>\r\n");
            h.Append("<h2>Test Report</h2>\r\n");

            // The patient's row gives the name and the age, sex and smoker status that choose the
            // reference ranges.
            var dsPatient = new DataSet();
            dsPatient.ReadXml(GlobModl.TempDir + @"\Patients.xml");
            DataRow patient = null;
            foreach (DataRow dr in dsPatient.Tables[0].Rows)
            {
                if (dr["ID"].ToString().Trim() == id.Trim())
                {
                    patient = dr;
                    break;
                }
            }
            DateTime dob = default;
            try
            {
                dob = ConvertDateTimeByCulture(patient["DOB"].ToString().Trim());
            }
            catch (Exception ex)
            {
            }
            string sex = Field(patient, "Sex");
            string smoker = Field(patient, "Smoker");
            if (!GlobModl.DoNotShowPatientData)
            {
                h.Append("<p>");
                string[,] lines = { { "Patient", Field(patient, "LastName") + ", " + Field(patient, "FirstName") + " " + Field(patient, "MI") }, { "Patient ID", Field(patient, "PatientID") }, { "Date of Birth", Field(patient, "DOB") }, { "Sex", sex }, { "Smoker", smoker }, { "Address", Strings.Trim(Field(patient, "Address") + " " + Field(patient, "City") + " " + Field(patient, "State") + " " + Field(patient, "ZIP")) }, { "Phone", Field(patient, "Phone") } };
                for (int i = 0; i < lines.GetLength(0); i++)
                {
                    // Fields the patient's record leaves empty are not listed.
                    if (lines[i, 1] != "")
                        h.Append("<b>" + lines[i, 0] + ":</b> " + Enc(lines[i, 1]) + "<br>\r\n");
                }
                h.Append("</p>\r\n");
            }

            // The test of that date, found by its text or, written another way, by its time.
            var dsTests = new DataSet();
            dsTests.ReadXml(GlobModl.TempDir + @"\" + id + ".xml");
            DataRow test = null;
            foreach (DataRow dr in dsTests.Tables[0].Rows)
            {
                try
                {
                    if (dr["Date"].ToString().Trim() == testDateTime.Trim() || ConvertDateTimeByCulture(dr["Date"].ToString().Trim()) == ConvertDateTimeByCulture(testDateTime.Trim()))
                    {
                        test = dr;
                        break;
                    }
                }
                catch (Exception ex)
                {
                }
            }
            h.Append("<p><b>Test Date:</b> " + Enc(testDateTime) + "</p>\r\n");
            h.Append("<table border=\"1\" cellpadding=\"3\"><tr><th>Test</th><th>Result</th><th>Units</th>");
            if (!GlobModl.DoNotShowReferenceRanges)
                h.Append("<th>Reference Range</th>");
            h.Append("<th>Flag</th></tr>\r\n");

            // The catalogue's order gives the panels: a row with a SID and no ID names the panel
            // (F5) of the procedures whose SID begins with its SID and a dot.
            var dsPar = new DataSet();
            dsPar.ReadXml(GlobModl.TempDir + @"\MTA000.dat");
            var done = new System.Collections.Generic.List<string>();
            string panel = string.Empty, panelSID = string.Empty;
            foreach (DataRow dr in dsPar.Tables[0].Rows)
            {
                string sid = dr["SID"].ToString().Trim();
                string pid = dr["ID"].ToString().Trim();
                if (sid != "" & pid == "" & dr["F5"].ToString().Trim() != "")
                {
                    panelSID = sid;
                    panel = dr["F5"].ToString().Trim();
                    continue;
                }
                if (sid == "" | pid == "" | test == null || done.Contains(pid) || !test.Table.Columns.Contains("_" + pid))
                    continue;
                string value = test["_" + pid].ToString().Trim();
                if (Strings.InStr(value, "|", CompareMethod.Binary) > 0)
                    value = Strings.Mid(value, 1, Strings.InStr(value, "|", CompareMethod.Binary) - 1);
                if (value == "" | value == "0")
                    continue;
                done.Add(pid);
                if (panel != "" & !GlobModl.DoNotShowTestPanelName)
                {
                    if (Strings.InStr(sid, panelSID + ".", CompareMethod.Binary) == 1)
                        h.Append("<tr><td colspan=\"5\"><b>" + Enc(panel) + "</b></td></tr>\r\n");
                    panel = string.Empty;
                }

                // The state and the range of the patient's rule come from the same rules that
                // colour the tests grid.
                GlobModl.ReferenceRange = string.Empty;
                int state = ParameterValueState(pid, value, dob, sex, smoker);
                string range = GlobModl.ReferenceRange;
                string units = string.Empty;
                var refTable = RefRangesTable(pid);
                if (refTable != null && refTable.Rows.Count > 0)
                {
                    units = refTable.Rows[0]["F7"].ToString();
                    if (units == "Boolean" & pid != "115")
                    {
                        value = value == "-1" ? "Negative" : "Positive";
                        if (value == "Positive")
                            state = 1;
                    }
                    if (units == "Boolean" | units == "Combo" | units == "Value")
                        units = string.Empty;
                }
                string flag = state < 0 ? "<font color=\"blue\">Low</font>" : state > 0 ? "<font color=\"red\">High</font>" : "Normal";
                h.Append("<tr><td>" + Enc(Decrypt(dr[5].ToString(), GlobModl.CryptPassword, "1")) + "</td><td>" + Enc(value) + "</td><td>" + Enc(units) + "</td>");
                if (!GlobModl.DoNotShowReferenceRanges)
                    h.Append("<td>" + Enc(range) + "</td>");
                h.Append("<td>" + flag + "</td></tr>\r\n");

                // A low value has the explanation of F10, a high one that of F11.
                if (state != 0 & !GlobModl.DoNotShowTestResultExplanations)
                {
                    string explanation = string.Empty;
                    try
                    {
                        explanation = Decrypt(dr[state < 0 ? "F10" : "F11"].ToString(), GlobModl.CryptPassword, "1").Trim();
                    }
                    catch (Exception ex)
                    {
                    }
                    if (explanation != "")
                        h.Append("<tr><td colspan=\"5\"><i>" + Enc(explanation) + "</i></td></tr>\r\n");
                }
            }
            h.Append("</table></body></html>\r\n");
            return h.ToString();
        }

        private static string Field(DataRow row, string column)
        {
            try
            {
                return row[column].ToString().Trim();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private static string Enc(string text)
        {
            return WebUtility.HtmlEncode(text);
        }
    }
}
