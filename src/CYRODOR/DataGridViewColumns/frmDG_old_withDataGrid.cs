using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace CYRODOR.DataGridViewColumns
{
    public partial class Combo
    {
        private partial class frmDG_old_withDataGrid : System.Windows.Forms.Form
        {
            public string DisplayMember;
            public string ValueMember;
            public int StartRow;
            public int ReturnRow;
            public FieldsDisplayType allDictionaryColumns = FieldsDisplayType.DisplayMember_ValueMember_only;
            public string[] MasterFields = new string[258];
            public string[] ChildFields = new string[258];

            public GridColumnStylesCollection DGColumns = null;
            public int DGWidth = 0;
            public int DGHeight = 0;
            public Color DGBackgroundColor = Color.Lavender;
            public Color DGForeColor = Color.White;
            public bool DGCaptionVisible = false;
            public string DGCaptionText = "";
            public Color DGCaptionBackColor = Color.Empty;
            public Font DGCaptionFont = null;
            public Color DGCaptionForeColor = Color.Empty;
            public bool DGAllowSorting = true;
            public BorderStyle DGBorderStyle = BorderStyle.None;
            public bool DGColumnHeadersVisible = true;
            public bool DGRowHeadersVisible = true;
            public DataGridLineStyle DGGridLineStyle = DataGridLineStyle.None;
            public Font DGHeaderFont = null;
            public Font DGFont = null;
            public bool DGEnabled = true;
            public bool DGReadOnly = false;
            public Color DGSelectionBackColor = Color.Empty;
            public Color DGSelectionForeColor = Color.Empty;
            public Color DGParentRowsBackColor = Color.White;
            public Color DGParentRowsForeColor = Color.DarkSlateBlue;
            public Color DGRowsBackColor = Color.White;
            public Color DGRowsForeColor = Color.DarkSlateBlue;
            public Color DGGridLineColor = Color.MediumSlateBlue;
            public Color DGColumnsHeaderBackColor = Color.Lavender;
            public Color DGColumnsHeaderForeColor = Color.MediumSlateBlue;
            public Color DGAlternatingBackColor = Color.LightGray;
            public int DGRowHeaderWidth = 10;
            public bool SizableWindow = false;
            public long AutoincrementLastValue = 0;

            DataGridTableStyle TblStyle = new DataGridTableStyle();
            DataSet ds = new DataSet();
            images imgs = new images();

            DoubleRS scnds;
            Honda registryID;
            DataGridCell DGcell;

            /// <summary>
            /// Load builds one table style for the grid from one of three sources: the caller's
            /// column styles in DGColumns, every column of the bound table, or only the value and
            /// display members. Any exception skips the rest of the layout without a message, so a
            /// failure partway through leaves the grid partly styled and the window partly sized.
            /// </summary>
            private void frmDG_Load(object sender, EventArgs e)
            {
                try
                {
                    btnCancel.Image = imgs.StringImage(imgs.gifC0);
                    btnOk.Image = imgs.StringImage(imgs.gifO0);
                    if (SizableWindow)
                    {
                        FormBorderStyle = FormBorderStyle.SizableToolWindow;
                    }

                    DataGrid grid = DataGrid1;
                    grid.Refresh();
                    grid.BackgroundColor = Color.Lavender;
                    grid.CaptionVisible = false;
                    grid.ParentRowsBackColor = Color.Lavender;
                    grid.ParentRowsForeColor = Color.SlateBlue;
                    try
                    {
                        // TblStyle is a single instance kept for the life of the form. It is
                        // removed from the grid and its columns are cleared first, so a second
                        // load does not add the same style twice or repeat its columns.
                        grid.TableStyles.Remove(TblStyle);
                        TblStyle.GridColumnStyles.Clear();
                    }
                    catch (Exception)
                    {
                    }

                    // The grid's DataSource must be a DataTable. Both the cast and the currency
                    // manager lookup depend on it, and any other source type throws into the outer
                    // catch, which leaves the grid without a table style.
                    DataTable tbl = (DataTable)DataGrid1.DataSource;
                    CurrencyManager cm = (CurrencyManager)this.BindingContext[tbl];

                    if (DGColumns == null)
                    {
                        if (allDictionaryColumns != FieldsDisplayType.DisplayMember_ValueMember_only)
                        {
                            DataGridTableStyle style = TblStyle;
                            style.MappingName = tbl.TableName;
                            style.BackColor = Color.White;
                            style.ForeColor = Color.DarkSlateBlue;
                            style.GridLineColor = Color.MediumSlateBlue;
                            style.HeaderBackColor = Color.Lavender;
                            style.HeaderForeColor = Color.MediumSlateBlue;
                            style.AlternatingBackColor = Color.LightGray;
                            style.RowHeaderWidth = 10;

                            GridColumnStylesCollection columns = style.GridColumnStyles;
                            int index = 0;
                            foreach (DataColumn col in tbl.Columns)
                            {
                                bool show = true;
                                // In allFields_ExceptRelationKey mode, columns named in
                                // ChildFields are hidden. The array is read only up to the first
                                // null or empty entry, so names after a gap are never matched.
                                // When ChildFields[0] is empty, every column is shown.
                                if (allDictionaryColumns == FieldsDisplayType.allFields_ExceptRelationKey & !string.IsNullOrEmpty(ChildFields[0]))
                                {
                                    for (int i = 0; i <= ChildFields.GetLength(0) - 1; i++)
                                    {
                                        if (string.IsNullOrEmpty(ChildFields[i]))
                                            break;
                                        show = ChildFields[i] != col.ColumnName;
                                        if (!show)
                                            break;
                                    }
                                }
                                if (show)
                                {
                                    // index counts only the columns actually added, so it stays
                                    // aligned with the style collection when hidden columns are
                                    // skipped. The property descriptor comes from the currency
                                    // manager, so the column binds to the same property list the
                                    // grid uses for this table.
                                    columns.Add(new DataGridTextBoxColumn(cm.GetItemProperties()[col.ColumnName]));
                                    columns[index].MappingName = col.ColumnName;
                                    columns[index].HeaderText = col.ColumnName;
                                    columns[index].NullText = string.Empty;
                                    index++;
                                }
                            }

                            // The window width is the grid width plus the border, the vertical
                            // scroll bar, the 3D border and 10 pixels of padding. The buttons are
                            // then right-aligned 70 and 36 pixels from that edge.
                            this.Width = grid.Width + SystemInformation.BorderSize.Width + SystemInformation.VerticalScrollBarWidth + SystemInformation.Border3DSize.Width + 10;
                            btnCancel.Left = this.Width - 70;
                            btnOk.Left = this.Width - 36;
                            // When the window would run past the right edge of the virtual screen,
                            // the buttons move to the left side and the label is undocked to sit
                            // just after the OK button. Example: OK at 36 and 32 pixels wide puts
                            // the label at 36 + 32 + 5 = 73.
                            if (SystemInformation.VirtualScreen.Width - this.Left <= this.Width)
                            {
                                btnCancel.Left = 2;
                                btnOk.Left = 36;
                                lbl.Dock = DockStyle.None;
                                lbl.Left = btnOk.Left + btnOk.Width + 5;
                            }
                        }
                        else
                        {
                            DataGridTableStyle style = TblStyle;
                            style.MappingName = tbl.TableName;
                            style.BackColor = Color.White;
                            style.ForeColor = Color.DarkSlateBlue;
                            style.GridLineColor = Color.MediumSlateBlue;
                            style.HeaderBackColor = Color.Lavender;
                            style.HeaderForeColor = Color.MediumSlateBlue;
                            style.AlternatingBackColor = Color.LightGray;
                            style.RowHeaderWidth = 10;
                            // The display column fills what remains of the form width after the
                            // row header, the borders, the scroll bar and 10 pixels. Example:
                            // width 292, row header 10, border 1, scroll bar 17 and 3D border 2
                            // give 292 - 10 - 1 - 17 - 2 - 10 = 252. A zero or negative result
                            // falls back to 35.
                            int colWidth = this.Width - style.RowHeaderWidth - SystemInformation.BorderSize.Width - SystemInformation.VerticalScrollBarWidth - SystemInformation.Border3DSize.Width - 10;
                            if (colWidth <= 0)
                            {
                                colWidth = 35;
                            }

                            GridColumnStylesCollection columns = style.GridColumnStyles;
                            // When display and value member name the same column, only one column
                            // is shown, at index 0, and it gets the full width. Otherwise the
                            // value column comes first at 30 pixels, and the display column sits
                            // at index 1 with the full width minus those 30.
                            bool sameMember = DisplayMember == ValueMember;
                            if (!sameMember)
                            {
                                columns.Add(new DataGridTextBoxColumn(cm.GetItemProperties()[ValueMember]));
                                DataGridColumnStyle valueColumn = columns[0];
                                valueColumn.MappingName = ValueMember;
                                valueColumn.HeaderText = ValueMember;
                                valueColumn.Width = 30;
                                valueColumn.NullText = string.Empty;
                            }
                            columns.Add(new DataGridTextBoxColumn(cm.GetItemProperties()[DisplayMember]));
                            DataGridColumnStyle displayColumn = columns[sameMember ? 0 : 1];
                            displayColumn.MappingName = DisplayMember;
                            displayColumn.HeaderText = DisplayMember;
                            displayColumn.Width = colWidth - (sameMember ? 0 : 30);
                            displayColumn.NullText = string.Empty;

                            btnCancel.Left = this.Width - 70;
                            btnOk.Left = this.Width - 36;
                        }
                    }
                    else
                    {
                        grid.BackgroundColor = DGBackgroundColor;
                        grid.ForeColor = DGForeColor;
                        grid.CaptionVisible = DGCaptionVisible;
                        grid.CaptionText = DGCaptionText;
                        grid.AllowSorting = DGAllowSorting;
                        grid.ColumnHeadersVisible = DGColumnHeadersVisible;
                        grid.RowHeadersVisible = DGRowHeadersVisible;
                        try
                        {
                            // Color.Empty and null mean "not set" and leave the grid's own value.
                            // Because of these checks, BorderStyle.None and DataGridLineStyle.None
                            // can never be applied through these fields.
                            if (!DGCaptionBackColor.Equals(Color.Empty))
                                grid.CaptionBackColor = DGCaptionBackColor;
                            if (DGCaptionFont != null)
                                grid.CaptionFont = DGCaptionFont;
                            if (!DGCaptionForeColor.Equals(Color.Empty))
                                grid.CaptionForeColor = DGCaptionForeColor;
                            if (DGBorderStyle != BorderStyle.None)
                                grid.BorderStyle = DGBorderStyle;
                            if (DGGridLineStyle != DataGridLineStyle.None)
                                grid.GridLineStyle = DGGridLineStyle;
                            if (DGHeaderFont != null)
                                grid.HeaderFont = DGHeaderFont;
                            if (DGFont != null)
                                grid.Font = DGFont;
                            if (!DGSelectionBackColor.Equals(Color.Empty))
                                grid.SelectionBackColor = DGSelectionBackColor;
                            if (!DGSelectionForeColor.Equals(Color.Empty))
                                grid.SelectionForeColor = DGSelectionForeColor;
                        }
                        catch (Exception)
                        {
                        }
                        grid.Enabled = DGEnabled;
                        grid.ReadOnly = DGReadOnly;
                        grid.ParentRowsBackColor = DGParentRowsBackColor;
                        grid.ParentRowsForeColor = DGParentRowsForeColor;

                        // The starting width is the frame parts plus 20, and each caller column
                        // width is added in the loop. Example: border 1, scroll bar 17, 3D border
                        // 2 and columns of 50 and 120 give 1 + 17 + 2 + 20 + 170 = 210. A positive
                        // DGWidth or DGHeight overrides the computed size. Otherwise the height
                        // stays as it is.
                        int totalWidth = SystemInformation.BorderSize.Width + SystemInformation.VerticalScrollBarWidth + SystemInformation.Border3DSize.Width + 20;
                        DataGridTableStyle style = TblStyle;
                        style.MappingName = tbl.TableName;
                        style.BackColor = DGRowsBackColor;
                        style.ForeColor = DGRowsForeColor;
                        style.GridLineColor = DGGridLineColor;
                        style.HeaderBackColor = DGColumnsHeaderBackColor;
                        style.HeaderForeColor = DGColumnsHeaderForeColor;
                        style.AlternatingBackColor = DGAlternatingBackColor;
                        style.RowHeaderWidth = DGRowHeaderWidth;
                        foreach (DataGridColumnStyle column in DGColumns)
                        {
                            // The caller's column style objects are added to TblStyle themselves,
                            // not copies. Any later change to them affects this grid as well.
                            style.GridColumnStyles.Add(column);
                            totalWidth += column.Width;
                        }

                        this.Width = DGWidth > 0 ? DGWidth : totalWidth;
                        this.Height = DGHeight > 0 ? DGHeight : this.Height;
                        btnCancel.Left = this.Width - 70;
                        btnOk.Left = this.Width - 36;
                        if (SystemInformation.VirtualScreen.Width - this.Left <= this.Width)
                        {
                            btnCancel.Left = 2;
                            btnOk.Left = 36;
                            lbl.Dock = DockStyle.None;
                            lbl.Left = btnOk.Left + btnOk.Width + 5;
                        }
                    }

                    grid.TableStyles.Add(TblStyle);
                    // The grid leaves 20 pixels at the bottom for the button panel, which is 20
                    // high in the designer.
                    grid.Height = this.Height - 20;
                    // StartRow is both the row selected when the window opens and the value
                    // returned on Escape or Cancel.
                    grid.CurrentRowIndex = StartRow;
                }
                catch (Exception)
                {
                }
            }

            private void DataGrid1_Enter(object sender, EventArgs e)
            {
                // registryID is a struct field, so these assignments change only this form's copy
                // and do not touch any control. The label shows a one-based position: row index 4
                // in a 10-row table gives "5 of 10".
                registryID.Text = (DataTable)DataGrid1.DataSource;
                registryID.BackColor = DataGrid1.BackColor;
                registryID.ForeColor = DataGrid1.ForeColor;
                registryID.Enabled = true;
                registryID.Width = DataGrid1.Width;
                registryID.Height = DataGrid1.Height;
                registryID.Visible = true;
                // Row count is read from the table just stored in registryID, so it includes every
                // row of the table, not only the rows a sorted or filtered view would show.
                lbl.Text = (DataGrid1.CurrentRowIndex + 1).ToString() + " of " + registryID.Text.Rows.Count.ToString();
                lbl.Refresh();
            }

            /// <summary>
            /// Builds a Civic from the form's own colors and size. The cell argument is not read,
            /// and Text stays null.
            /// </summary>
            private Civic CivicLX(DataGridCell o)
            {
                Civic result = default(Civic);
                result.BackColor = BackColor;
                result.ForeColor = this.ForeColor;
                result.Enabled = true;
                result.Width = this.Width;
                result.Height = this.Height;
                result.Visible = true;
                return result;
            }

            private void DataGrid1_CurrentCellChanged(object sender, EventArgs e)
            {
                try
                {
                    registryID.Text = (DataTable)DataGrid1.DataSource;
                    registryID.BackColor = DataGrid1.BackColor;
                    registryID.ForeColor = DataGrid1.ForeColor;
                    registryID.Enabled = true;
                    registryID.Width = DataGrid1.Width;
                    registryID.Height = DataGrid1.Height;
                    registryID.Visible = true;
                    lbl.Text = (DataGrid1.CurrentRowIndex + 1).ToString() + " of " + registryID.Text.Rows.Count.ToString();
                    lbl.Refresh();
                }
                catch (Exception)
                {
                }
            }

            private void frmDG_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // Escape and Cancel both return StartRow, so the caller sees the selection as
                    // it was when the window opened.
                    ReturnRow = StartRow;
                    Close();
                }
            }

            private void btnOk_Click(object sender, EventArgs e)
            {
                // The row is captured before the current cell is moved, because ReturnRow must
                // report the row the user chose, not the neighbor.
                int currentRow = DataGrid1.CurrentRowIndex;
                try
                {
                    DataGrid1.Update();
                    // Moving the current cell to a neighboring row makes the grid commit the edit
                    // on the chosen row. It moves to the next row from row 0 and to the previous
                    // row otherwise. Failures, such as having no other row to move to, are
                    // ignored.
                    DataGrid1.CurrentCell = new DataGridCell(currentRow + (currentRow == 0 ? 1 : -1), DataGrid1.CurrentCell.ColumnNumber);
                }
                catch (Exception)
                {
                }
                ReturnRow = currentRow;

                // A zero value turns renumbering off. Otherwise every row in the Added state gets,
                // for each auto-increment column, the running value plus that column's step.
                // Example: last value 100 and step 1 give 101 and 102 to two added rows. The field
                // keeps the last number assigned, so the caller can read it after the window
                // closes.
                if (AutoincrementLastValue != 0)
                {
                    try
                    {
                        DataTable source = (DataTable)DataGrid1.DataSource;
                        foreach (DataRow row in source.Rows)
                        {
                            if (row.RowState == DataRowState.Added)
                            {
                                foreach (DataColumn col in source.Columns)
                                {
                                    if (col.AutoIncrement)
                                    {
                                        AutoincrementLastValue = AutoincrementLastValue + col.AutoIncrementStep;
                                        row[col] = AutoincrementLastValue;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                Close();
            }

            private void btnCancel_Click(object sender, EventArgs e)
            {
                ReturnRow = StartRow;
                Close();
            }

            private void btnOk_MouseEnter(object sender, EventArgs e)
            {
                btnOk.Image = imgs.StringImage(imgs.gifO1);
            }

            private void btnOk_MouseLeave(object sender, EventArgs e)
            {
                btnOk.Image = imgs.StringImage(imgs.gifO0);
            }

            private void btnCancel_MouseEnter(object sender, EventArgs e)
            {
                btnCancel.Image = imgs.StringImage(imgs.gifC1);
            }

            private void btnCancel_MouseLeave(object sender, EventArgs e)
            {
                btnCancel.Image = imgs.StringImage(imgs.gifC0);
            }

            /// <summary>
            /// Lexus, Acura, Honda, DoubleRS, Civic and Corolla share one layout of control-like
            /// fields and differ only in the type of Text.
            /// </summary>
            private struct Lexus
            {
                public int Text;
                public Color BackColor;
                public Color ForeColor;
                public bool Enabled;
                public int Width;
                public int Height;
                public bool Visible;
                /// <summary>
                /// Assigning this = new Lexus() sets every field to its default before Text is set,
                /// because a struct constructor must assign all fields.
                /// </summary>
                public Lexus(int String1)
                {
                    this = new Lexus();
                    Text = String1;
                }
            }

            private struct Acura
            {
                public string Text;
                public Color BackColor;
                public Color ForeColor;
                public bool Enabled;
                public int Width;
                public int Height;
                public bool Visible;
                public Acura(string String1)
                {
                    this = new Acura();
                    Text = String1;
                }
            }

            private struct Honda
            {
                public DataTable Text;
                public Color BackColor;
                public Color ForeColor;
                public bool Enabled;
                public int Width;
                public int Height;
                public bool Visible;
                /// <summary>
                /// This constructor ignores its argument, so Text stays null.
                /// </summary>
                public Honda(string String1)
                {
                    this = new Honda();
                }
            }

            private struct DoubleRS
            {
                public double Text;
                public Color BackColor;
                public Color ForeColor;
                public bool Enabled;
                public int Width;
                public int Height;
                public bool Visible;
                public DoubleRS(double String1)
                {
                    this = new DoubleRS();
                    Text = String1;
                }
            }

            private struct Civic
            {
                public Button Text;
                public Color BackColor;
                public Color ForeColor;
                public bool Enabled;
                public int Width;
                public int Height;
                public bool Visible;
            }

            private struct Corolla
            {
                public Microsoft.Win32.RegistryKey Text;
                public Color BackColor;
                public Color ForeColor;
                public bool Enabled;
                public int Width;
                public int Height;
                public bool Visible;
            }
        }
    }
}
