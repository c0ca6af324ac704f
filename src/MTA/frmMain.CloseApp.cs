namespace MTA {
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Web;
    using System.Windows.Forms;
    using System.Xml.XPath;

    public partial class frmMain : Form {

        public void CloseApp() {
            int WindowStateSaved;
            HelpSystem rhelp_tmp;
            try {
                // The prompt appears only when SetUpdated is set. Answering No drops the changes
                // without asking again, and the close goes on to save the settings anyway.
                if (GlobModl.SetUpdated) {
                    if (MessageBox.Show("Patients information have been changed. Would you like to Save the Updates?", GlobModl.shortAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) UpdatePatients();
                }
                // The help window is closed by creating a new HelpSystem and calling Close on it.
                // Any failure there is swallowed, so a help problem never stops the settings from
                // being saved.
                try {
                    rhelp_tmp = new HelpSystem(); rhelp_tmp.Close();
                } catch (Exception ex) {
                    // This SetProjectError and ClearProjectError pair follows the Visual Basic
                    // runtime pattern for a swallowed error. Err is left clear, and the exception
                    // is discarded without being logged.
                    ProjectData.SetProjectError(ex); ProjectData.ClearProjectError();
                }
                // The state is captured before the form is forced to Normal, so WindState below
                // stores the state the user left it in. Top, Left, Height and Width are read
                // after the reset, so they record the restored bounds rather than the maximized or
                // minimized ones.
                WindowStateSaved = (int)this.WindowState;
                // The exit here comes after the save prompt and the help close but before any
                // setting is written. When bClose is set, none of the settings below and none of
                // the web calls or page openings run.
                if (GlobModl.bClose) return;
                // Switching to Normal before the size and position are read keeps maximized-screen
                // or minimized values out of frmHeight, frmWidth, WindTop and WindLeft.
                this.WindowState = FormWindowState.Normal;
                // Each boolean is written as the string "1" or "0". Whatever reads these settings
                // back has to compare against those exact strings.
                Interaction.SaveSetting("MTA", "Options", "DoNotShowTestPanelName", Conversions.ToString(Interaction.IIf(GlobModl.DoNotShowTestPanelName, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "LogInfo", Conversions.ToString(Interaction.IIf(GlobModl.LogInfo, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "XMLmap", Conversions.ToString(Interaction.IIf(GlobModl.XMLmap, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "makeBackup", Conversions.ToString(Interaction.IIf(GlobModl.makeBackup, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "DoNotShowPatientData", Conversions.ToString(Interaction.IIf(GlobModl.DoNotShowPatientData, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "DoNotShowLaboratoryName", Conversions.ToString(Interaction.IIf(GlobModl.DoNotShowLaboratoryName, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "DoNotShowLaboratoryLogo", Conversions.ToString(Interaction.IIf(GlobModl.DoNotShowLaboratoryLogo, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "FastTestEditForm", Conversions.ToString(Interaction.IIf(GlobModl.FastTestEditForm, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "AnalyzeConstrictExpand", Conversions.ToString(Interaction.IIf(GlobModl.AnalyzeConstrictExpand, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "SinglePatient", Conversions.ToString(Interaction.IIf(GlobModl.SinglePatient, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "PositiveNegative", Conversions.ToString(Interaction.IIf(GlobModl.PositiveNegative, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "SymptomsUse", Conversions.ToString(Interaction.IIf(GlobModl.SymptomsUse, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "SymptomsUseCopy", Conversions.ToString(Interaction.IIf(GlobModl.SymptomsUseCopy, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "ProceduresCopy", Conversions.ToString(Interaction.IIf(GlobModl.ProceduresCopy, "1", "0")));
                // String options are written exactly as they are held. SaveSetting stores them
                // under the user's Visual Basic program settings in the registry, keyed by the
                // application name "MTA" and the section name.
                Interaction.SaveSetting("MTA", "Options", "CryptFile", GlobModl.CryptFile);
                Interaction.SaveSetting("MTA", "Options", "strLabTitle", GlobModl.strLabTitle);
                Interaction.SaveSetting("MTA", "Options", "strLabLogoPath", GlobModl.strLabLogoPath);
                Interaction.SaveSetting("MTA", "Options", "LicenseTitle", GlobModl.LicenseTitle);
                Interaction.SaveSetting("MTA", "Options", "LicenseLink", GlobModl.LicenseLink);
                Interaction.SaveSetting("MTA", "Options", "LicenseInstallDate", GlobModl.LicenseInstallDate);
                Interaction.SaveSetting("MTA", "Options", "LicenseRegID", GlobModl.LicenseRegID);
                Interaction.SaveSetting("MTA", "Options", "LicenseInstallDateSubKey", GlobModl.LicenseInstallDateSubKey);
                Interaction.SaveSetting("MTA", "Options", "ChartType", GlobModl.ChartType);
                Interaction.SaveSetting("MTA", "Options", "ChartStyle", GlobModl.ChartStyle);
                Interaction.SaveSetting("MTA", "Options", "LicStopMsg", GlobModl.LicStopMsg);
                Interaction.SaveSetting("MTA", "Options", "LicTrialMsg", GlobModl.LicTrialMsg);
                Interaction.SaveSetting("MTA", "Options", "ChartHiLitRefRgs", Conversions.ToString(Interaction.IIf(GlobModl.ChartHiLitRefRgs, "1", "0")));
                // LicStop is written with Conversions.ToString rather than the "1"/"0" mapping. If
                // it is a Boolean, it is stored as "True" or "False", so a reader must not expect
                // "1" or "0" here.
                Interaction.SaveSetting("MTA", "Options", "LicStop", Conversions.ToString(GlobModl.LicStop));
                Interaction.SaveSetting("MTA", "Options", "LicRedownload", Conversions.ToString(Interaction.IIf(GlobModl.LicRedownload, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "LicStopMark", GlobModl.LicStopMark);
                Interaction.SaveSetting("MTA", "Options", "LicStopMarkSubKey", GlobModl.LicStopMarkSubKey);
                Interaction.SaveSetting("MTA", "Options", "LicRegIDPassword", GlobModl.LicRegIDPassword);
                Interaction.SaveSetting("MTA", "Options", "Publicing", Conversions.ToString(Interaction.IIf(GlobModl.Publicing, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "Stringing", Conversions.ToString(Interaction.IIf(GlobModl.Stringing, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "showTip", Conversions.ToString(Interaction.IIf(GlobModl.showTip, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "UnitsTypeConventional", Conversions.ToString(Interaction.IIf(GlobModl.UnitsTypeConventional, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "UnitsTypesShowBoth", Conversions.ToString(Interaction.IIf(GlobModl.UnitsTypesShowBoth, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "showWelcome", Conversions.ToString(Interaction.IIf(GlobModl.showWelcome, "1", "0")));
                // The key name "ControlFlow" differs from the field name vigorousControlFlow.
                // Renaming either one does not carry over to the other.
                Interaction.SaveSetting("MTA", "Options", "ControlFlow", Conversions.ToString(GlobModl.vigorousControlFlow));
                Interaction.SaveSetting("MTA", "Options", "SnippetLanguage", Conversions.ToString(GlobModl.SnippetLanguage));
                Interaction.SaveSetting("MTA", "Options", "strSnippetCode", GlobModl.strSnippetCode);
                Interaction.SaveSetting("MTA", "Options", "DoNotShowReferenceRanges", Conversions.ToString(Interaction.IIf(GlobModl.DoNotShowReferenceRanges, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "DoNotShowTestResultExplanations", Conversions.ToString(Interaction.IIf(GlobModl.DoNotShowTestResultExplanations, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "DLLsPrivate", Conversions.ToString(Interaction.IIf(GlobModl.DLLsPrivate, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "DLLsPublic", Conversions.ToString(Interaction.IIf(GlobModl.DLLsPublic, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "DLLsStrings", Conversions.ToString(Interaction.IIf(GlobModl.DLLsStrings, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "DLLsCFlow", Conversions.ToString(Interaction.IIf(GlobModl.DLLsCFlow, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "Naming", Conversions.ToString(GlobModl.Naming));
                Interaction.SaveSetting("MTA", "Options", "SettingsXML", Conversions.ToString(Interaction.IIf(GlobModl.SettingsXML, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "SetTransX", Conversions.ToString(Interaction.IIf(GlobModl.SetTransX, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "Scenario", Conversions.ToString(Interaction.IIf(GlobModl.Scenario, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "EncodeLow", Conversions.ToString(Interaction.IIf(GlobModl.EncodeLow, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "Delimited", Conversions.ToString(Interaction.IIf(GlobModl.Delimited, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "DelimitedChr", GlobModl.DelimitedChr);
                Interaction.SaveSetting("MTA", "Options", "EmptyTags", Conversions.ToString(Interaction.IIf(GlobModl.EmptyTags, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "RidDBtags", Conversions.ToString(Interaction.IIf(GlobModl.RidDBtags, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "ChartsOrientation", Conversions.ToString(GlobModl.ChartsOrientation));
                Interaction.SaveSetting("MTA", "Options", "allowHdr", Conversions.ToString(Interaction.IIf(GlobModl.allowHdr, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "FastXls", Conversions.ToString(Interaction.IIf(GlobModl.FastXls, "1", "0")));
                Interaction.SaveSetting("MTA", "Options", "UTF8", Conversions.ToString(Interaction.IIf(GlobModl.UTF8, "1", "0")));
                // FillStyleMainColor is filed under the Positions section while
                // FillStyleSecondColor is filed under Options. The two colours must be read back
                // from those same sections.
                Interaction.SaveSetting("MTA", "Positions", "FillStyleMainColor", Conversions.ToString(GlobModl.FillStyleMainColor));
                Interaction.SaveSetting("MTA", "Options", "FillStyleSecondColor", Conversions.ToString(GlobModl.FillStyleSecondColor));
                Interaction.SaveSetting("MTA", "Positions", "ChartTextColor", Conversions.ToString(GlobModl.ChartTextColor));
                // Height, Width, Top and Left are taken after the form is set to Normal, so they
                // hold the normal-window bounds.
                Interaction.SaveSetting("MTA", "Positions", "frmHeight", Conversions.ToString(this.Height));
                Interaction.SaveSetting("MTA", "Positions", "frmWidth", Conversions.ToString(this.Width));
                Interaction.SaveSetting("MTA", "Positions", "ChartWindowHeight", Conversions.ToString(GlobModl.ChartWindowHeight));
                Interaction.SaveSetting("MTA", "Positions", "ChartWindowWidth", Conversions.ToString(GlobModl.ChartWindowWidth));
                // This stores the state captured before the reset, as its integer value, not the forced
                // Normal state.
                Interaction.SaveSetting("MTA", "Positions", "WindState", Conversions.ToString(WindowStateSaved));
                Interaction.SaveSetting("MTA", "Positions", "WindTop", Conversions.ToString(Top));
                Interaction.SaveSetting("MTA", "Positions", "WindLeft", Conversions.ToString(Left));
                Interaction.SaveSetting("MTA", "Positions", "ChartWindowTop", Conversions.ToString(GlobModl.ChartWindowTop));
                Interaction.SaveSetting("MTA", "Positions", "ChartWindowLeft", Conversions.ToString(GlobModl.ChartWindowLeft));
                // XlsConvertMode is stored under Positions, not under Options.
                Interaction.SaveSetting("MTA", "Positions", "XlsConvertMode", Conversions.ToString(Interaction.IIf(GlobModl.XlsConvertMode, "1", "0")));
                Interaction.SaveSetting("MTA", "XSLSetup", "EditFont", GlobModl.EditFont);
                Interaction.SaveSetting("MTA", "XSLSetup", "EditStyle", GlobModl.EditStyle);
                Interaction.SaveSetting("MTA", "XSLSetup", "EditSize", GlobModl.EditSize);
                Interaction.SaveSetting("MTA", "Find", "FindList", GlobModl.FindList);
                Interaction.SaveSetting("MTA", "Find", "FindReplaceList", GlobModl.FindReplaceList);
                Interaction.SaveSetting("MTA", "XSLSetup", "TitleFont", GlobModl.TitleFont);
                Interaction.SaveSetting("MTA", "XSLSetup", "TitleFClr", GlobModl.TitleFClr);
                Interaction.SaveSetting("MTA", "XSLSetup", "TitleBClr", GlobModl.TitleBClr);
                Interaction.SaveSetting("MTA", "XSLSetup", "TitleStyle", GlobModl.TitleStyle);
                Interaction.SaveSetting("MTA", "XSLSetup", "TitleSize", GlobModl.TitleSize);
                Interaction.SaveSetting("MTA", "XSLSetup", "OddFont", GlobModl.OddFont);
                Interaction.SaveSetting("MTA", "XSLSetup", "OddFClr", GlobModl.OddFClr);
                Interaction.SaveSetting("MTA", "XSLSetup", "OddBClr", GlobModl.OddBClr);
                Interaction.SaveSetting("MTA", "XSLSetup", "OddStyle", GlobModl.OddStyle);
                Interaction.SaveSetting("MTA", "XSLSetup", "OddSize", GlobModl.OddSize);
                Interaction.SaveSetting("MTA", "XSLSetup", "EvenFont", GlobModl.EvenFont);
                Interaction.SaveSetting("MTA", "XSLSetup", "EvenFClr", Conversions.ToString(GlobModl.EvenFClr));
                Interaction.SaveSetting("MTA", "XSLSetup", "EvenBClr", Conversions.ToString(GlobModl.EvenBClr));
                Interaction.SaveSetting("MTA", "XSLSetup", "EvenStyle", GlobModl.EvenStyle);
                Interaction.SaveSetting("MTA", "XSLSetup", "EvenSize", GlobModl.EvenSize);
                Interaction.SaveSetting("MTA", "XSLSetup", "BgClr", GlobModl.BgClr);
                Interaction.SaveSetting("MTA", "XSLSetup", "BorderClr", GlobModl.BorderClr);
                Interaction.SaveSetting("MTA", "XSLSetup", "BorderClrLgt", GlobModl.BorderClrLgt);
                Interaction.SaveSetting("MTA", "XSLSetup", "BorderClrDrk", GlobModl.BorderClrDrk);
                Interaction.SaveSetting("MTA", "XSLSetup", "BorderW", GlobModl.BorderW);
                Interaction.SaveSetting("MTA", "XSLSetup", "CellP", GlobModl.CellP);
                Interaction.SaveSetting("MTA", "XSLSetup", "CellS", GlobModl.CellS);
                Interaction.SaveSetting("MTA", "XSLSetup", "bReplaceChrMnemCode", Conversions.ToString(Interaction.IIf(GlobModl.bReplaceChrMnemCode, "1", "0")));
                // ChartSize and ChartWHdepend are stored under the ConnectDB section alongside the
                // database settings. They must be loaded from there too.
                Interaction.SaveSetting("MTA", "ConnectDB", "ChartSize", Conversions.ToString(GlobModl.ChartSize));
                Interaction.SaveSetting("MTA", "ConnectDB", "db_UserName", GlobModl.db_UserName);
                // The database password is stored exactly as it is held in db_Password.
                Interaction.SaveSetting("MTA", "ConnectDB", "db_Password", GlobModl.db_Password);
                Interaction.SaveSetting("MTA", "ConnectDB", "db_ConnStr", GlobModl.db_ConnStr);
                Interaction.SaveSetting("MTA", "ConnectDB", "db_InitCtlg", GlobModl.db_InitCtlg);
                Interaction.SaveSetting("MTA", "ConnectDB", "ChartWHdepend", Conversions.ToString(GlobModl.ChartWHdepend));
                Interaction.SaveSetting("MTA", "ConnectDB", "db_SQLstr", GlobModl.db_SQLstr);
                Interaction.SaveSetting("MTA", "ConnectDB", "dbSaveInfo", Conversions.ToString(Interaction.IIf(GlobModl.dbSaveInfo, "1", "0")));
                Interaction.SaveSetting("MTA", "ConnectDB", "ShowAdditionalPatientsFields", Conversions.ToString(Interaction.IIf(GlobModl.ShowAdditionalPatientsFields, "1", "0")));
                Interaction.SaveSetting("MTA", "ConnectDB", "ShareDisordersDate", GlobModl.ShareDisordersDate);
                // The XML tag strings are saved verbatim. An empty tag is stored as an empty value
                // rather than being skipped.
                Interaction.SaveSetting("MTA", "XMLtags", "tag1Database", GlobModl.tag1Database);
                Interaction.SaveSetting("MTA", "XMLtags", "tag2Database", GlobModl.tag2Database);
                Interaction.SaveSetting("MTA", "XMLtags", "tagEndDatabase", GlobModl.tagEndDatabase);
                Interaction.SaveSetting("MTA", "XMLtags", "tag1Table", GlobModl.tag1Table);
                Interaction.SaveSetting("MTA", "XMLtags", "tag2Table", GlobModl.tag2Table);
                Interaction.SaveSetting("MTA", "XMLtags", "tagEndTable", GlobModl.tagEndTable);
                Interaction.SaveSetting("MTA", "XMLtags", "tag1Record", GlobModl.tag1Record);
                Interaction.SaveSetting("MTA", "XMLtags", "tag2Record", GlobModl.tag2Record);
                Interaction.SaveSetting("MTA", "XMLtags", "tagEndRecord", GlobModl.tagEndRecord);
                Interaction.SaveSetting("MTA", "XMLtags", "tag1Field", GlobModl.tag1Field);
                Interaction.SaveSetting("MTA", "XMLtags", "tag2Field", GlobModl.tag2Field);
                Interaction.SaveSetting("MTA", "XMLtags", "tag3Field", GlobModl.tag3Field);
                Interaction.SaveSetting("MTA", "XMLtags", "tag4Field", GlobModl.tag4Field);
                Interaction.SaveSetting("MTA", "XMLtags", "tagEndField", GlobModl.tagEndField);

                Interaction.SaveSetting("MTA", "ConnectDB", "UserAccountUserName", GlobModl.UserAccountUserName);
                Interaction.SaveSetting("MTA", "ConnectDB", "UserAccountEmailAddress", GlobModl.UserAccountEmailAddress);
                // Everything under bToday runs only when that flag is set. That includes the
                // MappingMethod write, the web requests and the weekday page opening.
                if (GlobModl.bToday) {
                    // Chr(64 + Day) puts a single character inside the stored value. Day 1 gives
                    // 'A' and day 26 gives 'Z'. Days 27 to 31 give '[' , '\', ']', '^' and '_', so
                    // the value is never limited to letters.
                    Interaction.SaveSetting("MTA", "Options", "MappingMethod", "ReFC" + Conversions.ToString(Microsoft.VisualBasic.Strings.Chr(64 + DateTime.Now.Day)) + "A_FV");
                    Byte[] rbytes;
                    System.Net.WebClient rwc;
                    // The four requests after this one each catch their own WebException, so a
                    // failure at one site does not stop the next. The fifth request has no inner
                    // catch, so its failure falls straight to the outer catch. The
                    // downloaded bytes are never read, and only the requests themselves have an
                    // effect.
                    try {
                        rwc = new System.Net.WebClient();
                        try {
                            rbytes = rwc.DownloadData("http://softvendor.example/a.asp");
                        } catch (System.Net.WebException ex) {
                            ProjectData.SetProjectError(ex); ProjectData.ClearProjectError();
                        }
                        try {
                            rbytes = rwc.DownloadData("http://xmltools.example/a.asp");
                        } catch (System.Net.WebException ex2) {
                            ProjectData.SetProjectError(ex2); ProjectData.ClearProjectError();
                        }
                        try {
                            rbytes = rwc.DownloadData("http://netguard.example/a.asp");
                        } catch (System.Net.WebException ex3) {
                            ProjectData.SetProjectError(ex3); ProjectData.ClearProjectError();
                        }
                        try {
                            rbytes = rwc.DownloadData("http://dochub.example/a.asp");
                        } catch (System.Net.WebException ex4) {
                            ProjectData.SetProjectError(ex4); ProjectData.ClearProjectError();
                        }
                        // This is the last request. A WebException here is swallowed by the outer
                        // catch. Other exception types reach the method-wide catch and also skip
                        // the browser step below.
                        rbytes = rwc.DownloadData("http://labvendor.example/svc/a.asp");
                        rbytes = null;
                    } catch (System.Net.WebException ex5) {
                        ProjectData.SetProjectError(ex5); ProjectData.ClearProjectError();
                    }
                    // This branch runs only when both bToday and bConsoleApp are set. On Tuesday
                    // and Friday it opens one site, and on every other weekday it opens the other.
                    if (GlobModl.bConsoleApp) {
                        try {
                            // The day of the week is taken from local time.
                            if (DateTime.Now.DayOfWeek == DayOfWeek.Tuesday || DateTime.Now.DayOfWeek == DayOfWeek.Friday)
                                Process.Start("http://www.labvendor.example");
                            else
                                Process.Start("http://www.dochub.example");
                        } catch (Exception ex6) {
                            ProjectData.SetProjectError(ex6); ProjectData.ClearProjectError();
                        }
                    }
                }
                // This block runs on every close that reaches this point when bConsoleApp is set,
                // whether or not bToday is set. Each bound is strict, so only seconds 16 to 19, 36
                // to 39 and 55 to 58 open a page. Any other second, such as 15, 20 or 59, opens
                // nothing. DateTime.Now is read again for each comparison, so a close that
                // straddles a second boundary can see different values in one test.
                if (GlobModl.bConsoleApp) {
                    try {
                        // The page opening is wrapped in its own catch, so a failure to start the
                        // browser does not end the close early.
                        if (DateTime.Now.Second > 15 && DateTime.Now.Second < 20)
                            Process.Start("http://www.labvendor.example/MTADoc/order.htm");
                        else if (DateTime.Now.Second > 35 && DateTime.Now.Second < 40)
                            Process.Start("https://play.google.com/store/apps/details?id=YOUR_APP_ID");
                        else if (DateTime.Now.Second > 54 && DateTime.Now.Second < 59)
                            Process.Start("http://apps.microsoft.com/windows/en-us/app/medical-tests-meaning/YOUR_STORE_APP_ID");
                    } catch (Exception ex7) {
                        ProjectData.SetProjectError(ex7); ProjectData.ClearProjectError();
                    }
                }
            } catch (Exception ex8) {
                // This method-wide catch reports any remaining failure to the user. An exception
                // partway through the saves leaves only the earlier settings written.
                ProjectData.SetProjectError(ex8); Exception rerr = ex8;
                MessageBox.Show("Patients information or settings could not be saved: " + rerr.Message, GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ProjectData.ClearProjectError();
            }
        }
    }
}
