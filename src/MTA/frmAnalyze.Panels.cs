using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MTA
{
    public partial class frmAnalyze : Form
    {
        /// <summary>
        /// Builds the three hidden-tab pages: the ranked list (or the index with its filter and
        /// buttons), the disorder's details, and the web page.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TabControl1 = new TabControl();
            TabPage1 = new TabPage();
            TabPage2 = new TabPage();
            TabPage3 = new TabPage();
            Label2 = new Label();
            Label1 = new Label();
            Label3 = new Label();
            Label4 = new Label();
            Label5 = new Label();
            Label8 = new Label();
            Label9 = new Label();
            Label10 = new Label();
            TextBox1 = new TextBox();
            ProgressBar1 = new ProgressBar();
            ProgressBar2 = new ProgressBar();
            pnlButtons = new Panel();
            buttonAddDisorder = new PictureBox();
            buttonShareDisorders = new PictureBox();
            pxbExpander = new PictureBox();
            ptbxPg2Up = new PictureBox();
            ptbxPg2Down = new PictureBox();
            ProgressBar3 = new ProgressBar();
            lblName = new Label();
            Label6 = new Label();
            lblICD9 = new Label();
            lblICD10 = new Label();
            Label7 = new Label();
            Label14 = new Label();
            Label11 = new Label();
            Label13 = new Label();
            chbxConstrictExpand = new CheckBox();
            ptbxExpandDesc = new PictureBox();
            ptbxTreeVertical0 = new PictureBox();
            pnlDescription = new Panel();
            ptbxDescription = new PictureBox();
            lblDescription = new Label();
            pnlDescrImage = new Panel();
            pnlTests0 = new Panel();
            pnlTests1 = new Panel();
            pnlSymptoms = new Panel();
            Panel1 = new Panel();
            ptbxPg3Up = new PictureBox();
            ptbxPg3Down = new PictureBox();
            WebBrowser1 = new WebBrowser();
            ToolTip1 = new ToolTip(components);
            SuspendLayout();

            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Controls.Add(TabPage3);
            TabControl1.Name = "TabControl1";
            TabControl1.Size = new Size(760, 560);
            foreach (TabPage page in TabControl1.TabPages)
            {
                page.BackColor = Color.White;
                page.AutoScroll = true;
            }
            TabPage1.Name = "TabPage1";
            TabPage1.Text = "Disorders";
            TabPage2.Name = "TabPage2";
            TabPage2.Text = "Disorder";
            TabPage3.Name = "TabPage3";
            TabPage3.Text = "Web";

            // Page 1: the title, the ranked buttons from Top 20 (40 in the index), the notes below.
            PlaceLabel(Label2, "Label2", "Disorders Ranked by the Test's Results and Symptoms", 5, 0, false);
            Label2.Font = new Font(Font.FontFamily, 10f, FontStyle.Bold);
            Label2.ForeColor = Color.Navy;
            PlaceLabel(Label9, "Label9", "Filter:", 5, 22, false);
            PlaceLabel(Label10, "Label10", "type a part of the disorder's name", 258, 22, false);
            Label10.ForeColor = Color.Gray;
            Label9.Visible = false;
            Label10.Visible = false;
            TextBox1.Name = "TextBox1";
            TextBox1.SetBounds(50, 19, 200, 20);
            TextBox1.Visible = false;
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.SetBounds(5, 264, 700, 4);
            ProgressBar1.Value = 100;
            PlaceLabel(Label5, "Label5", "The disorders are ranked by how many of their expected test results and symptoms match this test. The bars show the weights. This is information, not a diagnosis.", 5, 272, false);
            Label5.AutoSize = false;
            Label5.Size = new Size(700, 30);
            ProgressBar2.Name = "ProgressBar2";
            ProgressBar2.SetBounds(5, 304, 700, 4);
            ProgressBar2.Value = 100;
            // Load keeps the first 12 characters of Label1 and adds the current year.
            PlaceLabel(Label1, "Label1", "Copyright \u00a9 2006", 5, 314, false);
            PlaceLabel(Label3, "Label3", "www.jalbenix.com", 150, 314, true);
            PlaceLabel(Label4, "Label4", "Disclaimer", 290, 314, true);
            PlaceLabel(Label8, "Label8", "Bibliography", 380, 314, true);
            pnlButtons.Name = "pnlButtons";
            // Above the index's first row (Top 40): Load gives it a height of 50, so it starts 10 px
            // over the page's top.
            pnlButtons.SetBounds(600, -10, 124, 50);
            pnlButtons.BackColor = Color.Lavender;
            pnlButtons.Visible = false;
            buttonAddDisorder.Name = "buttonAddDisorder";
            buttonAddDisorder.SetBounds(2, 12, 120, 18);
            buttonAddDisorder.Image = TextImage("Add Disorder", 120, 18);
            buttonAddDisorder.Cursor = Cursors.Hand;
            buttonShareDisorders.Name = "buttonShareDisorders";
            buttonShareDisorders.SetBounds(2, 32, 120, 20);
            buttonShareDisorders.Image = TextImage("Share Disorders", 120, 20);
            buttonShareDisorders.Cursor = Cursors.Hand;
            pxbExpander.Name = "pxbExpander";
            pxbExpander.SetBounds(0, 30, 124, 16);
            pxbExpander.Image = TextImage("\u25bc", 124, 16);
            pnlButtons.Controls.Add(buttonAddDisorder);
            pnlButtons.Controls.Add(buttonShareDisorders);
            pnlButtons.Controls.Add(pxbExpander);
            ToolTip1.SetToolTip(buttonAddDisorder, "Add your own disorder");
            ToolTip1.SetToolTip(buttonShareDisorders, "Share your own disorders");
            TabPage1.Controls.AddRange(new Control[] { Label2, Label9, TextBox1, Label10, ProgressBar1, Label5, ProgressBar2, Label1, Label3, Label4, Label8, pnlButtons });

            // Page 2: the disorder's name, codes and link, then the description, the tests entered,
            // the rest of its tests and its symptoms (Load and ExpandNode stack these).
            ptbxPg2Up.Name = "ptbxPg2Up";
            PageArrow(ptbxPg2Up, 2, 2);
            ptbxPg2Down.Name = "ptbxPg2Down";
            PageArrow(ptbxPg2Down, 2, 30);
            ToolTip1.SetToolTip(ptbxPg2Up, "Back to the disorders");
            ToolTip1.SetToolTip(ptbxPg2Down, "Back to the disorders");
            ProgressBar3.Name = "ProgressBar3";
            ProgressBar3.SetBounds(30, 54, 660, 3);
            ProgressBar3.Value = 100;
            PlaceLabel(lblName, "lblName", "", 30, 6, true);
            lblName.Font = new Font(Font.FontFamily, 11f, FontStyle.Bold | FontStyle.Underline);
            lblName.ForeColor = Color.Navy;
            PlaceLabel(lblICD9, "lblICD9", "", 30, 34, false);
            PlaceLabel(lblICD10, "lblICD10", "", 200, 34, false);
            PlaceLabel(Label11, "Label11", "", 370, 34, false);
            PlaceLabel(Label13, "Label13", "www.jalbenix.com", 500, 34, true);
            PlaceLabel(Label7, "Label7", "Bibliography", 480, 6, true);
            PlaceLabel(Label14, "Label14", "Disclaimer", 590, 6, true);
            PlaceLabel(Label6, "Label6", "Disorder's page", 560, 62, true);
            chbxConstrictExpand.Name = "chbxConstrictExpand";
            chbxConstrictExpand.SetBounds(26, 60, 130, 20);
            chbxConstrictExpand.Appearance = Appearance.Button;
            chbxConstrictExpand.FlatStyle = FlatStyle.Flat;
            chbxConstrictExpand.FlatAppearance.BorderSize = 0;
            chbxConstrictExpand.TextImageRelation = TextImageRelation.ImageBeforeText;
            ptbxExpandDesc.Name = "ptbxExpandDesc";
            ptbxExpandDesc.SetBounds(6, 84, 16, 16);
            ptbxExpandDesc.Image = My.Resources.Resources.nodePlus0;
            ptbxTreeVertical0.Name = "ptbxTreeVertical0";
            ptbxTreeVertical0.SetBounds(13, 100, 2, 24);
            ptbxTreeVertical0.BackgroundImage = My.Resources.Resources.treeVertical;
            pnlDescription.Name = "pnlDescription";
            pnlDescription.SetBounds(26, 82, 680, 23);
            pnlDescription.AutoScroll = true;
            pnlDescription.BackColor = Color.AliceBlue;
            ptbxDescription.Name = "ptbxDescription";
            ptbxDescription.SetBounds(2, 2, 18, 18);
            ptbxDescription.SizeMode = PictureBoxSizeMode.Zoom;
            ptbxDescription.Image = My.Resources.Resources.list;
            lblDescription.Name = "lblDescription";
            lblDescription.Location = new Point(22, 4);
            pnlDescription.Controls.Add(ptbxDescription);
            pnlDescription.Controls.Add(lblDescription);
            pnlDescrImage.Name = "pnlDescrImage";
            pnlDescrImage.SetBounds(30, 106, 160, 160);
            pnlDescrImage.BorderStyle = BorderStyle.FixedSingle;
            pnlDescrImage.BackgroundImage = My.Resources.Resources.list;
            pnlDescrImage.BackgroundImageLayout = ImageLayout.Zoom;
            pnlDescrImage.Visible = false;
            pnlTests0.Name = "pnlTests0";
            pnlTests1.Name = "pnlTests1";
            pnlSymptoms.Name = "pnlSymptoms";
            TabPage2.Controls.AddRange(new Control[] { pnlDescrImage, ptbxPg2Up, ptbxPg2Down, ProgressBar3, lblName, lblICD9, lblICD10, Label7, Label14, Label6, Label11, Label13, chbxConstrictExpand, ptbxExpandDesc, ptbxTreeVertical0, pnlDescription, pnlTests0, pnlTests1, pnlSymptoms });

            // Page 3: the disorder's or a test's web page, with the arrows back to page 2 on the left.
            Panel1.Name = "Panel1";
            Panel1.SetBounds(0, 0, 28, 520);
            ptbxPg3Up.Name = "ptbxPg3Up";
            PageArrow(ptbxPg3Up, 2, 2);
            ptbxPg3Down.Name = "ptbxPg3Down";
            PageArrow(ptbxPg3Down, 2, 30);
            ToolTip1.SetToolTip(ptbxPg3Up, "Back to the disorder");
            ToolTip1.SetToolTip(ptbxPg3Down, "Back to the disorder");
            Panel1.Controls.Add(ptbxPg3Up);
            Panel1.Controls.Add(ptbxPg3Down);
            WebBrowser1.Name = "WebBrowser1";
            WebBrowser1.SetBounds(28, 0, 720, 520);
            WebBrowser1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            TabPage3.Controls.Add(Panel1);
            TabPage3.Controls.Add(WebBrowser1);

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(760, 540);
            Controls.Add(TabControl1);
            Name = "frmAnalyze";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Analysis";
            ResumeLayout(false);
        }

        private static void PlaceLabel(Label lbl, string name, string text, int left, int top, bool link)
        {
            lbl.Name = name;
            lbl.AutoSize = true;
            lbl.Text = text;
            lbl.Location = new Point(left, top);
            if (link)
            {
                lbl.ForeColor = Color.Blue;
                lbl.Cursor = Cursors.Hand;
            }
        }

        // The arrows keep their normal image in InitialImage and the hover image in
        // BackgroundImage (see ptbxPg2Up_MouseEnter).
        private static void PageArrow(PictureBox ptbx, int left, int top)
        {
            ptbx.SetBounds(left, top, 24, 24);
            ptbx.SizeMode = PictureBoxSizeMode.CenterImage;
            ptbx.InitialImage = My.Resources.Resources.upArw;
            ptbx.BackgroundImage = My.Resources.Resources.upArwSml;
            ptbx.BackgroundImageLayout = ImageLayout.Center;
            ptbx.Image = ptbx.InitialImage;
            ptbx.Cursor = Cursors.Hand;
        }

        private static Bitmap TextImage(string text, int width, int height)
        {
            var bmp = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.AliceBlue);
                g.DrawRectangle(Pens.SteelBlue, 0, 0, width - 1, height - 1);
                TextRenderer.DrawText(g, text, SystemFonts.DefaultFont, new Rectangle(0, 0, width, height), Color.Navy, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            return bmp;
        }

        // The shipped disorders (MTA002-004) are joined by the user's own (MTA102-104), which
        // frmFastTest's disorder mode writes in the same columns. A user who has none yet has
        // no such file, and the shipped ones stand alone.
        internal DataSet CombineDisordersWithExtentions(DataSet ds)
        {
            return CombineWithExtentions(ds, "MTA102.dat");
        }

        internal DataSet CombineDisordersTestsWithExtentions(DataSet ds)
        {
            return CombineWithExtentions(ds, "MTA103.dat");
        }

        internal DataSet CombineDisordersSymptomsWithExtentions(DataSet ds)
        {
            return CombineWithExtentions(ds, "MTA104.dat");
        }

        private DataSet CombineWithExtentions(DataSet ds, string fileName)
        {
            try
            {
                var dsExt = new DataSet();
                dsExt.ReadXml(GlobModl.TempDir + @"\" + fileName);
                foreach (DataRow drExt in dsExt.Tables[0].Rows)
                {
                    // "0X" is the placeholder row frmFastTest writes into a new MTA104.
                    if (drExt["F0"].ToString() == "0X")
                        continue;
                    var dr = ds.Tables[0].NewRow();
                    foreach (DataColumn col in dsExt.Tables[0].Columns)
                    {
                        if (ds.Tables[0].Columns.Contains(col.ColumnName))
                            dr[col.ColumnName] = drExt[col];
                    }
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            return ds;
        }

        /// <summary>
        /// The second half of the evaluation check on links and ranges: true sends the caller to
        /// registration. This program holds no registration, so an expired copy never passes.
        /// </summary>
        private bool check()
        {
            return GlobModl.bConsoleAppExprd;
        }

        /// <summary>
        /// Marks the detail row being read: its colour turns GradientInactiveCaption (which
        /// Resize looks for to redraw it) and four one-pixel panels frame it. ConstrictExpand hides
        /// the frames and gives the rows their stripes back.
        /// </summary>
        private void DrawSquare(Panel panel)
        {
            try
            {
                string sfx = Strings.Mid(panel.Name, 5);
                panel.BackColor = SystemColors.GradientInactiveCaption;
                string[] sides = { "pnTop_", "pnBottom_", "pnLeft_", "pnRight_" };
                foreach (string side in sides)
                {
                    object container = panel;
                    var pn = (Panel)My.MyProject.Forms.frmFastTest.getControlByName(ref container, side + sfx);
                    if (pn == null)
                    {
                        pn = new Panel();
                        pn.Name = side + sfx;
                        pn.BackColor = SystemColors.ActiveCaption;
                        panel.Controls.Add(pn);
                    }
                    if (side == "pnTop_")
                        pn.SetBounds(0, 0, panel.Width, 1);
                    else if (side == "pnBottom_")
                        pn.SetBounds(0, panel.Height - 1, panel.Width, 1);
                    else if (side == "pnLeft_")
                        pn.SetBounds(0, 0, 1, panel.Height);
                    else
                        pn.SetBounds(panel.Width - 1, 0, 1, panel.Height);
                    pn.Visible = true;
                    pn.BringToFront();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Opens a ranked or listed disorder on page 2: its name, codes, link and description, the
        /// tests of the patient's test that it expects (with the patient's values graded), the
        /// rest of its tests (with the result it expects), and its symptoms (the patient's own in
        /// bold).
        /// </summary>
        private void btnClick(object sender, EventArgs e)
        {
            try
            {
                var BR = (Button)sender;
                string sID = Strings.Mid(BR.Name, 4);
                foreach (DataRow dr in tblDisorders.Rows)
                {
                    if (dr["ID"].ToString() == sID)
                    {
                        lblName.Text = dr["Name"].ToString();
                        lblDescription.Text = dr["Description"].ToString();
                        lblICD9.Text = "ICD-9: " + dr["ICD9"].ToString();
                        lblICD10.Text = "ICD-10: " + dr["ICD10"].ToString();
                        break;
                    }
                }
                strHTMLname = string.Empty;
                foreach (DataRow dr in dsDisorders.Tables[0].Rows)
                {
                    if (dr["F0"].ToString() == sID)
                    {
                        strHTMLname = My.MyProject.Forms.frmMain.Decrypt(dr["F5"].ToString(), Strings.StrReverse(GlobModl.CryptPassword), sID).Trim();
                        break;
                    }
                }
                Label6.Visible = strHTMLname != string.Empty;
                int width = pnlDescription.Width - ptbxDescription.Width - SystemInformation.VerticalScrollBarWidth - 7;
                lblDescription.Size = new Size(width, TextRenderer.MeasureText(lblDescription.Text + " ", lblDescription.Font, new Size(width, 0), TextFormatFlags.WordBreak).Height);

                var catalogue = new DataSet();
                catalogue.ReadXml(GlobModl.TempDir + @"\MTA000.dat");
                var tblEntered = CreateTestsTable();
                var tblRest = CreateTestsTable();
                foreach (DataRow dr in dsDisordersTests.Tables[0].Rows)
                {
                    if (dr["F0"].ToString() != sID)
                        continue;
                    string value = string.Empty;
                    if (tblTests != null)
                    {
                        foreach (DataRow drt in tblTests.Rows)
                        {
                            if (drt["ID"].ToString() == dr["F1"].ToString().Trim())
                            {
                                value = drt["Value"].ToString();
                                break;
                            }
                        }
                    }
                    var tbl = value == string.Empty ? tblRest : tblEntered;
                    var drn = tbl.NewRow();
                    drn["F0"] = sID;
                    drn["F1"] = dr["F1"].ToString().Trim();
                    for (int i = 2; i <= 6; i++)
                    {
                        drn["F" + i] = My.MyProject.Forms.frmMain.Decrypt(dr["F" + i].ToString(), GlobModl.CryptPassword, sID);
                    }
                    drn["Value"] = value;
                    tbl.Rows.Add(drn);
                }
                int k = 0;
                FillTestsPanel(pnlTests0, "ptTestsEntered", "ptTreeVertical0", "Results of this test that the disorder concerns", tblEntered, catalogue.Tables[0], 25, ref k);
                FillTestsPanel(pnlTests1, "ptTestsRest", "ptTreeVertical1", "The disorder's other tests and the results it expects", tblRest, catalogue.Tables[0], 20, ref k);
                pnlTests0Height = pnlTests0.Height;
                pnlTests1Height = pnlTests1.Height;
                FillSymptomsPanel(sID);

                TestsEnteredExpanded = true;
                TestsRestExpanded = true;
                SymptomsExpanded = true;
                pnlTests0.Top = pnlDescription.Top + pnlDescription.Height + 5;
                pnlTests1.Top = pnlTests0.Top + pnlTests0.Height;
                pnlSymptoms.Top = pnlTests1.Top + pnlTests1.Height;
                ConstrictExpand();
                frmAnalyze_Resize(this, EventArgs.Empty);
                TabControl1.SelectTab(1);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        // A section starts with its node (ExpandNode tells the sections apart by its name) and
        // its title.
        private Label AddSectionHeader(Panel pnl, string nodeName, string title)
        {
            pnl.Controls.Clear();
            pnl.Width = pnlDescription.Right;
            var node = new PictureBox();
            node.Name = nodeName;
            node.SetBounds(0, 2, 16, 16);
            node.Image = My.Resources.Resources.nodeMinus0;
            node.Cursor = Cursors.Hand;
            node.Click += ptbxExpandDesc_Click;
            node.MouseEnter += ptbxExpandDesc_MouseEnter;
            node.MouseLeave += ptbxExpandDesc_MouseLeave;
            var lblTitle = new Label();
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font(Font, FontStyle.Bold);
            lblTitle.Location = new Point(20, 3);
            lblTitle.Text = title;
            pnl.Controls.Add(node);
            pnl.Controls.Add(lblTitle);
            return lblTitle;
        }

        private void FillTestsPanel(Panel pnl, string nodeName, string lineName, string title, DataTable tbl, DataTable catalogue, int top, ref int k)
        {
            AddSectionHeader(pnl, nodeName, title + (tbl.Rows.Count == 0 ? ": none" : ""));
            pnl.Height = top;
            var line = new PictureBox();
            line.Name = lineName;
            line.SetBounds(7, 18, 2, 0);
            line.BackgroundImage = My.Resources.Resources.treeVertical;
            pnl.Controls.Add(line);
            foreach (DataRow dr in tbl.Rows)
            {
                k = k + 1;
                string procId = dr["F1"].ToString();
                string name = procId;
                string sid = string.Empty;
                foreach (DataRow drc in catalogue.Rows)
                {
                    if (drc["ID"].ToString() == procId)
                    {
                        name = My.MyProject.Forms.frmMain.Decrypt(drc[5].ToString(), GlobModl.CryptPassword, "1").Trim();
                        sid = drc["SID"].ToString().Trim();
                        break;
                    }
                }
                string min = string.Empty;
                string max = string.Empty;
                string unit = string.Empty;
                try
                {
                    var rw2 = My.MyProject.Forms.frmMain.RefRangesTable(procId);
                    if (rw2.Rows.Count > 0)
                    {
                        min = rw2.Rows[0][GlobModl.UnitsTypeConventional ? "F5" : "F8"].ToString();
                        max = rw2.Rows[0][GlobModl.UnitsTypeConventional ? "F6" : "F9"].ToString();
                        unit = rw2.Rows[0][GlobModl.UnitsTypeConventional ? "F7" : "F10"].ToString();
                        if (unit == string.Empty)
                            unit = rw2.Rows[0]["F7"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }

                var row = new Panel();
                row.Name = "pn1_" + k;
                row.SetBounds(12, pnl.Height, pnlDescription.Width - 5, 35);
                row.Tag = string.Empty;
                var arrow = new PictureBox();
                arrow.Name = "atx_" + k;
                arrow.SetBounds(2, 8, 14, 14);
                arrow.Image = My.Resources.Resources.arwSpCm0;
                arrow.Cursor = Cursors.Hand;
                arrow.Click += ExpandDetails_Click;
                arrow.MouseEnter += ExpandDetails_MouseEnter;
                arrow.MouseLeave += ExpandDetails_MouseLeave;
                var lblTest = new Label();
                lblTest.Name = "lbt_" + k;
                lblTest.SetBounds(18, 8, 180, 17);
                lblTest.Text = name;
                lblTest.Tag = Strings.Replace(sid, ".", "_");
                lblTest.ForeColor = Color.Blue;
                lblTest.Cursor = Cursors.Hand;
                lblTest.Click += lblClick;
                var sts = new PictureBox();
                sts.Name = "stsV" + k;
                sts.SetBounds(200, 8, 16, 16);
                var lblValue = new Label();
                lblValue.Name = "txtV" + k;
                lblValue.SetBounds(218, 8, 110, 17);
                lblValue.Tag = procId;
                string level = dr["F4"].ToString().Trim();
                string value = dr["Value"].ToString();
                if (value == string.Empty)
                {
                    // The rest of the disorder's tests show the result it expects.
                    lblValue.Text = level == "Low" ? "Low: < " + min : level == "High" ? "High: > " + max : level;
                    lblValue.ForeColor = level == "Low" ? Color.Blue : level == "High" ? Color.Red : Color.Black;
                }
                else
                {
                    int state = 0;
                    if (Versioned.IsNumeric(value) && Versioned.IsNumeric(min) && Versioned.IsNumeric(max))
                    {
                        double dv = Conversions.ToDouble(value);
                        state = dv < Conversions.ToDouble(min) ? -1 : dv > Conversions.ToDouble(max) ? 1 : 0;
                    }
                    lblValue.Text = (state < 0 ? "Low: " : state > 0 ? "High: " : "Normal: ") + value;
                    lblValue.ForeColor = state < 0 ? Color.Blue : state > 0 ? Color.Red : Color.Black;
                    sts.Image = state < 0 ? My.Resources.Resources.stsLow : state > 0 ? My.Resources.Resources.stsHigh : My.Resources.Resources.stsNorm;
                }
                var lblMin = new Label();
                lblMin.Name = "txtMinV" + k;
                lblMin.SetBounds(330, 8, 50, 17);
                lblMin.Text = min;
                var lblMax = new Label();
                lblMax.Name = "txtMaxV" + k;
                lblMax.SetBounds(382, 8, 50, 17);
                lblMax.Text = max;
                var lblUnit = new Label();
                lblUnit.Name = "msrcbxV" + k;
                lblUnit.SetBounds(434, 8, 60, 17);
                lblUnit.Text = unit;
                var btnRanges = new Button();
                btnRanges.Name = "btnRngV" + k;
                btnRanges.SetBounds(496, 4, 56, 22);
                btnRanges.Text = "Ranges";
                btnRanges.FlatStyle = FlatStyle.Popup;
                btnRanges.Tag = Strings.Replace(sid, ".", "_");
                btnRanges.Click += btnClickReferenceRanges;
                ToolTip1.SetToolTip(btnRanges, "Reference ranges of " + name);
                // The disorder's comment on this test: the row shows its first lines, the arrow
                // opens the row to the whole text (ExpandDetails).
                var lblComment = new Label();
                lblComment.Name = "txt_" + k;
                lblComment.Text = dr["F6"].ToString();
                int width = Math.Max(row.Width - 560, 120);
                lblComment.SetBounds(556, 4, width, TextRenderer.MeasureText(lblComment.Text + " ", lblComment.Font, new Size(width, 0), TextFormatFlags.WordBreak).Height);
                row.Controls.AddRange(new Control[] { arrow, lblTest, sts, lblValue, lblMin, lblMax, lblUnit, btnRanges, lblComment });
                row.BackColor = Math.Round(k / 2d) == k / 2d ? Color.LightGoldenrodYellow : Color.Ivory;
                // Rows start the way ConstrictExpand leaves them, so the section's height is
                // right for ExpandNode to restore.
                if (!GlobModl.AnalyzeConstrictExpand)
                {
                    row.Height = lblComment.Height + 12;
                    row.Tag = Conversions.ToString(row.Height);
                }
                pnl.Controls.Add(row);
                pnl.Height = pnl.Height + row.Height;
            }
            line.Height = pnl.Height - 18;
        }

        private void FillSymptomsPanel(string sID)
        {
            var lblTitle = AddSectionHeader(pnlSymptoms, "ptSymptoms", "Symptoms");
            var pnS = new Panel();
            pnS.Name = "pnS_0";
            pnS.SetBounds(12, 20, pnlSymptoms.Width - 17, 0);
            int n = 0;
            foreach (DataRow dr in dsDisordersSymptoms.Tables[0].Rows)
            {
                if (dr["F0"].ToString() != sID)
                    continue;
                string symptom = My.MyProject.Forms.frmMain.Decrypt(dr["F2"].ToString(), GlobModl.CryptPassword, "1").Trim();
                var lbl = new Label();
                lbl.AutoSize = true;
                lbl.Location = new Point(4, 2 + 18 * n);
                lbl.Text = symptom;
                if (PatientHasSymptom(symptom))
                {
                    lbl.Font = new Font(Font, FontStyle.Bold);
                    lbl.ForeColor = Color.DarkRed;
                }
                pnS.Controls.Add(lbl);
                n = n + 1;
            }
            NO_SYMPTOMS = n == 0;
            if (NO_SYMPTOMS)
                lblTitle.Text = "Symptoms: none listed";
            pnS.Height = 18 * n + 4;
            pnlSymptoms.Controls.Add(pnS);
            pnlSymptoms.Height = 20 + pnS.Height;
        }

        private bool PatientHasSymptom(string symptom)
        {
            if (tblSymptoms == null)
                return false;
            foreach (DataRow dr in tblSymptoms.Rows)
            {
                if (Strings.StrComp(dr["F2"].ToString().Trim(), symptom, CompareMethod.Text) == 0)
                    return true;
            }
            return false;
        }

        private void pbeDisorderEditClick(object sender, EventArgs e)
        {
            OpenDisorderEditor(Conversions.ToString(((PictureBox)sender).Tag), false);
        }

        private void buttonAddDisorder_Click(object sender, EventArgs e)
        {
            // A user's own disorder takes the next free "<n>X" ID (FillDisorders gives the IDs
            // with an X their edit and delete icons).
            int last = 0;
            try
            {
                var ds = new DataSet();
                ds.ReadXml(GlobModl.TempDir + @"\MTA102.dat");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string s = Strings.Replace(dr["F0"].ToString(), "X", "");
                    if (Versioned.IsNumeric(s) && Conversions.ToInteger(s) > last)
                        last = Conversions.ToInteger(s);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            OpenDisorderEditor(Conversions.ToString(last + 1) + "X", true);
        }

        private void OpenDisorderEditor(string id, bool addNew)
        {
            var frm = new frmFastTest();
            frm.Disorder = true;
            frm.AddNew = addNew;
            frm.ID = id;
            frm.ShowDialog();
            bool updated = frm.DisorderUpdated;
            // A closed dialog is not disposed by itself; its tool strip must not be left to the
            // finalizer.
            frm.Dispose();
            if (updated)
                RefreshDisordersList();
        }

        private void pbxDisorderDeleteClick(object sender, EventArgs e)
        {
            string sID = Conversions.ToString(((PictureBox)sender).Tag);
            string name = string.Empty;
            foreach (DataRow dr in tblDisorders.Rows)
            {
                if (dr["ID"].ToString() == sID)
                    name = dr["Name"].ToString();
            }
            if (MessageBox.Show("Would you like to delete the disorder " + name + "?", GlobModl.shortAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            foreach (string fileName in new[] { "MTA102.dat", "MTA103.dat", "MTA104.dat" })
            {
                try
                {
                    var ds = new DataSet();
                    ds.ReadXml(GlobModl.TempDir + @"\" + fileName);
                    for (int i = ds.Tables[0].Rows.Count - 1; i >= 0; i--)
                    {
                        if (ds.Tables[0].Rows[i]["F0"].ToString() == sID)
                            ds.Tables[0].Rows.RemoveAt(i);
                    }
                    ds.WriteXml(GlobModl.TempDir + @"\" + fileName, XmlWriteMode.WriteSchema);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
            RefreshDisordersList();
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            RefreshDisordersList();
        }

        /// <summary>
        /// Shares the user's own disorders: their three files are copied into a folder the user
        /// picks (to hand on, or for another copy of the program to take in), and the date is kept.
        /// </summary>
        private void buttonShareDisorders_Click(object sender, EventArgs e)
        {
            var fbd = new FolderBrowserDialog();
            fbd.Description = "Folder to share your disorders in";
            if (fbd.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                foreach (string fileName in new[] { "MTA102.dat", "MTA103.dat", "MTA104.dat" })
                {
                    if (File.Exists(GlobModl.TempDir + @"\" + fileName))
                        File.Copy(GlobModl.TempDir + @"\" + fileName, Path.Combine(fbd.SelectedPath, fileName), true);
                }
                GlobModl.ShareDisordersDate = DateAndTime.Now.ToShortDateString();
                MessageBox.Show("Your disorders have been shared in " + fbd.SelectedPath, GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.Message, GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }
        }

        // The description's picture opens its larger view; a click on the view, or leaving it,
        // closes it.
        private void pnlDescrImage_Click(object sender, EventArgs e)
        {
            pnlDescrImage.Visible = false;
        }

        private void ptbxDescription_MouseEnter(object sender, EventArgs e)
        {
            pnlDescrImage.Top = pnlDescription.Top + ptbxDescription.Bottom;
            pnlDescrImage.Visible = true;
            pnlDescrImage.BringToFront();
        }

        // Opens the index's button panel to the share button, or closes it again.
        private void pxbExpander_Click(object sender, EventArgs e)
        {
            bool open = !buttonShareDisorders.Visible;
            buttonShareDisorders.Visible = open;
            pnlButtons.Height = open ? 72 : 50;
            pxbExpander.Top = open ? 54 : 30;
            pxbExpander.Image = TextImage(open ? "\u25b2" : "\u25bc", pxbExpander.Width, 16);
        }
    }
}
