/*
 * Supplies unit lookups from an embedded XML resource, handles deleting the selected patient,
 * keeps the main form's layout in step with its size and splitter, computes an age in whole years,
 * and reorders a tree node's children. UnitsTable parses the resource again on every call and
 * returns either the full table or a table with at most one matching row. The delete handler reads
 * the patient's identity from the grid before the row is removed, because the prompt and the
 * temp-file cleanup both use it. The resize and splitter handlers share the same layout
 * arithmetic, and only the resize handler also places pnlAccount.
 */
using System;
using System.Data;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MTA.My;
using MTA.My.Resources;

namespace MTA
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// With an empty UnitName the whole first table is returned. Otherwise the result has the
        /// same columns and holds at most one row. Matching is exact and case-sensitive, first on
        /// column 0 and then on any trimmed entry of the comma-separated column 1. No match yields
        /// an empty table.
        /// </summary>
        public DataTable UnitsTable(string UnitName = "")
        {
            var UnitsDS = new DataSet();
            // The resource is parsed afresh on each call, so each call builds its own DataSet.
            UnitsDS.ReadXml(new StringReader(My.Resources.Resources.Units));
            if (Operators.CompareString(UnitName, "", false) == 0)
            {
                return UnitsDS.Tables[0];
            }
            else
            {
                var FilteredTable = new DataTable();
                // Clone copies the schema without the rows, so the result keeps the source's
                // column layout.
                FilteredTable = UnitsDS.Tables[0].Clone();
                bool done = false;
                foreach (DataRow r in UnitsDS.Tables[0].Rows)
                {
                    if (Operators.CompareString(r[0].ToString(), UnitName, false) == 0)
                    {
                        DataRow newRow = FilteredTable.NewRow();
                        int i;
                        int loopTo = FilteredTable.Columns.Count - 1;
                        // Copying stops at the first match, so any later row with the same name is
                        // ignored.
                        for (i = 1; i <= loopTo; i++)
                            newRow[i] = r[i].ToString();
                        FilteredTable.Rows.Add(newRow);
                        done = true;
                        break;
                    }
                }

                if (done == false)
                {
                    // This second pass runs only if no primary name matched, so a primary name
                    // wins over an alias held by an earlier row. For example, with "mg" in column
                    // 0 of row 5 and in the alias list of row 2, row 5 is returned.
                    foreach (DataRow r in UnitsDS.Tables[0].Rows)
                    {
                        if (Operators.CompareString(r[1].ToString(), string.Empty, false) != 0)
                        {
                            string[] alts;
                            // Entries are trimmed before comparing, so a list of "kg, g" matches
                            // "g" as well as "kg".
                            alts = Microsoft.VisualBasic.Strings.Split(r[1].ToString(), ",");
                            foreach (string s in alts)
                            {
                                if (Operators.CompareString(s.Trim(), UnitName, false) == 0)
                                {
                                    // found a match, generate a new row and populate it, add to the filteredtbl
                                    DataRow newRow = FilteredTable.NewRow();
                                    int i;
                                    int loopTo1 = FilteredTable.Columns.Count - 1;
                                    for (i = 1; i <= loopTo1; i++)
                                        newRow[i] = r[i].ToString();
                                    FilteredTable.Rows.Add(newRow);
                                    done = true;
                                    break;
                                }
                            }
                        }

                        // This leaves the outer loop once the inner loop has found a match.
                        if (done)
                            break;
                    }
                }

                return FilteredTable;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            string Name = null;
            string Title = null;
            try
            {
                // CurrentRow is null when no row is current, which throws here and drops to
                // reading the first row instead. The title is cell 2, a space, then cell 1.
                Name = DataGridView1.CurrentRow.Cells[0].Value.ToString().Trim();
                Title = DataGridView1.CurrentRow.Cells[2].Value.ToString().Trim() + " " + DataGridView1.CurrentRow.Cells[1].Value.ToString().Trim();
            }
            catch (Exception ex)
            {
                try
                {
                    // If this also fails, Name and Title stay null, and the prompt shows no name.
                    Name = DataGridView1.Rows[0].Cells[0].Value.ToString().Trim();
                    Title = DataGridView1.Rows[0].Cells[2].Value.ToString().Trim() + " " + DataGridView1.Rows[0].Cells[1].Value.ToString().Trim();
                }
                catch (Exception ex2)
                {
                }
            }

            if (MessageBox.Show("Are you sure you would like to Delete " + Title + "'s data?", GlobModl.shortAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The data is marked as changed before the save that follows.
                GlobModl.SetUpdated = true;
                // The row is removed and committed before UpdatePatients runs, so the saved data
                // no longer contains the patient. The grid lets go of its cell first.
                DataGridView1.CurrentCell = null;
                BindingNavigator1.BindingSource.RemoveCurrent();
                BindingNavigator1.BindingSource.EndEdit();
                UpdatePatients();
                try
                {
                    // Each temp file is deleted in its own try, so a missing Name.xml does not
                    // stop NameS.xml from being removed, and any failure is ignored.
                    FileSystem.Kill(GlobModl.TempDir + @"\" + Name + ".xml");
                }
                catch (Exception ex3)
                {
                }

                try
                {
                    FileSystem.Kill(GlobModl.TempDir + @"\" + Name + "S.xml");
                }
                catch (Exception ex4)
                {
                }

                // With no current row the tests pane shows the first patient's.
                PopulateTestsDataGridView();
            }
        }

        private void frmMain_Move(object sender, EventArgs e)
        {
            // Keeps tip pinned 3 pixels inside the form's top-left corner as the window moves.
            tip.Top = Top + 3;
            tip.Left = Left + 3;
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            // Layout is skipped while the form is hidden, and any exception during it is
            // swallowed.
            if (Visible)
            {
                try
                {
                    DataGridView2.Width = SplitContainer1.Panel2.Width;
                    // The grid fills Panel2's width but leaves 90 pixels of its height free.
                    DataGridView2.Height = SplitContainer1.Panel2.Height - 90;
                    btnCharts.Left = SplitContainer1.Panel2.Width - btnCharts.Width - 5;
                    // The progress bar takes the space to the right of btnDelete. With Panel2 800
                    // wide, btnDelete at 10 and 80 wide, and btnSwitch 100 wide, the width is
                    // 800-10-80-100-30 = 580 and the left edge is 10+80+12 = 102.
                    prgTestOpen.Width = SplitContainer1.Panel2.Width - btnDelete.Left - btnDelete.Width - btnSwitch.Width - 30;
                    prgTestOpen.Left = btnDelete.Left + btnDelete.Width + 12;
                    prgTestOpen.Top = btnDelete.Top + 8;
                    // Only the resize handler moves pnlAccount, keeping it 15 pixels in from the
                    // form's outer width.
                    pnlAccount.Left = Width - pnlAccount.Width - 15;
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void SplitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (Visible)
            {
                try
                {
                    // This is the same arithmetic as frmMain_Resize without pnlAccount, since
                    // moving the splitter changes Panel2 but not the form's width.
                    DataGridView2.Width = SplitContainer1.Panel2.Width;
                    DataGridView2.Height = SplitContainer1.Panel2.Height - 90;
                    btnCharts.Left = SplitContainer1.Panel2.Width - btnCharts.Width - 5;
                    prgTestOpen.Width = SplitContainer1.Panel2.Width - btnDelete.Left - btnDelete.Width - btnSwitch.Width - 30;
                    prgTestOpen.Left = btnDelete.Left + btnDelete.Width + 12;
                    prgTestOpen.Top = btnDelete.Top + 8;
                }
                catch (Exception ex)
                {
                }
            }
        }

        public int Age(DateTime BornDate)
        {
            int Result;
            var t = DateAndTime.Now - BornDate;
            // Dividing by 365 and rounding can land a year high just before a birthday; for
            // example, 10,940 days gives 29.97, which rounds to 30.
            var Age = (int)Math.Round(t.TotalDays / 365.0);
            // If the birthday Age years on is still in the future, the rounded figure overshot and
            // one is subtracted, so the 10,940-day case yields 29.
            if (DateTime.Compare(BornDate.AddYears(Age), DateAndTime.Now) <= 0)
            {
                Result = Age;
            }
            else
            {
                Result = Age - 1;
            }

            return Result;
        }

        /// <summary>
        /// Reorders node's direct children by a string key made of ImageIndex as text followed by
        /// Text. A node with no children passes through the loops unchanged, and any exception is
        /// swallowed.
        /// </summary>
        public void SortNode(TreeNode node)
        {
            // put all the child nodes to array
            string[] childNodes;
            TreeNode cloneNode;

            try
            {
                cloneNode = new TreeNode();
                // The array length equals the number of direct children; GetNodeCount(false)
                // excludes grandchildren.
                childNodes = new string[node.GetNodeCount(false) - 1 + 1];
                // Clone copies the subtree, so the children put back below are the clone's nodes.
                cloneNode = (TreeNode)node.Clone();
                for (int i = 0; i <= childNodes.GetUpperBound(0); i++)
                    childNodes[i] = Conversions.ToString(node.Nodes[i].ImageIndex) + node.Nodes[i].Text;
                // sort the array
                Array.Sort(childNodes);
                // remove the child nodes
                for (int i = node.GetNodeCount(false) - 1; i >= 0; i -= 1)
                    node.Nodes[i].Remove();

                // add back the nodes in sorted order
                for (int i = 0, loopTo1 = childNodes.GetUpperBound(0); i <= loopTo1; i++)
                {
                    // The clone still holds the original children after the node is cleared, so
                    // the first remaining node with the key is taken out of the clone and re-added.
                    for (int j = 0, loopTo2 = cloneNode.GetNodeCount(false) - 1; j <= loopTo2; j++)
                    {
                        try
                        {
                            // Each matched child leaves the clone, so when two children share a
                            // key the second search finds the other node rather than the same one
                            // again.
                            if (Operators.CompareString(childNodes[i], Conversions.ToString(cloneNode.Nodes[j].ImageIndex) + cloneNode.Nodes[j].Text, false) == 0)
                            {
                                TreeNode child = cloneNode.Nodes[j];
                                child.Remove();
                                node.Nodes.Add(child);
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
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
