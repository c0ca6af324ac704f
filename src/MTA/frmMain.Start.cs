using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    // The main window's start: the constructor, Load (the saved settings, the paths, the working
    // folder, the reference ranges, the buttons and the patients) and the data members.
    public partial class frmMain : Form
    {
        // The reference ranges that RefRangesTable reads: TempDir\Settings.dat, which
        // CreateMeasureSettings builds from the catalogue.
        public DataTable ReferenceRangesTable;

        public frmMain()
        {
            tip = new TransparentForm();
            Load += frmMain_Load;
            Closing += frmMain_Closing;
            Move += frmMain_Move;
            Resize += frmMain_Resize;
            InitializeComponent();
            mnItAnalyze.Click += mnItAnalyze_Click;
            ToolStripMenuItem4.Click += ToolStripMenuItem4_Click;
            mnItSaveReserve.Click += mnItSaveReserve_Click;
            mnItRestoreReserve.Click += mnItRestoreReserve_Click;
            mnItExit.Click += mnItExit_Click;
            TestEditFormToolStripMenuItem.Click += TestEditFormToolStripMenuItem_Click;
            AnalyzeReportToolStripMenuItem.Click += AnalyzeReportToolStripMenuItem_Click;
            LaboratorySettingsToolStripMenuItem.Click += LaboratorySettingsToolStripMenuItem_Click;
            ApplyDefaultSettingsToolStripMenuItem.Click += ApplyDefaultSettingsToolStripMenuItem_Click;
            AllDisordersToolStripMenuItem.Click += AllDisordersToolStripMenuItem_Click;
            ToolStripMenuItem5.Click += ToolStripMenuItem5_Click;
            ToolStripButton2.Click += ToolStripButton2_Click;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            GlobModl.shortAppName = "MTA";
            GlobModl.curAppName = "Medical Tests Analyzer";
            GlobModl.AppPath = Path.GetDirectoryName(typeof(frmMain).Assembly.Location) + Path.DirectorySeparatorChar;
            // The working folder: MTA_TEMPDIR when it is set (a test or a user points it
            // elsewhere), else the user's local application data folder.
            GlobModl.TempDir = Environment.GetEnvironmentVariable("MTA_TEMPDIR");
            if (string.IsNullOrEmpty(GlobModl.TempDir))
                GlobModl.TempDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MTA");
            GlobModl.TempDir = GlobModl.TempDir.TrimEnd('\\', '/');
            ReadSettings();
            Text = GlobModl.curAppName + (GlobModl.bConsoleApp ? " - " + (GlobModl.bConsoleAppExprd ? "Demo" : "Evaluation") + " version" : "");
            PrepareTempDir();
            LoadReferenceRanges();

            tip.Show();
            CreateTestButtons();
            // The saved bounds and state, as CloseApp wrote them.
            Height = (int)Conversion.Val(Setting("Positions", "frmHeight", Conversions.ToString(Height)));
            Width = (int)Conversion.Val(Setting("Positions", "frmWidth", Conversions.ToString(Width)));
            Top = (int)Conversion.Val(Setting("Positions", "WindTop", Conversions.ToString(Top)));
            Left = (int)Conversion.Val(Setting("Positions", "WindLeft", Conversions.ToString(Left)));
            // A window closed while minimized comes back in its normal state.
            var state = (FormWindowState)(int)Conversion.Val(Setting("Positions", "WindState", "0"));
            if (state != FormWindowState.Minimized)
                WindowState = state;
            frmMain_Move(this, EventArgs.Empty);

            ToolStripButton2.ToolTipText = (GlobModl.ShowAdditionalPatientsFields ? "Hide" : "Show") + " Additional Patient's Fields";
            ToolStripMenuItem3.Checked = GlobModl.showWelcome;
            DemoMenuItem1.Checked = GlobModl.showTip;
            frmFastTest.ShowUserCredentials(lblUserName, lblUserNameBig, lblUserInitial, lblUserInitialBig, lblUserEmail, lblStatus);
            ShowPatients();
            PopulateTestsDataGridView();
            if (GlobModl.SinglePatient)
                BeginInvoke(new MethodInvoker(OpenSinglePatient));
        }

        private static string Setting(string section, string key, string def)
        {
            return Interaction.GetSetting("MTA", section, key, def);
        }

        private static bool Flag(string section, string key, bool def)
        {
            return Setting(section, key, def ? "1" : "0") == "1";
        }

        private static int Number(string section, string key)
        {
            return (int)Conversion.Val(Setting(section, key, "0"));
        }

        // Reads back every setting that CloseApp saves, from the same sections and keys.
        private void ReadSettings()
        {
            GlobModl.DoNotShowTestPanelName = Flag("Options", "DoNotShowTestPanelName", false);
            GlobModl.LogInfo = Flag("Options", "LogInfo", false);
            GlobModl.XMLmap = Flag("Options", "XMLmap", false);
            GlobModl.makeBackup = Flag("Options", "makeBackup", false);
            GlobModl.DoNotShowPatientData = Flag("Options", "DoNotShowPatientData", false);
            GlobModl.DoNotShowLaboratoryName = Flag("Options", "DoNotShowLaboratoryName", false);
            GlobModl.DoNotShowLaboratoryLogo = Flag("Options", "DoNotShowLaboratoryLogo", false);
            GlobModl.FastTestEditForm = Flag("Options", "FastTestEditForm", true);
            GlobModl.AnalyzeConstrictExpand = Flag("Options", "AnalyzeConstrictExpand", false);
            GlobModl.SinglePatient = Flag("Options", "SinglePatient", false);
            GlobModl.PositiveNegative = Flag("Options", "PositiveNegative", false);
            GlobModl.SymptomsUse = Flag("Options", "SymptomsUse", true);
            GlobModl.SymptomsUseCopy = Flag("Options", "SymptomsUseCopy", false);
            GlobModl.ProceduresCopy = Flag("Options", "ProceduresCopy", false);
            GlobModl.CryptFile = Setting("Options", "CryptFile", "");
            GlobModl.strLabTitle = Setting("Options", "strLabTitle", "");
            GlobModl.strLabLogoPath = Setting("Options", "strLabLogoPath", "");
            GlobModl.LicenseTitle = Setting("Options", "LicenseTitle", "");
            GlobModl.LicenseLink = Setting("Options", "LicenseLink", "");
            GlobModl.LicenseInstallDate = Setting("Options", "LicenseInstallDate", "");
            GlobModl.LicenseRegID = Setting("Options", "LicenseRegID", "");
            GlobModl.LicenseInstallDateSubKey = Setting("Options", "LicenseInstallDateSubKey", "");
            GlobModl.ChartType = Setting("Options", "ChartType", "");
            GlobModl.ChartStyle = Setting("Options", "ChartStyle", "");
            GlobModl.LicStopMsg = Setting("Options", "LicStopMsg", "");
            GlobModl.LicTrialMsg = Setting("Options", "LicTrialMsg", "");
            GlobModl.ChartHiLitRefRgs = Flag("Options", "ChartHiLitRefRgs", false);
            GlobModl.LicStop = Number("Options", "LicStop");
            GlobModl.LicRedownload = Flag("Options", "LicRedownload", false);
            GlobModl.LicStopMark = Setting("Options", "LicStopMark", "");
            GlobModl.LicStopMarkSubKey = Setting("Options", "LicStopMarkSubKey", "");
            GlobModl.LicRegIDPassword = Setting("Options", "LicRegIDPassword", "");
            GlobModl.Publicing = Flag("Options", "Publicing", false);
            GlobModl.Stringing = Flag("Options", "Stringing", false);
            GlobModl.showTip = Flag("Options", "showTip", false);
            GlobModl.UnitsTypeConventional = Flag("Options", "UnitsTypeConventional", true);
            GlobModl.UnitsTypesShowBoth = Flag("Options", "UnitsTypesShowBoth", false);
            GlobModl.showWelcome = Flag("Options", "showWelcome", false);
            GlobModl.vigorousControlFlow = Number("Options", "ControlFlow");
            GlobModl.SnippetLanguage = Number("Options", "SnippetLanguage");
            GlobModl.strSnippetCode = Setting("Options", "strSnippetCode", "");
            GlobModl.DoNotShowReferenceRanges = Flag("Options", "DoNotShowReferenceRanges", false);
            GlobModl.DoNotShowTestResultExplanations = Flag("Options", "DoNotShowTestResultExplanations", false);
            GlobModl.DLLsPrivate = Flag("Options", "DLLsPrivate", false);
            GlobModl.DLLsPublic = Flag("Options", "DLLsPublic", false);
            GlobModl.DLLsStrings = Flag("Options", "DLLsStrings", false);
            GlobModl.DLLsCFlow = Flag("Options", "DLLsCFlow", false);
            GlobModl.Naming = Number("Options", "Naming");
            GlobModl.SettingsXML = Flag("Options", "SettingsXML", false);
            GlobModl.SetTransX = Flag("Options", "SetTransX", false);
            GlobModl.Scenario = Flag("Options", "Scenario", false);
            GlobModl.EncodeLow = Flag("Options", "EncodeLow", false);
            GlobModl.Delimited = Flag("Options", "Delimited", false);
            GlobModl.DelimitedChr = Setting("Options", "DelimitedChr", "");
            GlobModl.EmptyTags = Flag("Options", "EmptyTags", false);
            GlobModl.RidDBtags = Flag("Options", "RidDBtags", false);
            GlobModl.ChartsOrientation = Number("Options", "ChartsOrientation");
            GlobModl.allowHdr = Flag("Options", "allowHdr", false);
            GlobModl.FastXls = Flag("Options", "FastXls", false);
            GlobModl.UTF8 = Flag("Options", "UTF8", false);
            GlobModl.FillStyleMainColor = Number("Positions", "FillStyleMainColor");
            GlobModl.FillStyleSecondColor = Number("Options", "FillStyleSecondColor");
            GlobModl.ChartTextColor = Number("Positions", "ChartTextColor");
            GlobModl.ChartWindowHeight = Number("Positions", "ChartWindowHeight");
            GlobModl.ChartWindowWidth = Number("Positions", "ChartWindowWidth");
            GlobModl.ChartWindowTop = Number("Positions", "ChartWindowTop");
            GlobModl.ChartWindowLeft = Number("Positions", "ChartWindowLeft");
            GlobModl.XlsConvertMode = Flag("Positions", "XlsConvertMode", false);
            GlobModl.EditFont = Setting("XSLSetup", "EditFont", "");
            GlobModl.EditStyle = Setting("XSLSetup", "EditStyle", "");
            GlobModl.EditSize = Setting("XSLSetup", "EditSize", "");
            GlobModl.FindList = Setting("Find", "FindList", "");
            GlobModl.FindReplaceList = Setting("Find", "FindReplaceList", "");
            GlobModl.TitleFont = Setting("XSLSetup", "TitleFont", "");
            GlobModl.TitleFClr = Setting("XSLSetup", "TitleFClr", "");
            GlobModl.TitleBClr = Setting("XSLSetup", "TitleBClr", "");
            GlobModl.TitleStyle = Setting("XSLSetup", "TitleStyle", "");
            GlobModl.TitleSize = Setting("XSLSetup", "TitleSize", "");
            GlobModl.OddFont = Setting("XSLSetup", "OddFont", "");
            GlobModl.OddFClr = Setting("XSLSetup", "OddFClr", "");
            GlobModl.OddBClr = Setting("XSLSetup", "OddBClr", "");
            GlobModl.OddStyle = Setting("XSLSetup", "OddStyle", "");
            GlobModl.OddSize = Setting("XSLSetup", "OddSize", "");
            GlobModl.EvenFont = Setting("XSLSetup", "EvenFont", "");
            GlobModl.EvenFClr = Number("XSLSetup", "EvenFClr");
            GlobModl.EvenBClr = Number("XSLSetup", "EvenBClr");
            GlobModl.EvenStyle = Setting("XSLSetup", "EvenStyle", "");
            GlobModl.EvenSize = Setting("XSLSetup", "EvenSize", "");
            GlobModl.BgClr = Setting("XSLSetup", "BgClr", "");
            GlobModl.BorderClr = Setting("XSLSetup", "BorderClr", "");
            GlobModl.BorderClrLgt = Setting("XSLSetup", "BorderClrLgt", "");
            GlobModl.BorderClrDrk = Setting("XSLSetup", "BorderClrDrk", "");
            GlobModl.BorderW = Setting("XSLSetup", "BorderW", "");
            GlobModl.CellP = Setting("XSLSetup", "CellP", "");
            GlobModl.CellS = Setting("XSLSetup", "CellS", "");
            GlobModl.bReplaceChrMnemCode = Flag("XSLSetup", "bReplaceChrMnemCode", false);
            GlobModl.ChartSize = Number("ConnectDB", "ChartSize");
            GlobModl.db_UserName = Setting("ConnectDB", "db_UserName", "");
            GlobModl.db_Password = Setting("ConnectDB", "db_Password", "");
            GlobModl.db_ConnStr = Setting("ConnectDB", "db_ConnStr", "");
            GlobModl.db_InitCtlg = Setting("ConnectDB", "db_InitCtlg", "");
            GlobModl.ChartWHdepend = Number("ConnectDB", "ChartWHdepend");
            GlobModl.db_SQLstr = Setting("ConnectDB", "db_SQLstr", "");
            GlobModl.dbSaveInfo = Flag("ConnectDB", "dbSaveInfo", false);
            GlobModl.ShowAdditionalPatientsFields = Flag("ConnectDB", "ShowAdditionalPatientsFields", false);
            GlobModl.ShareDisordersDate = Setting("ConnectDB", "ShareDisordersDate", "");
            GlobModl.tag1Database = Setting("XMLtags", "tag1Database", "");
            GlobModl.tag2Database = Setting("XMLtags", "tag2Database", "");
            GlobModl.tagEndDatabase = Setting("XMLtags", "tagEndDatabase", "");
            GlobModl.tag1Table = Setting("XMLtags", "tag1Table", "");
            GlobModl.tag2Table = Setting("XMLtags", "tag2Table", "");
            GlobModl.tagEndTable = Setting("XMLtags", "tagEndTable", "");
            GlobModl.tag1Record = Setting("XMLtags", "tag1Record", "");
            GlobModl.tag2Record = Setting("XMLtags", "tag2Record", "");
            GlobModl.tagEndRecord = Setting("XMLtags", "tagEndRecord", "");
            GlobModl.tag1Field = Setting("XMLtags", "tag1Field", "");
            GlobModl.tag2Field = Setting("XMLtags", "tag2Field", "");
            GlobModl.tag3Field = Setting("XMLtags", "tag3Field", "");
            GlobModl.tag4Field = Setting("XMLtags", "tag4Field", "");
            GlobModl.tagEndField = Setting("XMLtags", "tagEndField", "");
            GlobModl.UserAccountUserName = Setting("ConnectDB", "UserAccountUserName", "");
            GlobModl.UserAccountEmailAddress = Setting("ConnectDB", "UserAccountEmailAddress", "");
        }

        // The working folder gets the shipped data files it lacks; the patients' files come from
        // the resources (ShowPatients) and the reference ranges from the catalogue.
        private void PrepareTempDir()
        {
            try
            {
                Directory.CreateDirectory(GlobModl.TempDir);
                foreach (string name in new[] { "MTA000.dat", "MTA001.dat", "MTA002.dat", "MTA003.dat", "MTA004.dat" })
                {
                    if (!File.Exists(GlobModl.TempDir + "\\" + name))
                        File.Copy(GlobModl.AppPath + name, GlobModl.TempDir + "\\" + name);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(GlobModl.shortAppName + " installation is corrupted!" + "\n" + GlobModl.shortAppName + " cannot run on this PC!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ProjectData.ClearProjectError();
                Environment.Exit(0);
            }
        }

        // Settings.dat is built from the catalogue the first time (and by Apply Default Settings).
        internal void LoadReferenceRanges()
        {
            if (!File.Exists(GlobModl.TempDir + "\\Settings.dat"))
                CreateMeasureSettings();
            var ds = new DataSet();
            ds.ReadXml(GlobModl.TempDir + "\\Settings.dat");
            ReferenceRangesTable = ds.Tables[0];
        }

        // The data files keep their texts encrypted the way frmRegID.Encrypt makes registration
        // IDs: TripleDES keyed through PasswordDeriveBytes from the password, with the salt (a
        // column mark such as "1" or "S", or a disorder ID) as its salt, written as Base64 text.
        public string Encrypt(string text, string password, string salt)
        {
            try
            {
                return System.Convert.ToBase64String(TripleDESTransform(Encoding.Unicode.GetBytes(text), password, salt, true));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return string.Empty;
            }
        }

        // The reverse of Encrypt. A text that was not written by Encrypt with this password and
        // salt (an empty field, for one) gives an empty string.
        public string Decrypt(string text, string password, string salt)
        {
            try
            {
                return Encoding.Unicode.GetString(TripleDESTransform(System.Convert.FromBase64String(text), password, salt, false));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return string.Empty;
            }
        }

        private static byte[] TripleDESTransform(byte[] data, string password, string salt, bool encrypt)
        {
            var pdb = new System.Security.Cryptography.PasswordDeriveBytes(password, Encoding.Unicode.GetBytes(salt));
            var alg = System.Security.Cryptography.TripleDES.Create();
            alg.Key = pdb.GetBytes(16);
            alg.IV = pdb.GetBytes(8);
            var ms = new System.IO.MemoryStream();
            using (var cs = new System.Security.Cryptography.CryptoStream(ms, encrypt ? alg.CreateEncryptor() : alg.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
                cs.Write(data, 0, data.Length);
            return ms.ToArray();
        }

        // The tests' Date column (and a patient's DOB) holds the short date and short time as
        // DateTime.Now.ToShortDateString() + " " + ToShortTimeString() wrote them, in the culture
        // of the machine that wrote them: the current culture is tried first, then the ones the
        // shipped files use. A text none of them reads throws, as Conversions.ToDate would.
        public DateTime ConvertDateTimeByCulture(string text)
        {
            DateTime result;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out result))
                return result;
            if (DateTime.TryParse(text, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.AllowWhiteSpaces, out result))
                return result;
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
        }

        // The buttons under the tests grid, as frmFastTest makes its own.
        private void CreateTestButtons()
        {
            var panel = SplitContainer1.Panel2;
            btnEdit = TestButton("btnEdit", "Edit Test", "", ImageList1.Images[3], 10, 50, AnchorStyles.Bottom | AnchorStyles.Left);
            btnDelete = TestButton("btnDelete", "Delete Test", "", ImageList1.Images[5], 70, 50, AnchorStyles.Bottom | AnchorStyles.Left);
            btnReport = TestButton("btnReport", "", "Report", ImageList1.Images[10], panel.Width - 420, 112, AnchorStyles.Bottom | AnchorStyles.Right);
            btnAnalyze = TestButton("btnAnalyze", "", "Analyze", ImageList1.Images[2], panel.Width - 300, 112, AnchorStyles.Bottom | AnchorStyles.Right);
            btnSwitch = TestButton("btnSwitch", "Switch to Single-Patient Interface", "", MTA.My.Resources.Resources.@switch, panel.Width - 180, 50, AnchorStyles.Bottom | AnchorStyles.Right);
            btnCharts = TestButton("btnCharts", "Charts of the Patient's Tests", "Charts", ImageList1.Images[8], panel.Width - 115, 110, AnchorStyles.Bottom | AnchorStyles.Right);
            btnEdit.Click += btnEdit_Click;
            btnDelete.Click += btnDelete_Click;
            btnReport.Click += btnReport_Click;
            btnAnalyze.Click += btnAnalyze_Click;
            btnSwitch.Click += btnSwitch_Click;
            btnCharts.Click += btnCharts_Click;
            panel.Controls.AddRange(new Control[] { btnEdit, btnDelete, btnReport, btnAnalyze, btnSwitch, btnCharts });
        }

        private XPButton TestButton(string name, string tipText, string text, Image image, int left, int width, AnchorStyles anchor)
        {
            var btn = new XPButton();
            btn.BackColor = SystemColors.Window;
            btn.ButtonTipText = tipText;
            btn.DialogResult = DialogResult.None;
            btn.Font = new Font("Arial", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn.Image = image;
            btn.ImageAlign = XPButton.ImageAligns.Left;
            btn.Location = new Point(left, SplitContainer1.Panel2.Height - 60);
            btn.Name = name;
            btn.Size = new Size(width, 40);
            btn.Text = text;
            btn.Anchor = anchor;
            btn.Enabled = false;
            return btn;
        }

        // The patient whose tests are shown: the current row, else the first.
        private string CurrentPatientID()
        {
            try
            {
                return DataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                try
                {
                    return DataGridView1.Rows[0].Cells[0].Value.ToString().Trim();
                }
                catch (Exception ex1)
                {
                    ProjectData.SetProjectError(ex1);
                    ProjectData.ClearProjectError();
                    return string.Empty;
                }
            }
        }

        // The single-patient interface: the quick test form over the current patient's latest
        // test. Its switch button turns SinglePatient off and brings the main window back;
        // closing it otherwise closes the program.
        private void OpenSinglePatient()
        {
            var TheTest = new frmFastTest();
            TheTest.ID = CurrentPatientID();
            if (DataGridView2.Rows.Count > 0)
            {
                DateTime DT = ConvertDateTimeByCulture(DataGridView2.Rows[DataGridView2.Rows.Count - 1].Cells[0].Value.ToString().Trim());
                GlobModl.TestDateTime = DT.ToShortDateString() + " " + DT.ToShortTimeString();
                TheTest.AddNew = false;
            }
            else
            {
                GlobModl.TestDateTime = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                TheTest.AddNew = true;
            }
            Hide();
            tip.Hide();
            TheTest.ShowDialog();
            if (GlobModl.SinglePatient)
            {
                Close();
                return;
            }
            Show();
            tip.Show();
            PopulateTestsDataGridView();
        }

        private void btnSwitch_Click(object sender, EventArgs e)
        {
            if (GlobModl.SetUpdated)
                UpdatePatients();
            GlobModl.SinglePatient = true;
            Interaction.SaveSetting("MTA", "Options", "SinglePatient", "1");
            OpenSinglePatient();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            if (DataGridView2.SelectedRows.Count == 0)
            {
                return;
            }
            int index = DataGridView2.SelectedRows[0].Index;
            DateTime DT = ConvertDateTimeByCulture(DataGridView2.Rows[index].Cells[0].Value.ToString().Trim());
            GlobModl.TestDateTime = DT.ToShortDateString() + " " + DT.ToShortTimeString();
            if (GlobModl.SetUpdated)
                UpdatePatients();
            tip.TopMost = false;
            Report(CurrentPatientID(), GlobModl.TestDateTime);
            tip.TopMost = true;
        }

        // File menu
        internal void mnItSaveData_Click(object sender, EventArgs e)
        {
            UpdatePatients();
        }

        // A new test for the current patient, in the test form FastTestEditForm names.
        internal void mnItAdd_Click(object sender, EventArgs e)
        {
            if (GlobModl.SetUpdated)
                UpdatePatients();
            dynamic TheTest;
            if (GlobModl.FastTestEditForm)
                TheTest = new frmFastTest();
            else
                TheTest = new frmTest();
            TheTest.AddNew = true;
            TheTest.ID = CurrentPatientID();
            GlobModl.TestDateTime = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            TheTest.ShowDialog();
            CopyPatientRow(TheTest);
            TheTest = null;
            PopulateTestsDataGridView();
        }

        internal void mnItEdit_Click(object sender, EventArgs e)
        {
            btnEdit.PerformClick();
        }

        private void ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            btnReport.PerformClick();
        }

        private void mnItAnalyze_Click(object sender, EventArgs e)
        {
            btnAnalyze.PerformClick();
        }

        // The reserve copy is the whole working folder (patients, their tests and symptoms, the
        // user's procedures, disorders and reference ranges), copied into a chosen folder.
        internal void mnItSaveReserve_Click(object sender, EventArgs e)
        {
            if (GlobModl.SetUpdated)
                UpdatePatients();
            dlgOutFolder.Description = "Select the folder for the Reserve Copy";
            if (dlgOutFolder.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                CopyFolderFiles(GlobModl.TempDir, dlgOutFolder.SelectedPath);
                MessageBox.Show("The Reserve Copy has been saved to " + dlgOutFolder.SelectedPath, GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.Message, GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }
        }

        // A reserve copy is found by its Patients.xml; its files replace the working folder's.
        internal void mnItRestoreReserve_Click(object sender, EventArgs e)
        {
            dlgOpen.Title = "Select Patients.xml of the Reserve Copy";
            dlgOpen.Filter = "Patients file (Patients.xml)|Patients.xml";
            dlgOpen.FileName = "Patients.xml";
            if (dlgOpen.ShowDialog() != DialogResult.OK)
                return;
            if (MessageBox.Show("The current data will be replaced by the Reserve Copy. Continue?", GlobModl.shortAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                CopyFolderFiles(Path.GetDirectoryName(dlgOpen.FileName), GlobModl.TempDir);
                GlobModl.SetUpdated = false;
                LoadReferenceRanges();
                ShowPatients();
                PopulateTestsDataGridView();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.Message, GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }
        }

        private static void CopyFolderFiles(string fromFolder, string toFolder)
        {
            foreach (string file in Directory.GetFiles(fromFolder))
            {
                if (file.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) || file.EndsWith(".dat", StringComparison.OrdinalIgnoreCase))
                    File.Copy(file, Path.Combine(toFolder, Path.GetFileName(file)), true);
            }
        }

        private void mnItExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Tools menu
        internal void TestEditFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult answer = MessageBox.Show("Edit tests in the quick Test form?" + "\n" + "(Yes: the quick form; No: the full form of all panels.)", GlobModl.shortAppName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer != DialogResult.Cancel)
                GlobModl.FastTestEditForm = answer == DialogResult.Yes;
        }

        internal void AnalyzeReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frmReportSettings();
            frm.ShowDialog();
        }

        internal void LaboratorySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frmLabSettings();
            frm.ShowDialog();
        }

        // The reference ranges go back to the catalogue's: Settings.dat is rebuilt.
        internal void ApplyDefaultSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Would you like to apply the default reference ranges?", GlobModl.shortAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            CreateMeasureSettings();
            LoadReferenceRanges();
            PopulateTestsDataGridView();
        }

        internal void AllDisordersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tip.TopMost = false;
            Analyze("All", GlobModl.TestDateTime);
            tip.TopMost = true;
        }

        // Help menu
        internal void mnItHelp_Click(object sender, EventArgs e)
        {
            ShowHelpTopic(0);
        }

        private void mnItWeb_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor-site.example");
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ProjectData.ClearProjectError();
            }
        }

        private void ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            GlobModl.showWelcome = ToolStripMenuItem3.Checked;
        }

        private void DemoMenuItem1_Click(object sender, EventArgs e)
        {
            GlobModl.showTip = DemoMenuItem1.Checked;
        }

        // Bibliography and Disclaimer open the pages that frmAnalyze's labels of the same names open.
        internal void ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            OpenPage("http://www.jalbenix.com/bibliography.htm");
        }

        internal void DemoMenuItem4_Click(object sender, EventArgs e)
        {
            OpenPage("http://www.jalbenix.com/MTADoc/discailmer.htm");
        }

        private static void OpenPage(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }
        }

        private static void ShowHelpTopic(int topic)
        {
            try
            {
                var hs = new HelpSystem();
                hs.Activate(topic);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
    }
}
