/*
 * Rebuilds the input controls of one row panel when the user picks a procedure in that row's combo
 * box. The handler finds the picked procedure's data row by comparing decrypted names, reads range
 * and unit values through frmMain, and for each control it needs either reuses one already on the
 * panel or builds and places a new one. Controls are found by a name prefix plus the row suffix.
 * The unit string chooses the input kind: a numeric value with range boxes, a Positive/Negative
 * check box or combo, a value list combo, or a free text box. The Disorder, Comments and Init*
 * fields and the GlobModl settings shape what is built, and SetUpdated is raised at the end.
 */
using MTA.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MTA {
    public partial class frmFastTest : Form {

        /// <summary>
        /// Runs for a row's procedure combo. The combo's parent panel is the row: every control
        /// placed here goes into that panel and is positioned relative to the combo.
        /// </summary>
        private void ComboBox_ValueChanged(object sender, EventArgs e) {
            try {
                // The sender must be a ComboBox. If the cast fails, the outer catch ends the
                // handler silently.
                var cmb = (ComboBox)sender;
                var par = cmb.Parent;
                // Mid is 1-based, so the row suffix is the panel name from its third character on.
                // A panel named "ab12" gives "12", and that suffix keys every control name below,
                // such as "txt12" or "pbx12".
                var rowIndex = Strings.Mid(par.Name, 3);
                // This is the left edge of the free area 6 pixels right of the combo. A combo at
                // Left 10 with Width 200 gives 216, and each new control below is placed at an
                // offset from it.
                int sameRowNextRight = cmb.Left + cmb.Width + 6;
                // This runs before any control is looked up. Each control reused below sets its
                // own Visible to true.
                HidePanelControls(par);
                string sRowID = "", sID = "";
                // A null SelectedItem throws here, and the outer catch then ends the handler with
                // nothing rebuilt.
                var selected = cmb.SelectedItem.ToString().Trim();
                var drProc = default(DataRow);
                // Scans the first table of dsXML in order. Column 5 of each row is decrypted with
                // the shared password and trimmed, and the first row equal to the selection
                // supplies the IDs; the break means any later duplicate is ignored. With no match,
                // sRowID and sID stay empty and drProc stays null.
                foreach (DataRow dr  in dsXML.Tables[ 0].Rows) {
                    if ((selected ?? "") == ((MyProject.Forms.frmMain.Decrypt(dr[5].ToString(), GlobModl.CryptPassword, "1") ?? "").Trim() ?? "")) {
                        // Only dots are replaced, so an SID of "2.2.3" becomes "2_2_3", the form
                        // compared against the string constants further down.
                        sRowID = Strings.Replace(dr["SID"].ToString(), ".", "_", 1, -1, CompareMethod.Binary);
                        sID = dr["ID"].ToString();
                        drProc = dr;
                        break;
                    }
                }
                // Nothing below runs for a selection that trims to empty, so no controls are
                // rebuilt and SetUpdated is not raised.
                if ((selected ?? "") != (string.Empty ?? "")) {
                    int iLeft = 0;
                    string Max = string.Empty;
                    string Min = string.Empty;
                    string Unit = string.Empty;
                    // A failure while reading ranges is swallowed, leaving Min, Max and Unit
                    // empty. With an empty Unit, no value input is built further down.
                    try {
                        var drrr = MyProject.Forms.frmMain.RefRangesTable(sID);
                        // Only the first row of the range table for this procedure ID is read.
                        // GlobModl.UnitsTypeConventional picks the columns: F5, F6 and F7 when
                        // true, F8, F9 and F10 otherwise.
                        if (drrr.Rows.Count > 0) {
                            // 2006_06_12_07 Minimum Male Range
                            Min = drrr.Rows[0][Interaction.IIf(GlobModl.UnitsTypeConventional, "F5", "F8").ToString()].ToString();
                            // 2006_06_12_07 Maximum Male Range
                            Max = drrr.Rows[0][Interaction.IIf(GlobModl.UnitsTypeConventional, "F6", "F9").ToString()].ToString();
                            // 2006_06_12_07 Units (if no gender blocking, expected male unit = unit)
                            Unit = drrr.Rows[0][Interaction.IIf(GlobModl.UnitsTypeConventional, "F7", "F10").ToString()].ToString();
                            // When the unit from F10 is empty, the F7 unit is used instead. In
                            // conventional mode F7 was already read, so this changes nothing
                            // there.
                            if ((Unit ?? "") == ("" ?? "")) {
                                Unit = drrr.Rows[0]["F7"].ToString();
                            }
                        }
                    }
                    catch (Exception) {
                    }
                    // if Disorder then add a Have A Test Comment Picture
                    if (Disorder) {
                        // Comment icon, named "pbc" plus the row suffix. The panel is passed by
                        // ref and par takes back whatever comes through it; a null result leads to
                        // building a new icon.
                        var imgC = new PictureBox();
                        object imgCParam = par;
                        var imgCTest = getControlByName(ref imgCParam, "pbc" + rowIndex);
                        par = (Control)imgCParam;
                        imgC = (PictureBox)imgCTest;
                        if (imgC is  null) {
                            imgC = new PictureBox();
                            PictureBox pb7 = imgC;
                            // The text starts as the procedure ID followed by "|", the key the
                            // Comments list is searched with. For ID 42 the key is "42|".
                            pb7.Text = sID + "|";
                            pb7.Tag = rowIndex;
                            pb7.Name = "pbc" + rowIndex;
                            pb7.Height = 17;
                            pb7.Top = cmb.Top + 1;
                            // Placed 315 pixels right of the free area, so with the earlier 216
                            // example it sits at 531.
                            pb7.Left = sameRowNextRight + 315;
                            pb7.Width = 17;
                            pb7.Image = PictureBox2.Image;
                            pb7.BackColor = Color.Transparent;
                            // Comments holds entries separated by "^". The first entry that starts
                            // with this row's key replaces the icon text (InStr returning 1 means
                            // a match at the first character). An entry "42|needs recheck" becomes
                            // the text of the icon for ID 42.
                            if ((Comments ?? "") != (string.Empty ?? "")) {
                                // Search For Comment If Exisiting
                                foreach (var c in Strings.Split(Comments, "^")) {
                                    if (Strings.InStr(c, pb7.Text, CompareMethod.Binary) == 1) { // 2017_01_31_01 note that this must be pb7 not imgC because otherwise just the last row's comment is coloured in.
                                        pb7.Text = Strings.Trim(c);
                                        break;
                                    }
                                }
                            }
                            // The handler and tooltip are attached only when the icon is built, so
                            // a reused icon keeps the ones it already has.
                            pb7.Click += imgCommentClick;
                            ToolTip1.SetToolTip(imgC, "Enter Test Procedure Comment");
                            par.Controls.Add(imgC);
                        }
                        else {
                            // A reused comment icon only gets its row tag refreshed. Its text
                            // keeps the ID and comment it was given when built.
                            imgC.Tag = rowIndex;
                            imgC.Visible = true;
                        }
                    }

                    // add a delete procedure button
                    var imgD = new PictureBox();
                    // Delete icon, named "pbx" plus the row suffix. It is placed for every
                    // non-empty selection, whatever the unit.
                    object imgDParam = par;
                    var imgD1 = getControlByName(ref imgDParam, "pbx" + rowIndex);
                    par = (Control)imgDParam;
                    imgD = (PictureBox)imgD1;
                    if (imgD is  null) {
                        imgD = new PictureBox();
                        imgD.Tag = rowIndex;
                        imgD.Name = "pbx" + rowIndex;
                        imgD.Height = 10;
                        imgD.Top = cmb.Top + 5;
                        // Shifted 20 pixels further right to clear the comment icon when Disorder
                        // is set. With the earlier 216 example it lands at 551 with Disorder and
                        // 531 without.
                        imgD.Left =(sameRowNextRight + 315) + (Disorder ? 20 : 0);
                        imgD.Width = 10;
                        imgD.Image = PictureBox1.Image;
                        imgD.BackColor = Color.Transparent;
                        imgD.Click += imgDeleteClick;
                        ToolTip1.SetToolTip(imgD, "Delete Procedure");
                        par.Controls.Add(imgD);
                    }
                    else {
                        imgD.Tag = rowIndex;
                        imgD.Visible = true;
                    }
                    // fix this line as other procedure dont have "Value" in unit type column
                    if ((sRowID ?? "") == "2_2_3")
                        Unit = "Value";
                    // if the positive or negative is not defined everywhere
                    if (((((Strings.Trim(Unit)) ?? "") != (string.Empty ?? "")) & ((Strings.Trim(Unit)) ?? "") != ("Text" ?? ""))) {
                        // Any unit other than Combo, Boolean or Value is treated as a numeric
                        // measurement. It gets a value box, a units combo, min and max boxes, a
                        // reference range button and their captions. These comparisons use the
                        // untrimmed Unit, while the check above trimmed it.
                        if (((((Unit) ?? "") != ("Combo" ?? "")) & ((Unit) ?? "") != ("Boolean" ?? "")) & ((Unit) ?? "") != ("Value" ?? "")) {
                            // add reference ranges button
                            var btn1 = new Button();
                            var btn2 = new Button();
                            // The button's Tag holds sRowID. It is set both when the button is
                            // built and when it is reused, so the tag matches the current
                            // selection.
                            object imgmsrParam = par;
                            var imgmsrTest = getControlByName(ref imgmsrParam, "btnmsr" + rowIndex);
                            par = (Control)imgmsrParam;
                            btn2 = (Button)imgmsrTest;
                            if (btn2 is  null) {
                                btn1.Text = "";
                                btn1.Tag = sRowID;
                                btn1.Name = "btnmsr" + rowIndex;
                                btn1.Height = 17;
                                btn1.Top = cmb.Top + 1;
                                btn1.Left = sameRowNextRight + 292;
                                btn1.Width = 17;
                                btn1.Image = MTA.My.Resources.Resources.msr;
                                btn1.ImageAlign = ContentAlignment.BottomCenter;
                                btn1.BackColor = Color.Lavender;
                                btn1.FlatStyle = FlatStyle.Popup;
                                btn1.Click += btnClick;
                                ToolTip1.SetToolTip(btn1, "Reference Ranges");
                                par.Controls.Add(btn1);
                            }
                            else {
                                btn1 = btn2;
                                btn1.Tag = sRowID;
                                btn1.Visible = true;
                            }

                            // add a max input box
                            var nMax = new NumericBox();
                            object nMaxParam = par;
                            var nMaxTest = getControlByName(ref nMaxParam, "txtMax" + rowIndex);
                            par = (Control)nMaxParam;
                            nMax = (NumericBox)nMaxTest;
                            if (nMax is  null) {
                                nMax = new NumericBox();
                                // InitMaxRange replaces the range table maximum only when it is
                                // above zero and only for a newly built box. A reused box shows
                                // the range table value.
                                if (InitMaxRange > 0)
                                    Max = Conversions.ToString(InitMaxRange);
                                nMax.Name = "txtMax" + rowIndex;
                                nMax.Height = cmb.Height;
                                nMax.Top = cmb.Top;
                                nMax.Left = sameRowNextRight + 230;
                                nMax.Width = 60;
                                nMax.TabIndex = 0;
                                nMax.PositiveOnly = true;
                                nMax.TextChanged += Box_ValueChanged;
                                nMax.KeyDown += CtrlKeyDown;
                                par.Controls.Add(nMax);
                            }
                            else {
                                nMax.Visible = true;
                            }

                            // Assigned after both paths, so a reused box shows the range for the
                            // new selection instead of its old text.
                            nMax.Text = Max;
                            // add a min input box
                            var nMin = new NumericBox();
                            object nMinParam = par;
                            var nMinTest = getControlByName(ref nMinParam, "txtMin" + rowIndex);
                            par = (Control)nMinParam;
                            nMin = (NumericBox)nMinTest;
                            if (nMin is  null) {
                                nMin = new NumericBox();
                                // The same rule as the max box applies: InitMinRange wins only
                                // when the box is built and only when it is above zero.
                                if (InitMinRange > 0)
                                    Min = Conversions.ToString(InitMinRange);
                                nMin.Name = "txtMin" + rowIndex;
                                nMin.Height = cmb.Height;
                                nMin.Top = cmb.Top;
                                nMin.Left = sameRowNextRight + 160;
                                nMin.Width = 60;
                                nMin.TabIndex = 0;
                                nMin.PositiveOnly = true;
                                nMin.TextChanged += Box_ValueChanged;
                                nMin.KeyDown += CtrlKeyDown;
                                par.Controls.Add(nMin);
                            }
                            else {
                                nMin.Visible = true;
                            }

                            // Refreshed for new and reused boxes alike.
                            nMin.Text = Min;
                            // add a units box
                            var cmbu = new ComboBox();
                            object cmbuParam = par;
                            var cmbuTest = getControlByName(ref cmbuParam, "msrcbx" + rowIndex);
                            par = (Control)cmbuParam;
                            cmbu = (ComboBox)cmbuTest;
                            if (cmbu is  null) {
                                cmbu = new ComboBox();
                                cmbu.Text = InitUnits;
                                cmbu.Name = "msrcbx" + rowIndex;
                                cmbu.Height = cmb.Height;
                                cmbu.Top = cmb.Top;
                                cmbu.Left = sameRowNextRight + 75;
                                cmbu.Width = 80;
                                // load the units list
                                var dtu = MyProject.Forms.frmMain.UnitsTable("");
                                foreach (DataRow drui in dtu.Rows) {
                                    string[] strUsplit;
                                    string strU = drui[0].ToString();
                                    if (!cmbu.Items.Contains(strU)) {
                                        cmbu.Items.Add(strU);
                                    }

                                    if (((drui[1].ToString() ?? "") != (string.Empty ?? ""))) {
                                        strUsplit = Strings.Split(drui[1].ToString(), ",");
                                        foreach (string strUi in strUsplit) {
                                            strU = strUi;
                                            if (!cmbu.Items.Contains(strU.Trim())) {
                                                cmbu.Items.Add(strU.Trim());
                                            }
                                        }
                                    }
                                }

                                par.Controls.Add(cmbu);
                            }
                            else {
                                cmbu = (ComboBox)cmbuTest;
                                cmbu.Visible = true;
                            }

                            // Runs for new and reused combos alike, so this Unit overwrites the
                            // InitUnits text set when the combo was built.
                            cmbu.Text = Unit;
                            // add a value input box.
                            var n = new NumericBox();
                            // means this is not a combo, nor a boolean, lets assume it is numeric (nominal).
                            object nParam = par;
                            var nTest = getControlByName(ref nParam, "txt" + rowIndex);
                            par = (Control)nParam;
                            n = (NumericBox)nTest;
                            if (n is  null) {
                                n = new NumericBox();
                                // InitValue is shown only when the box is built. A reused box
                                // keeps its current text.
                                n.Text = InitValue;
                                n.Name = "txt" + rowIndex;
                                n.Height = cmb.Height;
                                n.Top = cmb.Top;
                                n.Left = sameRowNextRight + 10;
                                n.Width = 60;
                                n.TabIndex = 0;
                                n.PositiveOnly = true;
                                // 2006_07_05 At this point define the proper color for the text box
                                n.BackColor = DefineColorByValue(rowIndex, n.Text);
                                n.Focus();
                                // Only the value box reports through txtbox_Changed and
                                // txtbox_Leave. The range boxes and the other inputs use
                                // Box_ValueChanged.
                                n.TextChanged += txtbox_Changed;
                                n.Leave += txtbox_Leave;
                                n.KeyDown += CtrlKeyDown;
                                par.Controls.Add(n);
                            }
                            else {
                                n = (NumericBox)nTest;
                                n.Visible = true;
                            }

                            // Tag is the procedure ID, not the underscored row ID used on the
                            // range button. It is set for new and reused boxes alike.
                            n.Tag = sID;
                            // 2006_08_03_07
                            // add labels on the fly
                            // value label
                            var lblv = new Label();
                            var lblv1 = new Label();
                            object lblvParam = par;
                            var lblvTest = getControlByName(ref lblvParam, "lblV" + rowIndex);
                            par = (Control)lblvParam;
                            lblv1 = (Label)lblvTest;
                            if (lblv1 is  null) {
                                lblv.Name = "lblV" + rowIndex;
                                lblv.Text = "Value";
                                lblv.AutoSize = true;
                                lblv.Left = n.Left;
                                lblv.Top = -1;
                                lblv.Font = new Font("Arial", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                                lblv.ForeColor = Color.Gray;
                                lblv.BackColor = Color.Transparent;
                                par.Controls.Add(lblv);
                            }
                            else {
                                lblv = lblv1;
                                lblv.Visible = true;
                            }

                            // unit label
                            var lblu = new Label();
                            var lblu1 = new Label();
                            object lbluParam = par;
                            var lbluTest = getControlByName(ref lbluParam, "lblU" + rowIndex);
                            par = (Control)lbluParam;
                            lblu1 = (Label)lbluTest;
                            if (lblu1 is  null) {
                                lblu.Name = "lblU" + rowIndex;
                                lblu.Text = "Units";
                                lblu.AutoSize = true;
                                // Aligned with the units combo, so that combo must be resolved
                                // before this point.
                                lblu.Left = cmbu.Left;
                                lblu.Top = -1;
                                lblu.Font = new Font("Arial", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                                lblu.ForeColor = Color.Gray;
                                lblu.BackColor = Color.Transparent;
                                ToolTip1.SetToolTip(lblu, "Read About Units");
                                lblu.Click += lblClick;
                                lblu.MouseHover += lblMouseHover;
                                lblu.MouseLeave += lblMouseLeave;
                                par.Controls.Add(lblu);
                            }
                            else {
                                lblu = lblu1;
                                lblu.Visible = true;
                            }

                            // maximum label
                            var lblMax = new Label();
                            var lblMax1 = new Label();
                            object lblMaxParam = par;
                            var lblMaxTest = getControlByName(ref lblMaxParam, "lblMax" + rowIndex);
                            par = (Control)lblMaxParam;
                            lblMax1 = (Label)lblMaxTest;
                            if (lblMax1 is  null) {
                                lblMax.Name = "lblMax" + rowIndex;
                                lblMax.Text = "Max Range";
                                lblMax.AutoSize = true;
                                lblMax.Left = nMax.Left;
                                lblMax.Top = -1;
                                lblMax.Font = new Font("Arial", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                                lblMax.ForeColor = Color.Gray;
                                lblMax.BackColor = Color.Transparent;
                                par.Controls.Add(lblMax);
                            }
                            else {
                                lblMax = lblMax1;
                                lblMax.Visible = true;
                            }

                            // minimum label
                            var lblMin = new Label();
                            var lblMin1 = new Label();
                            object lblMinParam = par;
                            var lblMinTest = getControlByName(ref lblMinParam, "lblMin" + rowIndex);
                            par = (Control)lblMinParam;
                            lblMin1 = (Label)lblMinTest;
                            if (lblMin1 is  null) {
                                lblMin.Name = "lblMin" + rowIndex;
                                lblMin.Text = "Min Range";
                                lblMin.AutoSize = true;
                                lblMin.Left = nMin.Left;
                                lblMin.Top = -1;
                                lblMin.Font = new Font("Arial", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                                lblMin.ForeColor = Color.Gray;
                                lblMin.BackColor = Color.Transparent;
                                par.Controls.Add(lblMin);
                            }
                            else {
                                lblMin = lblMin1;
                                lblMin.Visible = true;
                            }

                            // 2006_07_24 set the tab order
                            try {
                                // Tab order runs value, units, min, max, button. With the value
                                // box at 0, the others get 1, 2, 3 and 4. A new value box always
                                // starts at 0; a reused one keeps whatever index it had, and the
                                // rest follow from it.
                                iLeft = n.TabIndex;
                                iLeft = iLeft + 1;
                                cmbu.TabIndex = iLeft;
                                iLeft = iLeft + 1;
                                nMin.TabIndex = iLeft;
                                iLeft = iLeft + 1;
                                nMax.TabIndex = iLeft;
                                iLeft = iLeft + 1;
                                btn1.TabIndex = iLeft;
                            }
                            catch (Exception) {
                            }
                        }
                        else if ((Unit) == ("Boolean" ?? "")) {
                            // a checkbox
                            if (GlobModl.PositiveNegative) {
                                var chb = new CheckBox();
                                object chbParam = par;
                                var chbTest = getControlByName(ref chbParam, "chb" + rowIndex);
                                par = (Control)chbParam;
                                chb = (CheckBox)chbTest;
                                if (chb is  null) {
                                    chb = new CheckBox();
                                    // The caption reads Negative only for row ID 5_5_4 and
                                    // Positive otherwise. The box starts checked when InitValue is
                                    // "1", and a checked box is tinted light pink.
                                    chb.Text = Interaction.IIf(((sRowID) ?? "") == ("5_5_4" ?? ""), "Negative", "Positive").ToString();
                                    chb.Name = "chb" + rowIndex;
                                    chb.Checked = ((InitValue) ?? "") == ("1" ?? "");
                                    chb.Height = cmb.Height + 4;
                                    chb.Top = cmb.Top - 2;
                                    chb.Left = sameRowNextRight + 30;
                                    chb.Width = 100;
                                    chb.TabIndex = 0;
                                    chb.BackColor = (Color)Interaction.IIf(chb.Checked, Color.LightPink, Color.Transparent);
                                    chb.CheckedChanged += Box_ValueChanged;
                                    chb.KeyDown += CtrlKeyDown;
                                    par.Controls.Add(chb);
                                }
                                else {
                                    // A reused check box is reset to unchecked. Its caption, color
                                    // and handlers stay as they were when built.
                                    chb.Checked = false;
                                    chb.Visible = true;
                                }

                                chb.Tag = sID;
                            }
                            else {
                                var cmbbw = new ComboBox();
                                object cmbbwParam = par;
                                // This combo shares the "cmb" prefix with the value list combo in
                                // the next branch. Whichever of the two was left on this row is
                                // the one found and reused.
                                var cmbbwTest = getControlByName(ref cmbbwParam, "cmb" + rowIndex);
                                par = (Control)cmbbwParam;
                                cmbbw = (ComboBox)cmbbwTest;
                                if (cmbbw is  null) {
                                    cmbbw = new ComboBox();
                                    cmbbw.Name = "cmb" + rowIndex;
                                    cmbbw.Height = cmb.Height + 4;
                                    cmbbw.Top = cmb.Top - 2;
                                    cmbbw.Left = sameRowNextRight + 30;
                                    cmbbw.Width = 100;
                                    cmbbw.TabIndex = 0;
                                    cmbbw.Items.Add("Negative");
                                    cmbbw.Items.Add("Positive");
                                    // Stored values map "1" to Positive and "-1" to Negative. Any
                                    // other InitValue leaves the text empty.
                                    if (((InitValue) ?? "") == ("1" ?? ""))
                                        cmbbw.Text = "Positive";
                                    else if (((InitValue) ?? "") == ("-1" ?? ""))
                                        cmbbw.Text = "Negative";
                                    // Light pink marks the flagged answer, which is Positive
                                    // except on row ID 5_5_4, where it is Negative. InitValue "1"
                                    // on another row gives Positive and pink; on 5_5_4 it gives
                                    // Positive and the default control color.
                                    cmbbw.BackColor = (Color)Interaction.IIf(Operators.ConditionalCompareObjectEqual(cmbbw.Text, Interaction.IIf(((sRowID) ?? "") == ("5_5_4" ?? ""), "Negative", "Positive"), false), Color.LightPink, SystemColors.Control);
                                    cmbbw.SelectedValueChanged += Box_ValueChanged;
                                    cmbbw.KeyDown += CtrlKeyDown;
                                    par.Controls.Add(cmbbw);
                                }
                                else {
                                    // A reused combo gets its two items rebuilt and its text
                                    // cleared, so no earlier answer carries over.
                                    cmbbw.Items.Clear();
                                    cmbbw.Items.Add("Negative");
                                    cmbbw.Items.Add("Positive");
                                    cmbbw.Text = "";
                                    cmbbw.Visible = true;
                                }

                                cmbbw.Tag = sID;
                            }
                        }
                        else if ((((Unit) ?? "") == ("Combo" ?? "")) | ((Unit) ?? "") == ("Value" ?? "")) {
                            // add a Select Value label
                            var lblSV = new Label();
                            // Caption above the value list combo, at the same 30-pixel offset as
                            // the combo.
                            object lblSVParam = par;
                            var lblSVTest = getControlByName(ref lblSVParam, "lblSV" + rowIndex);
                            par = (Control)lblSVParam;
                            lblSV = (Label)lblSVTest;
                            if (lblSV is  null) {
                                lblSV = new Label();
                                lblSV.Name = "lblSV" + rowIndex;
                                lblSV.Text = "Select Value";
                                lblSV.AutoSize = true;
                                lblSV.Left = sameRowNextRight + 30;
                                lblSV.Top = -1;
                                lblSV.Font = new Font("Arial", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                                lblSV.BackColor = Color.Transparent;
                                par.Controls.Add(lblSV);
                            }
                            else {
                                lblSV.Visible = true;
                            }

                            // this is a special NonEditable Value combo box
                            var cmVal = new ComboBox();
                            object cmValParam = par;
                            var cmValTest = getControlByName(ref cmValParam, "cmb" + rowIndex);
                            par = (Control)cmValParam;
                            cmVal = (ComboBox)cmValTest;
                            if (cmVal is  null) {
                                cmVal = new ComboBox();
                                // A stored "1" or "-1" reads as the Positive or Negative it was
                                // saved from, as in the Negative/Positive combo above.
                                cmVal.Text = ((InitValue) ?? "") == "1" ? "Positive" : (((InitValue) ?? "") == "-1" ? "Negative" : InitValue);
                                cmVal.Name = "cmb" + rowIndex;
                                cmVal.Height = cmb.Height;
                                cmVal.Top = cmb.Top;
                                cmVal.Left = sameRowNextRight + 30;
                                cmVal.Width = 100;
                                cmVal.TabIndex = 0;
                                par.Controls.Add(cmVal);
                            }
                            else {
                                // A reused combo has its text cleared here. Its items are cleared
                                // after both paths, so each selection refills the list from
                                // scratch.
                                cmVal.Text = "";
                                cmVal.Visible = true;
                            }

                            cmVal.Tag = sID;
                            cmVal.Items.Clear();
                            // For a Combo unit, items come from decrypted columns 9 and 10, with
                            // every column 9 value added before any column 10 value.
                            if ((Unit) == ("Combo" ?? ""))
                            {
                                var disorderTblCmb = MyProject.Forms.frmMain.SIDtable(drProc["SID"].ToString());
                                // With exactly one SIDtable row, columns 9 and 10 of the matched
                                // procedure row are split on ';' and every piece is added, empty
                                // pieces included, so "a;b;" gives a, b and an empty item. With
                                // any other row count, each table row adds its trimmed column 9
                                // text if it is non-empty, and a second pass does the same for
                                // column 10.
                                if (disorderTblCmb.Rows.Count == 1)
                                {
                                    var cmpos = MyProject.Forms.frmMain.Decrypt(drProc[9].ToString(), GlobModl.CryptPassword, "1").Split(';');
                                    for (int ci = 0, loopTo = checked(cmpos.GetLength(0) - 1); ci <= loopTo; ci++) cmVal.Items.Add(cmpos[ci]);
                                    var cmneg = MyProject.Forms.frmMain.Decrypt(drProc[10].ToString(), GlobModl.CryptPassword, "1").Split(';');
                                    for (int ci = 0, loopTo1 = checked(cmneg.GetLength(0) - 1); ci <= loopTo1; ci++) cmVal.Items.Add(cmneg[ci]);
                                }
                                else
                                {
                                    // 2006_06_14_01 Positive
                                    foreach (DataRow dri in disorderTblCmb.Rows)
                                    {
                                        string strC = MyProject.Forms.frmMain.Decrypt(dri[9].ToString(), GlobModl.CryptPassword, "1").Trim();
                                        if (((strC) ?? "") != (string.Empty ?? ""))
                                            cmVal.Items.Add(strC);
                                    }
                                    // 2006_06_14_02 Negative        
                                    foreach (DataRow dri in disorderTblCmb.Rows)
                                    {
                                        string strC = MyProject.Forms.frmMain.Decrypt(dri[10].ToString(), GlobModl.CryptPassword, "1").Trim();
                                        if (((strC) ?? "") != (string.Empty ?? ""))
                                            cmVal.Items.Add(strC);
                                    }
                                }
                            }
                            else if ((Unit) == ("Value" ?? ""))
                            {
                                // 2017_02_01_01 Booleans: Negative/Positive.
                                if (((sRowID) ?? "") == ("2_2_3" ?? ""))
                                {
                                    cmVal.Items.Add("Negative");
                                    cmVal.Items.Add("Positive");
                                }
                                else
                                {
                                    // Every other Value row gets these four fixed items.
                                    cmVal.Items.Add("O");
                                    cmVal.Items.Add("A");
                                    cmVal.Items.Add("B");
                                    cmVal.Items.Add("AB");
                                }
                            }

                            // The change and key handlers are attached whether the combo was new
                            // or reused.
                            cmVal.SelectedValueChanged += Box_ValueChanged;
                            cmVal.KeyDown += CtrlKeyDown;
                        }
                    }
                    else if (((Strings.Trim(Unit)) ?? "") == ("Text" ?? "")) {
                        var txt = new TextBox();
                        object txtParam = par;
                        var txtTest = getControlByName(ref txtParam, "txtIT" + rowIndex);
                        par = (Control)txtParam;
                        txt = (TextBox)txtTest;
                        if (txt is  null) {
                            txt = new TextBox();
                            // InitValue appears only in a newly built box. A reused one is cleared
                            // to empty.
                            txt.Text = InitValue;
                            txt.Name = "txtIT" + rowIndex;
                            txt.Height = cmb.Height;
                            txt.Top = cmb.Top;
                            txt.Left = sameRowNextRight + 10;
                            txt.Width = 290;
                            txt.Multiline = true;
                            txt.TabIndex = 0;
                            txt.Focus();
                            txt.TextChanged += Box_ValueChanged;
                            txt.KeyDown += CtrlKeyDown;
                            par.Controls.Add(txt);
                        }
                        else {
                            txt.Text = "";
                            txt.Visible = true;
                        }

                        // Tag carries the procedure ID, as on the other value inputs.
                        txt.Tag = sID;
                        // add a label
                        var lblTxt = new Label();
                        object lblTxtParam = par;
                        var lblTxtTest = getControlByName(ref lblTxtParam, "lblIT" + rowIndex);
                        par = (Control)lblTxtParam;
                        lblTxt = (Label)lblTxtTest;
                        if (lblTxt is  null) {
                            lblTxt = new Label();
                            lblTxt.Name = "lblIT" + rowIndex;
                            lblTxt.AutoSize = true;
                            lblTxt.Left = txt.Left;
                            lblTxt.Top = -1;
                            lblTxt.Font = new Font("Arial", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                            lblTxt.BackColor = Color.Transparent;
                            par.Controls.Add(lblTxt);
                        }
                        else {
                            lblTxt.Visible = true;
                        }

                        // The caption text is set on both paths.
                        lblTxt.Text = "Insert Text";
                    }
                    // Raised for any non-empty selection, including one whose unit is empty and
                    // that gets no value control.
                    SetUpdated = true;
                }
            }
            catch (Exception) {
            }
        }
    }
}
