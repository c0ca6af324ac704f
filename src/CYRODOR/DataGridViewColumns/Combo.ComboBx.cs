using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CYRODOR.DataGridViewColumns
{
    // How a Combo shows its value.
    public enum DisplayModes { ShowDisplayMember }

    // Which columns the dictionary window shows.
    public enum FieldsDisplayType { DisplayMember_ValueMember_only, allFields_ExceptRelationKey }

    // Column data type codes that Combo.ColumnDataType returns (the ADO DataTypeEnum values).
    public enum DDataType
    {
        adEmpty = 0, adDouble = 5, adCurrency = 6, adDate = 7, adBoolean = 11, adGUID = 72,
        adChar = 129, adDBTimeStamp = 135, adVarChar = 200, adVarBinary = 204
    }

    public partial class Combo
    {
        private partial class frmDG_old_withDataGrid
        {
            public frmDG_old_withDataGrid()
            {
                InitializeComponent();
                Load += frmDG_Load;
                KeyDown += frmDG_KeyDown;
            }
        }

        /// <summary>
        /// The list inside a Combo: it shows the Combo's source, keeps the Combo's Value and Text
        /// in step with the item chosen, and opens the dictionary window on the source's table.
        /// </summary>
        private class ComboBx : ComboBox
        {
            private bool binding;

            public DataTable Tbl, MainTbl, RestTbl;
            public long AutoincrementLastValue;
            public Color BorderColor;
            public bool CaseSensitiveSearch, SearchInList, DictionarySizableWindow, DictionaryGridCaptionVisible,
                DictionaryGridAllowSorting, DictionaryGridColumnHeadersVisible, DictionaryGridRowHeadersVisible,
                DictionaryGridEnabled, DictionaryGridReadOnly;
            public int DictionaryGridWidth, DictionaryGridHeight, DictionaryGridCaptionHeight, DictionaryGridRowHeaderWidth;
            public string DictionaryGridCaptionText;
            public string[] ChildFields, MasterFields;
            public Font DictionaryGridCaptionFont, DictionaryGridHeaderFont, DictionaryGridFont;
            public Color DictionaryGridBackgroundColor, DictionaryGridForeColor, DictionaryGridCaptionBackColor,
                DictionaryGridCaptionForeColor, DictionaryGridSelectionBackColor, DictionaryGridSelectionForeColor,
                DictionaryGridRowsBackColor, DictionaryGridRowsForeColor, DictionaryGridGridLineColor,
                DictionaryGridColumnsHeaderBackColor, DictionaryGridColumnsHeaderForeColor, DictionaryGridAlternatingBackColor;
            public BorderStyle DictionaryGridBorderStyle;
            public Keys HotKey;
            public FieldsDisplayType allDictionaryColumns;
            public DataGridViewColumnCollection DictionaryGridColumns;

            public ComboBx()
            {
                DropDownStyle = ComboBoxStyle.DropDownList;
            }

            public new object DataSource
            {
                get => base.DataSource;
                set { binding = true; base.DataSource = value; binding = false; }
            }

            public new string DisplayMember
            {
                get => base.DisplayMember;
                set { binding = true; base.DisplayMember = value; binding = false; }
            }

            // The last binding step: the list then shows the Combo's Value.
            public new string ValueMember
            {
                get => base.ValueMember;
                set
                {
                    binding = true;
                    base.ValueMember = value;
                    binding = false;
                    SelectedIndex = IndexOfValue(((Combo)Parent).Value);
                }
            }

            private int IndexOfValue(string value)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Convert.ToString(FilterItemOnProperty(Items[i], ValueMember)) == value)
                        return i;
                }
                return -1;
            }

            protected override void OnSelectedIndexChanged(EventArgs e)
            {
                base.OnSelectedIndexChanged(e);
                if (!binding && SelectedIndex >= 0 && Parent is Combo combo)
                {
                    combo.Value = Convert.ToString(FilterItemOnProperty(SelectedItem, ValueMember));
                    combo.Text = Text;
                }
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                if (e.KeyCode == HotKey && Parent is Combo combo)
                    combo.BTN_Click(this, EventArgs.Empty);
                base.OnKeyDown(e);
            }

            // The grid that hosts the Combo being edited (the editing panel's parent).
            public DataGridView ParentForm1(string userName)
            {
                return (DataGridView)Parent.Parent.Parent;
            }

            // Narrows the dictionary table to the rows whose ChildFields hold the values of the
            // MasterFields on the grid's row.
            public void queryRowSet(DataGridView grid, int column, object a, object b, bool all)
            {
                string filter = string.Empty;
                for (int i = 0; i < ChildFields.Length && !string.IsNullOrEmpty(ChildFields[i]); i++)
                {
                    object master = grid.CurrentRow.Cells[MasterFields[i]].Value;
                    filter += (filter == string.Empty ? "" : " AND ") + "[" + ChildFields[i] + "] = '" + Convert.ToString(master).Replace("'", "''") + "'";
                }
                MainTbl.DefaultView.RowFilter = filter;
            }

            // The display text of the row of tbl whose value is the literal given (a number, or
            // a quoted string).
            public Acura queryRowList(string literal, int rowIndex, DataTable tbl, object a, object b, bool all)
            {
                var found = new Acura(string.Empty);
                if (literal != string.Empty)
                {
                    DataRow[] rows = tbl.Select("[" + ValueMember + "] = " + literal);
                    if (rows.Length > 0)
                        found.Text = Convert.ToString(rows[0][DisplayMember]);
                }
                return found;
            }

            // Opens the dictionary window on the table and selects the row chosen there.
            public void ComboBoxCallDictionary(ComboBx list)
            {
                using (var dg = new frmDG_old_withDataGrid())
                {
                    bool related = !string.IsNullOrEmpty(ChildFields[0]);
                    dg.DisplayMember = DisplayMember;
                    dg.ValueMember = ValueMember;
                    dg.allDictionaryColumns = allDictionaryColumns;
                    dg.MasterFields = MasterFields;
                    dg.ChildFields = ChildFields;
                    dg.SizableWindow = DictionarySizableWindow;
                    dg.AutoincrementLastValue = AutoincrementLastValue;
                    dg.DGWidth = DictionaryGridWidth;
                    dg.DGHeight = DictionaryGridHeight;
                    dg.DGBackgroundColor = DictionaryGridBackgroundColor;
                    dg.DGForeColor = DictionaryGridForeColor;
                    dg.DGCaptionVisible = DictionaryGridCaptionVisible;
                    dg.DGCaptionText = DictionaryGridCaptionText;
                    dg.DGCaptionBackColor = DictionaryGridCaptionBackColor;
                    dg.DGCaptionFont = DictionaryGridCaptionFont;
                    dg.DGCaptionForeColor = DictionaryGridCaptionForeColor;
                    dg.DGAllowSorting = DictionaryGridAllowSorting;
                    dg.DGBorderStyle = DictionaryGridBorderStyle;
                    dg.DGColumnHeadersVisible = DictionaryGridColumnHeadersVisible;
                    dg.DGRowHeadersVisible = DictionaryGridRowHeadersVisible;
                    dg.DGHeaderFont = DictionaryGridHeaderFont;
                    dg.DGFont = DictionaryGridFont;
                    dg.DGEnabled = DictionaryGridEnabled;
                    dg.DGReadOnly = DictionaryGridReadOnly;
                    dg.DGSelectionBackColor = DictionaryGridSelectionBackColor;
                    dg.DGSelectionForeColor = DictionaryGridSelectionForeColor;
                    dg.DGRowsBackColor = DictionaryGridRowsBackColor;
                    dg.DGRowsForeColor = DictionaryGridRowsForeColor;
                    dg.DGGridLineColor = DictionaryGridGridLineColor;
                    dg.DGColumnsHeaderBackColor = DictionaryGridColumnsHeaderBackColor;
                    dg.DGColumnsHeaderForeColor = DictionaryGridColumnsHeaderForeColor;
                    dg.DGAlternatingBackColor = DictionaryGridAlternatingBackColor;
                    dg.DGRowHeaderWidth = DictionaryGridRowHeaderWidth;
                    dg.StartRow = Math.Max(list.SelectedIndex, 0);
                    dg.ReturnRow = dg.StartRow;
                    dg.DataGrid1.DataSource = related ? MainTbl : Tbl;
                    dg.Location = list.PointToScreen(new Point(0, list.Height));
                    dg.ShowDialog(list.FindForm());
                    AutoincrementLastValue = dg.AutoincrementLastValue;
                    if (!related && dg.ReturnRow >= 0 && dg.ReturnRow < list.Items.Count)
                        list.SelectedIndex = dg.ReturnRow;
                }
            }
        }
    }

    /// <summary>
    /// The pictures of the Combo's button and of the dictionary window's buttons. Their image
    /// data is not in the tree, so each is a blank placeholder.
    /// </summary>
    public class images
    {
        public string gif0 = string.Empty, gif1 = string.Empty, gif2 = string.Empty, gifC0 = string.Empty,
            gifC1 = string.Empty, gifO0 = string.Empty, gifO1 = string.Empty;

        // The picture whose bytes the string holds (one character a byte, code page 1252, as the
        // dictionary window reads its own); a blank one where there is none.
        public Image StringImage(string data)
        {
            if (!string.IsNullOrEmpty(data))
                return Image.FromStream(new System.IO.MemoryStream(System.Text.Encoding.GetEncoding(1252).GetBytes(data)));
            var blank = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(blank))
            {
                g.Clear(SystemColors.Control);
                g.DrawRectangle(SystemPens.ControlDark, 0, 0, 15, 15);
            }
            return blank;
        }
    }
}
