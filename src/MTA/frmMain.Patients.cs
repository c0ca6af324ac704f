/*
 * Builds static HTML pages from disorder and symptom XML data, and loads, shows, rebuilds and
 * saves the patient list edited in DataGridView1. Create_HTMLs_from_Disorders_XML fills the
 * markers in template.htm once per disorder, then writes each page and a link list under htmls.
 * Patients are kept in Patients.xml under GlobModl.TempDir. ShowPatients reads that file into a
 * fresh DataSet bound through a BindingSource, and calls CreatePatientsXML to rewrite it from
 * resources when reading or binding fails. UpdatePatients copies the grid's bound rows into an
 * all-string table and overwrites the same file, and the two toolbar handlers trigger saving and
 * rebuilding.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace MTA
{
    public partial class frmMain
    {
        /// <summary>
        /// Walks the disorder rows in order and treats each row with an ID as the start of a page.
        /// The rows without an ID that follow it only add test names. A page is written when the
        /// next ID row or the end of the table is reached, so htmTemplate, fileName, keywords,
        /// title, testLinks and y carry across loop iterations.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Create_HTMLs_from_Disorders_XML()
        {
            // Both files are read from the working directory, and only the second table of each
            // DataSet, Tables[1], is used.
            var DisordersSet = new DataSet();
            DisordersSet.ReadXml("Disorders250.xml");
            var SymptomsSet = new DataSet();
            SymptomsSet.ReadXml("Symptoms250.xml");
            int i, x, y;
            int pos;
            string path, htmTemplate;
            string fileName = "";
            htmTemplate = "";
            string title, desc, testLinks;
            string keywords = "";
            testLinks = "";
            title = "";
            desc = "";
            path = "";
            x = 0;
            y = 0;
            // One file number serves every open in this method. That works only because each
            // FileOpen is closed before the next one.
            i = FileSystem.FreeFile();

            foreach (DataRow disorder in DisordersSet.Tables[1].Rows)
            {
                if (!Information.IsDBNull(disorder["ID"]))
                {
                    // The template is reloaded for each disorder because each page edits
                    // htmTemplate in place. The buffer is sized to the file length so that FileGet
                    // fills it with the whole file.
                    FileSystem.FileOpen(i, "template.htm", OpenMode.Binary);
                    htmTemplate = new string(' ', Conversions.ToInteger(FileSystem.FileLen("template.htm")));
                    FileSystem.FileGet(i, ref htmTemplate);
                    FileSystem.FileClose(i);
                    // Example: ID 42 named "Anemia (Iron), Mild". Spaces become "_", ")" is
                    // dropped, "(" and "," become "_", giving "Anemia__Iron__Mild". "__" then
                    // becomes "-", so the name is "00042_Anemia-Iron-Mild.htm".
                    fileName = Conversions.ToString(Conversions.ToInteger(disorder["ID"])).PadLeft(5, '0') +
                               "_" + Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.Replace(
                                     Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.Replace(disorder[1].ToString(), " ", "_", 1, -1, CompareMethod.Binary),
                               ")", "", 1, -1, CompareMethod.Binary), "(", "_", 1, -1, CompareMethod.Binary), ",", "_", 1, -1, CompareMethod.Binary),
                               "__", "-", 1, -1, CompareMethod.Binary), ";", "", 1, -1, CompareMethod.Binary), "'", "", 1, -1, CompareMethod.Binary) +
                               ".htm";
                    // title collects the words later put into the DESCRIPTION and KEYWORDS meta
                    // tags: the disorder name here, then symptom texts and test names.
                    title = disorder[1].ToString() + " ";
                    pos = Microsoft.VisualBasic.Strings.InStr(htmTemplate, "<title>", CompareMethod.Binary);
                    keywords = disorder[1].ToString();
                    // "<title>" is 7 characters. Keeping pos+8 characters keeps the tag and the
                    // two characters after it, and the name goes there. Nothing of the template is
                    // removed.
                    htmTemplate = Microsoft.VisualBasic.Strings.Mid(htmTemplate, 1, pos + 8) + keywords + Microsoft.VisualBasic.Strings.Mid(htmTemplate, pos + 9);
                    pos = Microsoft.VisualBasic.Strings.InStr(htmTemplate, "_HealthCondition_", CompareMethod.Binary);
                    // "_HealthCondition_" is 17 characters. Keeping pos-1 characters and resuming
                    // at pos+17 swaps the marker for the name. The same pattern, with each
                    // marker's own length, is used for every marker below, so each marker must be
                    // in the template.
                    htmTemplate = Microsoft.VisualBasic.Strings.Mid(htmTemplate, 1, pos - 1) + disorder[1].ToString() +
                                  Microsoft.VisualBasic.Strings.Mid(htmTemplate, pos + 17);
                    if (!Information.IsDBNull(disorder["Description"]))
                    {
                        // path is reused as a scratch string. Here it holds the description with
                        // slashes and em and en dashes turned into hyphens, and curly apostrophes
                        // into plain ones. When Description is null, the _Description_ marker
                        // stays in the page.
                        path = Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.Replace(
                            Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.Replace(disorder["Description"].ToString(), "/", "-", 1, -1,
                                    CompareMethod.Binary), "—", "-", 1, -1, CompareMethod.Binary),
                            "–", "-", 1, -1, CompareMethod.Binary),
                            "’", "'", 1, -1, CompareMethod.Binary);
                        pos = Microsoft.VisualBasic.Strings.InStr(htmTemplate, "_Description_", CompareMethod.Binary);
                        htmTemplate = Microsoft.VisualBasic.Strings.Mid(htmTemplate, 1, pos - 1) + path + Microsoft.VisualBasic.Strings.Mid(htmTemplate, pos + 13);
                    }

                    if (!Information.IsDBNull(disorder["SymptomIDs"]))
                    {
                        // SymptomIDs is a semicolon list. Each ID is matched case-sensitively
                        // against column 1 of the symptoms table, and the first match adds a
                        // bulleted line with column 2's text. IDs without a match add nothing, and
                        // a repeated ID is listed twice.
                        string[] IDs = Microsoft.VisualBasic.Strings.Split(disorder["SymptomIDs"].ToString(), ";", -1, CompareMethod.Binary);
                        path = string.Empty;
                        foreach (string ID in IDs)
                        {
                            foreach (DataRow Symptom in SymptomsSet.Tables[1].Rows)
                            {
                                if (Operators.CompareString(Symptom[1].ToString(), ID, false) == 0)
                                {
                                    path = path +
                                           "<IMG src='http://www.healthsite.example/images/bult.gif' border=0 /><IMG src='http://www.healthsite.example/images/spacer.gif' width=3 border=0 />" +
                                           Symptom[2].ToString() + "<br>";
                                    title = title + Symptom[2].ToString() + " ";
                                    break;
                                }
                            }
                        }

                        // "_Symptoms_" is 10 characters. When SymptomIDs is null, this marker is
                        // left untouched.
                        pos = Microsoft.VisualBasic.Strings.InStr(htmTemplate, "_Symptoms_", CompareMethod.Binary);
                        htmTemplate = Microsoft.VisualBasic.Strings.Mid(htmTemplate, 1, pos - 1) + path + Microsoft.VisualBasic.Strings.Mid(htmTemplate, pos + 10);
                    }
                }

                // Runs for every row, with or without an ID. The search text matches how an entry
                // ends in testLinks, so a test name already on this page is skipped. A null
                // TestName yields an empty string.
                if (Microsoft.VisualBasic.Strings.InStr(testLinks, "/>" + disorder["TestName"].ToString() + "<br>",
                        CompareMethod.Binary) == 0)
                {
                    // y caps a page at ten tests. It is reset to 0 when the page is written.
                    if (y < 10)
                    {
                        testLinks = testLinks +
                                    "<IMG src='http://www.healthsite.example/images/bult.gif' border=0 /><IMG src='http://www.healthsite.example/images/spacer.gif' width=3 border=0 />" +
                                    disorder["TestName"].ToString() + "<br>";
                        title = title + disorder["TestName"] + " ";
                        y += 1;
                    }
                }

                x += 1;

                // x now points at the next row. Moving past the last row both flushes the page and
                // ends the loop, so every row, the final one included, is read as the loop
                // variable.
                if (x == DisordersSet.Tables[1].Rows.Count ||
                    !Information.IsDBNull(DisordersSet.Tables[1].Rows[x]["ID"]))
                {
                    // "_Tests_" is 7 characters. The test list is followed by a fixed italic line
                    // naming GlobModl.curAppName.
                    pos = Microsoft.VisualBasic.Strings.InStr(htmTemplate, "_Tests_", CompareMethod.Binary);
                    htmTemplate = Microsoft.VisualBasic.Strings.Mid(htmTemplate, 1, pos - 1) + testLinks + "<i>" + GlobModl.curAppName +
                                  " provides with more lab test procedures</i>..." + Microsoft.VisualBasic.Strings.Mid(htmTemplate, pos + 7);
                    testLinks = "";
                    // Example: "Anemia Fatigue the Blood Count " trims to "Anemia Fatigue the
                    // Blood Count" and loses "the ". Matching is case-sensitive and also hits
                    // inside words, so "breathe x" also loses "the ".
                    title = Microsoft.VisualBasic.Strings.Replace(
                        Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.Trim(title), "the ", "", 1, -1, CompareMethod.Binary),
                            "when ", "", 1, -1, CompareMethod.Binary),
                        "if ", "", 1, -1, CompareMethod.Binary);
                    // The DESCRIPTION marker is 23 characters long, ending in the opening quote.
                    // Keeping pos+22 characters ends right after that quote, so the text lands
                    // inside the attribute value.
                    pos = Microsoft.VisualBasic.Strings.InStr(htmTemplate, "\"DESCRIPTION\" content=\"", CompareMethod.Binary);
                    htmTemplate = Microsoft.VisualBasic.Strings.Mid(htmTemplate, 1, pos + 22) + title + Microsoft.VisualBasic.Strings.Mid(htmTemplate, pos + 23);
                    // Builds keywords from title. Example: "Blood (CBC), Count" drops commas to
                    // give "Blood (CBC) Count", spaces become commas to give "Blood,(CBC),Count",
                    // and the parentheses are dropped to give "Blood,CBC,Count".
                    title = Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.Replace(Microsoft.VisualBasic.Strings.Replace(title, ",", "", 1, -1,
                                CompareMethod.Binary), " ", ",", 1, -1, CompareMethod.Binary),
                        "(", "", 1, -1, CompareMethod.Binary), ")", "", 1, -1, CompareMethod.Binary);
                    // This marker must have exactly four spaces before content=. It is then also
                    // 23 characters, so the same offsets apply.
                    pos = Microsoft.VisualBasic.Strings.InStr(htmTemplate, "\"KEYWORDS\"    content=\"", CompareMethod.Binary);
                    htmTemplate = Microsoft.VisualBasic.Strings.Mid(htmTemplate, 1, pos + 22) + title + Microsoft.VisualBasic.Strings.Mid(htmTemplate, pos + 23);
                    try
                    {
                        // The old page is deleted first because a Binary-mode FileOpen does not
                        // truncate an existing file, so a shorter page would keep the old file's
                        // tail. A missing file just ends in the empty catch. The htmls folder has
                        // to exist.
                        FileSystem.Kill(@"htmls\" + fileName);
                    }
                    catch (Exception ex)
                    {
                    }

                    FileSystem.FileOpen(i, @"htmls\" + fileName, OpenMode.Binary);
                    FileSystem.FilePut(i, htmTemplate);
                    FileSystem.FileClose(i);
                    // Adds one anchor per page, linking the file name under the site root with the
                    // disorder name as text. Entries are separated by a middle-dot entity and
                    // CRLF.
                    desc = desc + "<A href=\"http://healthsite.example/" + fileName + "\" style='color:grey'>" +
                           keywords + "</A> &#183;\r\n";
                    y = 0;
                    // Reaching the end of the table after writing the last page stops the loop
                    // here.
                    if (x == DisordersSet.Tables[1].Rows.Count)
                        break;
                }
            }

            // The accumulated link list is written once, after every page has been written.
            FileSystem.FileOpen(i, @"htmls\links.txt", OpenMode.Binary);
            FileSystem.FilePut(i, desc);
            FileSystem.FileClose(i);
        }

        /// <summary>
        /// Returns false at the first lowercase character. Digits, punctuation and an empty string
        /// count as upper, so "ABC1" and "" both return true. s must not be null.
        /// </summary>
        public static bool IsUpper(string s)
        {
            foreach (char c in s.ToCharArray())
            {
                if (char.IsLower(c))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the patient grid from Patients.xml on every call. The DataSet and BindingSource
        /// are new each time, so earlier bindings and any unsaved in-memory edits are dropped.
        /// </summary>
        private void ShowPatients()
        {
            var bdsPatients = new BindingSource();
            var xmlPatients = new DataSet();
            try
            {
                xmlPatients.ReadXml(GlobModl.TempDir + @"\Patients.xml");
            }
            catch (Exception ex)
            {
                // A failed read regenerates the file and reads once more. A second failure is not
                // caught here.
                CreatePatientsXML();
                xmlPatients.ReadXml(GlobModl.TempDir + @"\Patients.xml");
            }

            try
            {
                // A file that parses but yields no tables makes Tables[0] throw. The file is then
                // regenerated and read into the same DataSet before binding.
                bdsPatients.DataSource = xmlPatients.Tables[0];
            }
            catch (Exception ex)
            {
                CreatePatientsXML();
                xmlPatients.ReadXml(GlobModl.TempDir + @"\Patients.xml");
                bdsPatients.DataSource = xmlPatients.Tables[0];
            }

            BindingNavigator1.BindingSource = bdsPatients;
            {
                // With AutoGenerateColumns off, only the columns added below appear, whatever
                // columns the XML holds.
                DataGridView1.AutoGenerateColumns = false;
                DataGridView1.BackColor = System.Drawing.Color.Navy;
                DataGridView1.ForeColor = System.Drawing.Color.DarkSlateBlue;
                DataGridView1.Font = new System.Drawing.Font(DataGridView1.Font, System.Drawing.FontStyle.Bold);
                DataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
                DataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
                DataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
                DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                DataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenVertical;
                DataGridView1.GridColor = System.Drawing.SystemColors.ActiveBorder;
                DataGridView1.RowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
                DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Lavender;
                DataGridView1.RowHeadersVisible = false;
                DataGridView1.DataSource = bdsPatients;
                // The column order here is the order UpdatePatients saves by index. ID must stay
                // first, because column 0 is typed as int and hidden below.
                // Mono drops the rows with the columns but leaves the current cell on them, and
                // then fails leaving it: a second showing clears the current cell first. The new
                // rows open their first cell with an empty editor: it is cancelled, not committed.
                DataGridView1.CancelEdit();
                DataGridView1.CurrentCell = null;
                DataGridView1.Columns.Clear();
                var tbxID = new System.Windows.Forms.DataGridViewTextBoxColumn();
                {
                    ref var withBlock1 = ref tbxID;
                    withBlock1.Name = "ID";
                    withBlock1.DataPropertyName = "ID";
                    withBlock1.HeaderText = "";
                    // Mono refuses a width under the column's minimum where .NET uses the minimum.
                    withBlock1.Width = Math.Max(1, withBlock1.MinimumWidth);
                }

                DataGridView1.Columns.Add(tbxID);
                var tbxFN = new System.Windows.Forms.DataGridViewTextBoxColumn();
                {
                    ref var withBlock2 = ref tbxFN;
                    withBlock2.Name = "LastName";
                    withBlock2.DataPropertyName = "LastName";
                    withBlock2.HeaderText = "LastName";
                    withBlock2.Width = 150;
                }

                DataGridView1.Columns.Add(tbxFN);
                var tbxLN = new System.Windows.Forms.DataGridViewTextBoxColumn();
                {
                    ref var withBlock3 = ref tbxLN;
                    withBlock3.Name = "FirstName";
                    withBlock3.DataPropertyName = "FirstName";
                    withBlock3.HeaderText = "FirstName";
                    withBlock3.Width = 150;
                }

                DataGridView1.Columns.Add(tbxLN);
                var tbxMI = new System.Windows.Forms.DataGridViewTextBoxColumn();
                {
                    ref var withBlock4 = ref tbxMI;
                    withBlock4.Name = "MI";
                    withBlock4.DataPropertyName = "MI";
                    withBlock4.HeaderText = "MI";
                    withBlock4.Width = 30;
                }

                DataGridView1.Columns.Add(tbxMI);
                var tbxDOB = new MTA.DataGridViewColumns.DataGridViewDateTimePickerColumn();
                {
                    ref var withBlock5 = ref tbxDOB;
                    withBlock5.Name = "DOB";
                    withBlock5.DataPropertyName = "DOB";
                    withBlock5.HeaderText = "DOB";
                    withBlock5.Width = 85;
                    withBlock5.DateTimeDisplayFormat = MTA.DataGridViewColumns.DateTimeStencils.MMDDYYYY;
                }

                DataGridView1.Columns.Add(tbxDOB);
                var tbxAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
                {
                    ref var withBlock6 = ref tbxAddress;
                    withBlock6.Name = "Address";
                    withBlock6.DataPropertyName = "Address";
                    withBlock6.HeaderText = "Address";
                    withBlock6.Width = 80;
                    // Address through Phone follow GlobModl.ShowAdditionalPatientsFields, which
                    // ToolStripButton2_Click flips before calling this method again.
                    withBlock6.Visible = GlobModl.ShowAdditionalPatientsFields;
                }

                DataGridView1.Columns.Add(tbxAddress);
                var tbxCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
                {
                    ref var withBlock7 = ref tbxCity;
                    withBlock7.Name = "City";
                    withBlock7.DataPropertyName = "City";
                    withBlock7.HeaderText = "City";
                    withBlock7.Width = 80;
                    withBlock7.Visible = GlobModl.ShowAdditionalPatientsFields;
                }

                DataGridView1.Columns.Add(tbxCity);
                var tbxSt = new System.Windows.Forms.DataGridViewTextBoxColumn();
                {
                    ref var withBlock8 = ref tbxSt;
                    withBlock8.Name = "State";
                    withBlock8.DataPropertyName = "State";
                    withBlock8.HeaderText = "State";
                    withBlock8.Width = 40;
                    withBlock8.Visible = GlobModl.ShowAdditionalPatientsFields;
                }

                DataGridView1.Columns.Add(tbxSt);
                var tbxZIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
                {
                    ref var withBlock9 = ref tbxZIP;
                    withBlock9.Name = "ZIP";
                    withBlock9.DataPropertyName = "ZIP";
                    withBlock9.HeaderText = "ZIP";
                    withBlock9.Width = 50;
                    withBlock9.Visible = GlobModl.ShowAdditionalPatientsFields;
                }

                DataGridView1.Columns.Add(tbxZIP);
                var tbxPatientID = new System.Windows.Forms.DataGridViewTextBoxColumn();
                {
                    ref var withBlock10 = ref tbxPatientID;
                    withBlock10.Name = "PatientID";
                    withBlock10.DataPropertyName = "PatientID";
                    withBlock10.HeaderText = "Patient ID";
                    withBlock10.Width = 80;
                    withBlock10.Visible = GlobModl.ShowAdditionalPatientsFields;
                }

                DataGridView1.Columns.Add(tbxPatientID);
                var tbxPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
                {
                    ref var withBlock11 = ref tbxPhone;
                    withBlock11.Name = "Phone";
                    withBlock11.DataPropertyName = "Phone";
                    withBlock11.HeaderText = "Phone #";
                    withBlock11.Width = 90;
                    withBlock11.Visible = GlobModl.ShowAdditionalPatientsFields;
                }

                DataGridView1.Columns.Add(tbxPhone);
                var cbxSex = new System.Windows.Forms.DataGridViewComboBoxColumn();
                {
                    ref var withBlock12 = ref cbxSex;
                    withBlock12.Name = "Sex";
                    withBlock12.DataPropertyName = "Sex";
                    withBlock12.HeaderText = "Sex";
                    withBlock12.Width = 40;
                    // A stored value must match one of these items to display. The empty item lets
                    // blank fields show as blank.
                    withBlock12.Items.Add("");
                    withBlock12.Items.Add("F");
                    withBlock12.Items.Add("M");
                }

                DataGridView1.Columns.Add(cbxSex);
                var cbxSmoker = new System.Windows.Forms.DataGridViewComboBoxColumn();
                {
                    ref var withBlock13 = ref cbxSmoker;
                    withBlock13.Name = "Smoker";
                    withBlock13.DataPropertyName = "Smoker";
                    withBlock13.HeaderText = "Smoker";
                    withBlock13.Width = 60;
                    withBlock13.Items.Add("");
                    withBlock13.Items.Add("Yes");
                    withBlock13.Items.Add("No");
                }

                DataGridView1.Columns.Add(cbxSmoker);
                // ID stays hidden but is still saved, because UpdatePatients copies every grid
                // column, including invisible ones.
                DataGridView1.Columns[0].ValueType = typeof(int);
                DataGridView1.Columns[0].Visible = false;
                try
                {
                    // An empty patient table has no row 0. The exception is swallowed and nothing
                    // is selected.
                    DataGridView1.Rows[0].Selected = true;
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Writes the Patients, _1 and _1S resource strings into Patients.xml, 1.xml and 1S.xml
        /// under GlobModl.TempDir. Each file is deleted before it is written. Writing errors are
        /// swallowed, but failing to create any of the three writers falls back to a hand-built
        /// one-patient Patients.xml.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreatePatientsXML()
        {
            try
            {
                try
                {
                    FileSystem.Kill(GlobModl.TempDir + @"\Patients.xml");
                }
                catch (Exception ex)
                {
                }

                // The StreamWriter is created outside the inner try. A creation failure, such as a
                // missing TempDir, jumps to the outer catch. A failure while writing is swallowed,
                // and the finally still closes the file.
                var patients = new StreamWriter(GlobModl.TempDir + @"\Patients.xml");
                try
                {
                    using (var reader = new StringReader(MTA.My.Resources.Resources.Patients))
                        patients.Write(reader.ReadToEnd());
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    try
                    {
                        patients.Close();
                        patients.Dispose();
                    }
                    catch (Exception ex)
                    {
                    }
                }

                try
                {
                    FileSystem.Kill(GlobModl.TempDir + @"\1.xml");
                }
                catch (Exception ex)
                {
                }

                // Uses the same delete-then-write sequence for the _1 resource. The writer
                // variable is reused once the previous one is closed.
                patients = new StreamWriter(GlobModl.TempDir + @"\1.xml");
                try
                {
                    using (var reader = new StringReader(MTA.My.Resources.Resources._1))
                        patients.Write(reader.ReadToEnd());
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    try
                    {
                        patients.Close();
                        patients.Dispose();
                    }
                    catch (Exception ex)
                    {
                    }
                }

                try
                {
                    FileSystem.Kill(GlobModl.TempDir + @"\1S.xml");
                }
                catch (Exception ex)
                {
                }

                // Same sequence for the _1S resource.
                patients = new StreamWriter(GlobModl.TempDir + @"\1S.xml");
                try
                {
                    using (var reader = new StringReader(MTA.My.Resources.Resources._1S))
                        patients.Write(reader.ReadToEnd());
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    try
                    {
                        patients.Close();
                        patients.Dispose();
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception)
            {
                // Reached when any writer cannot be created. It replaces Patients.xml even if the
                // resource copy was already written, with a single Table1 row. That row's LastName
                // is the current user name and every other field is empty. Errors here are
                // swallowed too, so the caller's next ReadXml is where a failure surfaces.
                try
                {
                    string RowS;
                    RowS = string.Empty;
                    RowS = RowS + "<?xml version=\"1.0\" standalone=\"yes\"?>" + '\r' + '\n';
                    RowS = RowS + "<NewDataSet>" + '\r' + '\n';
                    RowS = RowS + "  <Table1>" + '\r' + '\n';
                    RowS = RowS + "    <id>1</id>" + '\r' + '\n';
                    RowS = RowS + "    <LastName>" + SystemInformation.UserName + "</LastName>" + '\r' + '\n';
                    RowS = RowS + "    <FirstName />" + '\r' + '\n';
                    RowS = RowS + "    <MI />" + '\r' + '\n';
                    RowS = RowS + "    <DOB />" + '\r' + '\n';
                    RowS = RowS + "    <Address />" + '\r' + '\n';
                    RowS = RowS + "    <City />" + '\r' + '\n';
                    RowS = RowS + "    <State />" + '\r' + '\n';
                    RowS = RowS + "    <ZIP />" + '\r' + '\n';
                    RowS = RowS + "    <PatientID />" + '\r' + '\n';
                    RowS = RowS + "    <Phone />" + '\r' + '\n';
                    RowS = RowS + "    <Sex />" + '\r' + '\n';
                    RowS = RowS + "    <Smoker />" + '\r' + '\n';
                    RowS = RowS + "  </Table1>" + '\r' + '\n';
                    RowS = RowS + "</NewDataSet>" + '\r' + '\n';
                    try
                    {
                        FileSystem.Kill(GlobModl.TempDir + @"\Patients.xml");
                    }
                    catch (Exception ex)
                    {
                    }

                    int i;
                    // A separate file number is taken here because no other FileOpen is active in
                    // this method.
                    i = FileSystem.FreeFile();
                    FileSystem.FileOpen(i, GlobModl.TempDir + @"\Patients.xml", OpenMode.Binary);
                    FileSystem.FilePut(i, RowS);
                    FileSystem.FileClose(i);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Saves the grid's current contents to Patients.xml.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdatePatients();
        }

        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            // The question offers the opposite of the current state: "Hide" while the extra fields
            // are shown, "Show" while they are hidden.
            bool confirm = MessageBox.Show("Are you sure you want to " + (GlobModl.ShowAdditionalPatientsFields ? "Hide" : "Show") + " Additional Patient's Fields?", GlobModl.shortAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            if (confirm)
            {
                GlobModl.ShowAdditionalPatientsFields = !GlobModl.ShowAdditionalPatientsFields;
                ToolStripButton2.ToolTipText = (GlobModl.ShowAdditionalPatientsFields ? "Hide" : "Show") + " Additional Patient's Fields";
                // ShowPatients rereads Patients.xml, so grid edits not yet saved through
                // UpdatePatients are not in the rebuilt grid.
                ShowPatients();
            }
        }

        /// <summary>
        /// Saves the grid by rebuilding a fresh all-string table from the bound rows and
        /// overwriting Patients.xml. The in-memory DataSet behind the grid is not written directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdatePatients()
        {
            // Commits the cell being edited so that its value reaches the bound row before
            // copying.
            DataGridView1.EndEdit();
            var patients = new DataSet();
            var dt = new DataTable();
            int i;
            var loopTo = DataGridView1.ColumnCount - 1;
            // Adds one string column per grid column, hidden ones included, named after the grid
            // column. ID is therefore saved as text.
            for (i = 0; i <= loopTo; i++)
            {
                var myDataColumn = new DataColumn();
                myDataColumn.DataType = Type.GetType("System.String");
                myDataColumn.ColumnName = DataGridView1.Columns[i].Name;
                myDataColumn.Unique = false;
                dt.Columns.Add(myDataColumn);
            }

            DataRow row;
            int j;
            var loopTo1 = DataGridView1.RowCount - 1;
            for (j = 0; j <= loopTo1; j++)
            {
                try
                {
                    // Reads item j of the BindingSource as a DataRowView. An index past its items,
                    // such as the grid's empty new row, throws inside the try and is skipped.
                    var drv = (DataRowView)NewLateBinding.LateIndexGet(DataGridView1.DataSource, new object[] { j }, null);
                    row = dt.NewRow();
                    var loopTo2 = DataGridView1.ColumnCount - 1;
                    for (i = 0; i <= loopTo2; i++)
                        row[i] = drv[i].ToString();
                    dt.Rows.Add(row);
                }
                catch (Exception ex)
                {
                }
            }

            // The table is added without a name, so the DataSet names it Table1 and writes it
            // inside NewDataSet. That is the same shape as the fallback file in CreatePatientsXML.
            patients.Tables.Add(dt);
            try
            {
                FileSystem.Kill(GlobModl.TempDir + @"\Patients.xml");
            }
            catch (Exception ex)
            {
            }

            patients.WriteXml(GlobModl.TempDir + @"\Patients.xml");
            // Cleared only after WriteXml returns. If the write throws, the flag keeps its value.
            GlobModl.SetUpdated = false;
        }
    }
}
