/*
 * Handles label, button and input-box events on the test form. Clicking a label does one of three
 * things: it opens an address stored in its Tag, or it builds an article file name from its Tag,
 * name and text and shows that article in a report dialog. Hovering styles a label like a link.
 * Input boxes that share a Tag copy each other's values. A measurement button opens a
 * reference-range dialog and then recolors the matching text box and resets its unit label.
 * lblMouseHover and lblMouseLeave share the lblName and lblBold fields, so the hover handler must
 * run first for leave to restore bold.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MTA
{
    public partial class frmTest : System.Windows.Forms.Form
    {
        private void lblClick(object sender, EventArgs e)
        {
            // The non-short-circuit & evaluates both flags, and only when both are true is the
            // modal registration dialog shown instead of any label action.
            if (GlobModl.bConsoleAppExprd & GlobModl.bConsoleApp)
            {
                frmRegister fo = new frmRegister();
                fo.ShowDialog();
            }
            else
            {
                try
                {
                    var lbl = (Label)sender;
                    string idt = default;
                    // InStr is 1-based and returns 1 only for a match at the start, so every name
                    // beginning with lblmsr opens the units description and stops here.
                    if (Strings.InStr(lbl.Name, "lblmsr", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                    {
                        My.MyProject.Forms.frmReferenceRanges.ShowUnitsDescription();
                        return;
                    }
                    // Mid is 1-based, so this drops the first three characters; for example
                    // "lblAbc" gives "Abc". This value is used only when the Tag is empty.
                    idt = Strings.Mid(lbl.Name, 4);
                    // A Tag starting with "#" is treated as a topic key: every "#" is removed and
                    // the rest is placed into a fixed web address passed to Process.Start. Any
                    // failure shows a connection warning.
                    if (Strings.InStr(Conversions.ToString(lbl.Tag), "#", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                    {
                        try
                        {
                            Process.Start("http://www.labtestsonline.org/understanding/analytes/" + Strings.Replace(lbl.Tag.ToString(), "#", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "/test.html");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else if (Strings.InStr(Conversions.ToString(lbl.Tag), "^", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                    {
                        try
                        {
                            Process.Start(Strings.Mid(Conversions.ToString(lbl.Tag), 2));
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else if (!(Strings.InStr(lbl.Name, "X", Microsoft.VisualBasic.CompareMethod.Binary) > 0))
                    {
                        // Under these VB comparison rules a null Tag compares equal to the empty
                        // string, so the trimmed name is kept both for null and for empty Tags.
                        if (Operators.ConditionalCompareObjectNotEqual(lbl.Tag, string.Empty, false))
                            idt = Conversions.ToString(lbl.Tag);

                        // The trailing underscore separates the identifier from the word appended
                        // next. Six specific identifiers get a fixed suffix instead of one taken
                        // from the label text.
                        idt += "_";
                        if ((idt == "1_3_50_"))
                            idt += "protein";
                        else if ((idt == "2_2_4_"))
                            idt += "ab";
                        else if ((idt == "5_2_3_"))
                            idt += "alphafeto";
                        else if ((idt == "1_3_24_"))
                            idt += "hcg";
                        else if ((idt == "5_1_3_"))
                            idt += "nuclear";
                        else if ((idt == "3_5_6_"))
                            idt += "herpes";
                        else
                        {
                            // Only the text up to the first space is used; for example "Blood
                            // sugar:" adds "Blood", while text without a space is added whole.
                            var spc = default(int);
                            spc = Strings.InStr(lbl.Text, " ", Microsoft.VisualBasic.CompareMethod.Binary);
                            if (spc > 0)
                                idt += Strings.Mid(lbl.Text, 1, spc - 1);
                            else
                                idt += lbl.Text;
                        }

                        // Slashes and hyphens become underscores, then dots, commas and colons are
                        // removed, and the result is lowercased. For example, "Abc_" plus
                        // "A/B-c.d:" becomes "abc_a_b_cd".
                        idt = Strings.LCase(Strings.Replace(Strings.Replace(Strings.Replace(Strings.Replace(Strings.Replace(idt, "/", "_", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), "-", "_", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), ".", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), ",", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), ":", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
                        var f = new frmReport();
                        // The dialog caption is the label text with its colons removed, while the
                        // page loaded is articleLocation + idt + ".htm".
                        f.Text = Strings.Replace(lbl.Text, ":", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                        f.htmlUrl = GlobModl.articleLocation + idt + ".htm";
                        f.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Stores which label is hovered and whether it was bold before the style changes. new
        /// Font(font, FontStyle.Underline) sets the style to exactly Underline, so bold is dropped
        /// while the pointer is over the label.
        /// </summary>
        public void lblMouseHover(object sender, EventArgs e)
        {
            try
            {
                var lbl = (Label)sender;
                lblName = lbl.Name;
                lbl.ForeColor = Color.Blue;
                // This must be read before the font is replaced on the next line, or the bold
                // state would already be lost.
                lblBold = lbl.Font.Bold;
                lbl.Font = new Font(lbl.Font, FontStyle.Underline);
                Cursor.Current = Cursors.Hand;
                Cursor.Show();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Resets the color to black and rebuilds the font as either Bold or Regular, which also
        /// removes the underline.
        /// </summary>
        public void lblMouseLeave(object sender, EventArgs e)
        {
            try
            {
                var lbl = (Label)sender;
                lbl.ForeColor = Color.Black;
                // Bold returns only if this label is the one last recorded by lblMouseHover and it
                // was bold then; otherwise it becomes Regular.
                if (lblBold & (lblName == lbl.Name))
                {
                    lbl.Font = new Font(lbl.Font, FontStyle.Bold);
                }
                else
                    lbl.Font = new Font(lbl.Font, FontStyle.Regular);

                Cursor.Current = Cursors.Default;
                Cursor.Show();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Title labels change only the cursor, never their color or font.
        /// </summary>
        private void lblTitleMouseHover(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.Hand;
                Cursor.Show();
            }
            catch (Exception ex)
            {
            }
        }

        private void lblTitleMouseLeave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                Cursor.Show();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copies the sender's value to every other control of the exact same type with an equal
        /// Tag. Check boxes travel as "1"/"0" and combo boxes as their SelectedIndex text.
        /// </summary>
        private void CrossUpdateBoxes(object sender, EventArgs e)
        {
            string name = default, tagn = default, txt = default;
            try
            {
                // The kind of control is found by a substring of its type name, tested in the
                // order NumericBox, CheckBox, ComboBox. If none matches, name, tagn and txt stay
                // unset and no branch below assigns anything.
                var senderType = sender.GetType().ToString();
                if (Strings.InStr(senderType, "NumericBox", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
                {
                    var box = (NumericBox)sender;
                    name = box.Name;
                    tagn = Conversions.ToString(box.Tag);
                    txt = box.Text;
                }
                else if (Strings.InStr(senderType, "CheckBox", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
                {
                    var box = (CheckBox)sender;
                    name = box.Name;
                    tagn = Conversions.ToString(box.Tag);
                    txt = Conversions.ToString(Interaction.IIf(box.Checked, "1", "0"));
                }
                else if (Strings.InStr(senderType, "ComboBox", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
                {
                    var box = (ComboBox)sender;
                    name = box.Name;
                    tagn = Conversions.ToString(box.Tag);
                    txt = Conversions.ToString(box.SelectedIndex);
                }

                // Only controls exactly five levels below the form (form, fo, tps, chl, pnl, gbl)
                // are visited; controls at other depths are neither read nor updated.
                foreach (Control fo in this.Controls)
                {
                    foreach (Control tps in fo.Controls)
                    {
                        foreach (Control chl in tps.Controls)
                        {
                            foreach (Control pnl in chl.Controls)
                            {
                                // Each panel has its own try block, so a failed cast or conversion
                                // stops only that panel's remaining children, and the walk
                                // continues with the next panel.
                                try
                                {
                                    foreach (Control gbl in pnl.Controls)
                                    {
                                        // Skipping the sender's own name keeps it from being
                                        // rewritten, and matching the full type string keeps a
                                        // value from being copied into a different kind of box.
                                        if (!(gbl.Name == name) & (gbl.GetType().ToString() == senderType))
                                        {
                                            if (Operators.ConditionalCompareObjectEqual(gbl.Tag, tagn, false))
                                            {
                                                if (Strings.InStr(senderType, "NumericBox", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
                                                {
                                                    var box = (NumericBox)gbl;
                                                    box.Text = txt;
                                                }
                                                else if (Strings.InStr(senderType, "CheckBox", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
                                                {
                                                    var box = (CheckBox)gbl;
                                                    box.Checked = txt == "1";
                                                }
                                                else if (Strings.InStr(senderType, "ComboBox", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
                                                {
                                                    var box = (ComboBox)gbl;
                                                    box.SelectedIndex = Conversions.ToInteger(txt);
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Uses the same two-flag gate as lblClick before acting on a measurement button.
        /// </summary>
        private void btnClick(object sender, EventArgs e)
        {
            if (GlobModl.bConsoleAppExprd & GlobModl.bConsoleApp)
            {
                frmRegister fo = new frmRegister();
                fo.ShowDialog();
            }
            else
            {
                var btn = (Button)sender;

                var tst = new frmReferenceRanges();
                // The SID is the button name with "btnmsr" removed and every underscore turned
                // into a dot; for example "btnmsrA_B" gives "A.B".
                tst.SID = Strings.Replace(Strings.Replace(btn.Name, "btnmsr", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), "_", ".", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                // ShowDialog blocks, so the scan below runs only after the reference-range dialog
                // closes and reflects whatever it left in UnitName.
                tst.ShowDialog();
                try
                {
                    foreach (Control fo in this.Controls)
                    {
                        foreach (Control tps in fo.Controls)
                        {
                            foreach (Control chl in tps.Controls)
                            {
                                foreach (Control pnl in chl.Controls)
                                {
                                    foreach (Control gbl in pnl.Controls)
                                    {
                                        // Sibling controls are found by swapping the button prefix
                                        // for "txt" and for "lblmsr". The text box is recolored
                                        // from its Tag and Text, and the unit label is set to the
                                        // dialog's UnitName.
                                        if (gbl.Name == Strings.Replace(btn.Name, "btnmsr", "txt", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary))
                                            gbl.BackColor = DefineColorByValue(Conversions.ToString(gbl.Tag), gbl.Text);
                                        if (gbl.Name == Strings.Replace(btn.Name, "btnmsr", "lblmsr", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary))
                                            gbl.Text = tst.UnitName;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
    }
}
