using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace CYRODOR.DataGridViewColumns
{
    public partial class Combo : System.Windows.Forms.UserControl
    {
        #region Colors
        public struct Acura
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
        #endregion

        #region Fields Declaration
        private ComboBx _box;

        private ComboBx box
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._box;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._box = value;
            }
        }

        private DataGridBtn _BTN;

        private DataGridBtn BTN
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._BTN;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = new EventHandler(this.BTN_Click);
                if (this._BTN != null)
                {
                    this._BTN.Click -= value2;
                }
                this._BTN = value;
                if (this._BTN != null)
                {
                    this._BTN.Click += value2;
                }
            }
        }

        bool loaded = false;

        private System.ComponentModel.IContainer components = null;
        public int SelectionStart = 0;
        public int MaxLen = 0;
        public bool boxIsEmpty = false;

        // Members
        private object _DataSource = null;
        private object _MainTbl = null;
        private string DisplayMem = "";
        private string ValueMem = "";
        private DisplayModes DispMode = DisplayModes.ShowDisplayMember;
        private string txt = "";
        private Color _BorderColor = SystemColors.Window;
        private bool SIL = true;
        private bool CSS = false;
        public Keys HotKey = Keys.Insert;
        public string[] MasterFields = new string[257];
        public string[] ChildFields = new string[257];
        private FieldsDisplayType allDCs = FieldsDisplayType.DisplayMember_ValueMember_only;
        private DataGridViewColumnCollection DGridColumns = null;
        private int GridWidth = 0;
        private int GridHeight = 0;
        private Color GridBackgroundColor = Color.Lavender;
        private Color GridForeColor = Color.White;
        private bool dsw = false;
        private bool GridCaptionVisible = false;
        private int GridCaptionHeight = 16;
        private string GridCaptionText = "";
        private Color GridCaptionBackColor = Color.Empty;
        private Font GridCaptionFont = null;
        private Color GridCaptionForeColor = Color.Empty;
        private bool GridAllowSorting = true;
        private BorderStyle GridBorderStyle = BorderStyle.None;
        private bool GridColumnHeadersVisible = true;
        private bool GridRowHeadersVisible = true;
        private Font GridHeaderFont = null;
        private Font GridFont = null;
        private bool GridEnabled = true;
        private bool GridReadOnly = false;
        private Color GridSelectionBackColor = Color.Empty;
        private Color GridSelectionForeColor = Color.Empty;
        private Color GridRowsBackColor = Color.White;
        private Color GridRowsForeColor = Color.DarkSlateBlue;
        private Color GridGridLineColor = Color.MediumSlateBlue;
        private Color GridColumnsHeaderBackColor = Color.Lavender;
        private Color GridColumnsHeaderForeColor = Color.MediumSlateBlue;
        private Color GridAlternatingBackColor = Color.LightGray;
        private int GridRowHeaderWidth = 10;
        private Brush BorderBrush = new SolidBrush(SystemColors.Window);
        private Brush ArrowBrush = new SolidBrush(SystemColors.ControlText);
        private Brush DropButtonBrush = new SolidBrush(SystemColors.Control);
        #endregion

        #region Create-Modify_Object
        /// <summary>
        /// The Enter handler is attached before the child controls exist. Binding and copying the
        /// settings run on every focus entry, not only once.
        /// </summary>
        public Combo()
        {
            this.Enter += new EventHandler(this.Combo_Load);
            this.box = new ComboBx();
            this.BTN = new DataGridBtn();
            // InitializeComponent creates box and BTN again. The BTN setter detaches Click from
            // the earlier instance, so the click handler ends up attached only to the button that
            // is kept.
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.box = new ComboBx();
            this.Height = this.box.Height;
            this.Width = this.box.Width;

            this.BTN = new DataGridBtn();

            //'Control
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.box, this.BTN });

            this.SuspendLayout();

            //'box
            this.box.Dock = DockStyle.Fill;
            this.box.Visible = true;

            //'BTN
            this.BTN.BringToFront();
            this.BTN.Visible = true;

            this.ResumeLayout(false);
            this.loaded = true;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Each time the control gets focus, this copies the binding and all dictionary settings
        /// into the inner box. When child fields are set, the box binds to a copy of the source, so
        /// filtering it does not change the caller's rows. The copy is made by reflection through a
        /// public parameterless Copy method.
        /// </summary>
        public void Combo_Load(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.ChildFields[0]))
                {
                    MainTbl = this.DataSource.GetType().GetMethod("Copy", Type.EmptyTypes).Invoke(this.DataSource, null);
                    // The copy must be a DataTable. A DataSet source makes a DataSet copy, and the
                    // cast throws into the message box below.
                    this.box.MainTbl = (System.Data.DataTable)MainTbl;
                    this.box.DataSource = this.box.MainTbl;
                }
                else
                {
                    this.box.DataSource = this.DataSource;
                }

                this.box.DisplayMember = this.DisplayMember;
                this.box.ValueMember = this.ValueMember;
            }
            catch (Exception Err)
            {
                // After the message, the method returns before the settings are copied, so the box
                // keeps whatever it had before.
                MessageBox.Show("You are using the not eligible DataSource '" + this.DataSource.GetType().ToString() + "' DataType for your DataGridView Combo Column!", "DataGridViewColumns .NET assembly", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Each setting is copied as a value or reference at this moment. Later changes to the
            // Combo properties reach the box only on the next focus entry.
            this.box.BorderColor = this.BorderColor;
            this.box.SearchInList = this.SearchInList;
            this.box.CaseSensitiveSearch = this.CaseSensitiveSearch;
            this.box.HotKey = this.HotKey;
            this.box.MasterFields = this.MasterFields;
            this.box.ChildFields = this.ChildFields;
            this.box.allDictionaryColumns = this.allDictionaryColumns;
            this.box.DictionaryGridColumns = this.DictionaryGridColumns;
            this.box.DictionaryGridWidth = this.DictionaryGridWidth;
            this.box.DictionaryGridHeight = this.DictionaryGridHeight;
            this.box.DictionaryGridBackgroundColor = this.DictionaryGridBackgroundColor;
            this.box.DictionaryGridForeColor = this.DictionaryGridForeColor;
            this.box.DictionarySizableWindow = this.DictionarySizableWindow;
            this.box.DictionaryGridCaptionVisible = this.DictionaryGridCaptionVisible;
            this.box.DictionaryGridCaptionHeight = this.DictionaryGridCaptionHeight;
            this.box.DictionaryGridCaptionText = this.DictionaryGridCaptionText;
            this.box.DictionaryGridCaptionBackColor = this.DictionaryGridCaptionBackColor;
            this.box.DictionaryGridCaptionFont = this.DictionaryGridCaptionFont;
            this.box.DictionaryGridCaptionForeColor = this.DictionaryGridCaptionForeColor;
            this.box.DictionaryGridAllowSorting = this.DictionaryGridAllowSorting;
            this.box.DictionaryGridBorderStyle = this.DictionaryGridBorderStyle;
            this.box.DictionaryGridColumnHeadersVisible = this.DictionaryGridColumnHeadersVisible;
            this.box.DictionaryGridRowHeadersVisible = this.DictionaryGridRowHeadersVisible;
            this.box.DictionaryGridHeaderFont = this.DictionaryGridHeaderFont;
            this.box.DictionaryGridFont = this.DictionaryGridFont;
            this.box.DictionaryGridEnabled = this.DictionaryGridEnabled;
            this.box.DictionaryGridReadOnly = this.DictionaryGridReadOnly;
            this.box.DictionaryGridSelectionBackColor = this.DictionaryGridSelectionBackColor;
            this.box.DictionaryGridSelectionForeColor = this.DictionaryGridSelectionForeColor;
            this.box.DictionaryGridRowsBackColor = this.DictionaryGridRowsBackColor;
            this.box.DictionaryGridRowsForeColor = this.DictionaryGridRowsForeColor;
            this.box.DictionaryGridGridLineColor = this.DictionaryGridGridLineColor;
            this.box.DictionaryGridColumnsHeaderBackColor = this.DictionaryGridColumnsHeaderBackColor;
            this.box.DictionaryGridColumnsHeaderForeColor = this.DictionaryGridColumnsHeaderForeColor;
            this.box.DictionaryGridAlternatingBackColor = this.DictionaryGridAlternatingBackColor;
            this.box.DictionaryGridRowHeaderWidth = this.DictionaryGridRowHeaderWidth;

            // Assign Images
            images imgs = new images();
            DataGridBtn temp_BTN = this.BTN;

            // The button sits 2 pixels below the control's Top and 16 pixels in from the right
            // edge. Example: width 120 puts it at Left 104.
            temp_BTN.Image = imgs.StringImage(imgs.gif0);

            // Move
            temp_BTN.Top = (this.Top + 2);
            temp_BTN.Left = (this.Width - 16);
            temp_BTN.BringToFront();
        }

        protected override void OnResize(EventArgs e)
        {
            // Assign Images
            if (this.loaded)
            {
                DataGridBtn temp_BTN = this.BTN;
                images imgs = new images();

                temp_BTN.Image = imgs.StringImage(imgs.gif0);

                // Move
                temp_BTN.Top = (this.Top + 2);
                temp_BTN.Left = (this.Width - 16);
                temp_BTN.BringToFront();
            }
            base.OnResize(e);
        }
        #endregion
        
        #region Members Accessors
        public object DataSource
        {
            get
            {
                return this._DataSource;
            }
            set
            {
                this._DataSource = value;
            }
        }


        public object MainTbl
        {
            get
            {
                return this._MainTbl;
            }
            set
            {
                this._MainTbl = value;
            }
        }

        public string DisplayMember
        {
            get
            {
                return this.DisplayMem;
            }
            set
            {
                this.DisplayMem = value;
            }
        }

        public string ValueMember
        {
            get
            {
                return this.ValueMem;
            }
            set
            {
                this.ValueMem = value;
            }
        }

        public DisplayModes DisplayMode
        {
            get
            {
                return this.DispMode;
            }
            set
            {
                this.DispMode = value;
            }
        }

        public string Value
        {
            get
            {
                return this.txt;
            }
            set
            {
                this.txt = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true), RefreshProperties(RefreshProperties.All), Description("Define border color"), Category("Appearance")]
        public Color BorderColor
        {
            get
            {
                return this._BorderColor;
            }
            set
            {
                this._BorderColor = value;
                // The drop-button brush follows BorderColor, and Invalidate repaints with the new
                // color.
                this.DropButtonBrush = new SolidBrush(this.BorderColor);
                this.Invalidate();
            }
        }

        public bool SearchInList
        {
            get
            {
                return this.SIL;
            }
            set
            {
                this.SIL = value;
            }
        }

        public bool CaseSensitiveSearch
        {
            get
            {
                return this.CSS;
            }
            set
            {
                this.CSS = value;
            }
        }


        public FieldsDisplayType allDictionaryColumns
        {
            get
            {
                return this.allDCs;
            }
            set
            {
                this.allDCs = value;
            }
        }

        public DataGridViewColumnCollection DictionaryGridColumns
        {
            get
            {
                return this.DGridColumns;
            }
            set
            {
                this.DGridColumns = value;
            }
        }


        public int DictionaryGridWidth
        {
            get
            {
                return this.GridWidth;
            }
            set
            {
                this.GridWidth = value;
            }
        }

        public int DictionaryGridHeight
        {
            get
            {
                return this.GridHeight;
            }
            set
            {
                this.GridHeight = value;
            }
        }

        public Color DictionaryGridBackgroundColor
        {
            get
            {
                return this.GridBackgroundColor;
            }
            set
            {
                this.GridBackgroundColor = value;
            }
        }

        public Color DictionaryGridForeColor
        {
            get
            {
                return this.GridForeColor;
            }
            set
            {
                this.GridForeColor = value;
            }
        }

        public bool DictionarySizableWindow
        {
            get
            {
                return this.dsw;
            }
            set
            {
                this.dsw = value;
            }
        }

        public bool DictionaryGridCaptionVisible
        {
            get
            {
                return this.GridCaptionVisible;
            }
            set
            {
                this.GridCaptionVisible = value;
            }
        }

        public int DictionaryGridCaptionHeight
        {
            get
            {
                return this.GridCaptionHeight;
            }
            set
            {
                this.GridCaptionHeight = value;
            }
        }

        public string DictionaryGridCaptionText
        {
            get
            {
                return this.GridCaptionText;
            }
            set
            {
                this.GridCaptionText = value;
            }
        }

        public Color DictionaryGridCaptionBackColor
        {
            get
            {
                return this.GridCaptionBackColor;
            }
            set
            {
                this.GridCaptionBackColor = value;
            }
        }

        public Font DictionaryGridCaptionFont
        {
            get
            {
                return this.GridCaptionFont;
            }
            set
            {
                this.GridCaptionFont = value;
            }
        }

        public Color DictionaryGridCaptionForeColor
        {
            get
            {
                return this.GridCaptionForeColor;
            }
            set
            {
                this.GridCaptionForeColor = value;
            }
        }

        public bool DictionaryGridAllowSorting
        {
            get
            {
                return this.GridAllowSorting;
            }
            set
            {
                this.GridAllowSorting = value;
            }
        }

        public BorderStyle DictionaryGridBorderStyle
        {
            get
            {
                return this.GridBorderStyle;
            }
            set
            {
                this.GridBorderStyle = value;
            }
        }

        public bool DictionaryGridColumnHeadersVisible
        {
            get
            {
                return this.GridColumnHeadersVisible;
            }
            set
            {
                this.GridColumnHeadersVisible = value;
            }
        }

        public bool DictionaryGridRowHeadersVisible
        {
            get
            {
                return this.GridRowHeadersVisible;
            }
            set
            {
                this.GridRowHeadersVisible = value;
            }
        }

        public Font DictionaryGridHeaderFont
        {
            get
            {
                return this.GridHeaderFont;
            }
            set
            {
                this.GridHeaderFont = value;
            }
        }

        public Font DictionaryGridFont
        {
            get
            {
                return this.GridFont;
            }
            set
            {
                this.GridFont = value;
            }
        }

        public bool DictionaryGridEnabled
        {
            get
            {
                return this.GridEnabled;
            }
            set
            {
                this.GridEnabled = value;
            }
        }

        public bool DictionaryGridReadOnly
        {
            get
            {
                return this.GridReadOnly;
            }
            set
            {
                this.GridReadOnly = value;
            }
        }

        public Color DictionaryGridSelectionBackColor
        {
            get
            {
                return this.GridSelectionBackColor;
            }
            set
            {
                this.GridSelectionBackColor = value;
            }
        }

        public Color DictionaryGridSelectionForeColor
        {
            get
            {
                return this.GridSelectionForeColor;
            }
            set
            {
                this.GridSelectionForeColor = value;
            }
        }

        public Color DictionaryGridRowsBackColor
        {
            get
            {
                return this.GridRowsBackColor;
            }
            set
            {
                this.GridRowsBackColor = value;
            }
        }

        public Color DictionaryGridRowsForeColor
        {
            get
            {
                return this.GridRowsForeColor;
            }
            set
            {
                this.GridRowsForeColor = value;
            }
        }

        public Color DictionaryGridGridLineColor
        {
            get
            {
                return this.GridGridLineColor;
            }
            set
            {
                this.GridGridLineColor = value;
            }
        }

        public Color DictionaryGridColumnsHeaderBackColor
        {
            get
            {
                return this.GridColumnsHeaderBackColor;
            }
            set
            {
                this.GridColumnsHeaderBackColor = value;
            }
        }

        public Color DictionaryGridColumnsHeaderForeColor
        {
            get
            {
                return this.GridColumnsHeaderForeColor;
            }
            set
            {
                this.GridColumnsHeaderForeColor = value;
            }
        }

        public Color DictionaryGridAlternatingBackColor
        {
            get
            {
                return this.GridAlternatingBackColor;
            }
            set
            {
                this.GridAlternatingBackColor = value;
            }
        }

        public int DictionaryGridRowHeaderWidth
        {
            get
            {
                return this.GridRowHeaderWidth;
            }
            set
            {
                this.GridRowHeaderWidth = value;
            }
        }

        #endregion
        
        #region Protected Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected override void WndProc(ref Message m)
        {
            try
            {
                if (m.Msg == 0x82)
                {
                    base.WndProc(ref m);
                }
            }
            catch (Exception ex)
            {
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// When child fields are set, leaving the control refills the bound table from box.MainTbl,
        /// so rows changed in the dictionary reach the caller's source. Clear followed by
        /// AcceptChanges leaves no pending deletions. The final AcceptChanges marks the copied rows
        /// Unchanged rather than Added.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            try
            {
                // boxIsEmpty is recorded before the refill, so it is set even when the refill
                // fails.
                boxIsEmpty = string.IsNullOrEmpty(this.Value);
                if (!string.IsNullOrEmpty(this.ChildFields[0]))
                {
                    Acura temp_BOX = new Acura(string.Empty);
                    DataTable tbl = default(DataTable);
                    try
                    {
                        temp_BOX.BackColor = this.BackColor;
                        temp_BOX.ForeColor = this.ForeColor;
                        temp_BOX.Enabled = this.Enabled;
                        temp_BOX.Height = this.Height;
                        temp_BOX.Width = this.Width;
                        temp_BOX.Text = this.Text;

                        // test for DATATYPE
                        try
                        {
                            // This strips the namespace from the type name: System.Data.DataTable
                            // becomes DataTable. The Replace arguments start at position 1,
                            // replace every occurrence (count -1) and compare in binary, which is
                            // case-sensitive.
                            temp_BOX.Text = Strings.Replace(this.DataSource.GetType().ToString(), "System.Data.", "", 1, -1, CompareMethod.Binary);
                        }
                        catch (Exception ex)
                        {
                        }
                        // A type name outside the four known ones is resolved by trying casts in
                        // order: DataTable, DataSet, then DataView. If all three fail, the method
                        // returns before base.OnLeave runs.
                        if (String.Compare(temp_BOX.Text, "DataSet", false) != 0 & String.Compare(temp_BOX.Text, "DataTable", false) != 0 & String.Compare(temp_BOX.Text, "DataView", false) != 0 & String.Compare(temp_BOX.Text, "DataViewManager", false) != 0)
                        {
                            try
                            {
                                tbl = (DataTable)this.DataSource;
                                temp_BOX.Text = "DataTable";
                                // is DataTable DataType
                            }
                            catch (Exception ex)
                            {
                                try
                                {
                                    DataSet ds = (DataSet)this.DataSource;
                                    temp_BOX.Text = "DataSet";
                                    // is DataSet DataType
                                }
                                catch (Exception ex1)
                                {
                                    try
                                    {
                                        DataView dw = (DataView)this.DataSource;
                                        temp_BOX.Text = "DataView";
                                        // is DataView DataType
                                    }
                                    catch (Exception ex2)
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception er)
                    {
                    }

                    try
                    {                        
                        if (String.Compare(temp_BOX.Text, "DataView", false) == 0)
                        {
                            DataView dView = (DataView)this.DataSource;
                            tbl = dView.Table;
                        }
                        else if (String.Compare(temp_BOX.Text, "DataSet", false) == 0)
                        {
                            DataSet dSet = (DataSet)this.DataSource;
                            // For a DataSet source, only the first table is refilled.
                            tbl = dSet.Tables[0];
                        }
                        else if (String.Compare(temp_BOX.Text, "DataTable", false) == 0)
                            tbl = (DataTable)this.DataSource;
                        else
                        {
                            DataView dSet = (DataView)this.DataSource;
                            tbl = dSet.Table;
                        }
                    }
                    catch (Exception er)
                    {
                        // If resolving the table fails, the source is cast directly as a
                        // DataTable, and anything else throws into the outer catch.
                        tbl = (DataTable)this.DataSource;
                    }

                    tbl.Clear();
                    tbl.AcceptChanges();
                    
                    foreach (DataRow r in this.box.MainTbl.Rows)
                    {
                        DataRow d = tbl.NewRow();
                        // Columns are matched by name, so the target table must contain every
                        // column of MainTbl.
                        foreach (DataColumn c in this.box.MainTbl.Columns)
                        {
                            if (Information.IsDBNull(r[c]))
                                d[c.ColumnName] = DBNull.Value;
                            else
                                d[c.ColumnName] = r[c];
                        }
                        tbl.Rows.Add(d);
                    }
                    tbl.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
            }
            base.OnLeave(e);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Resolves the box's source to a table, prepares working copies and opens the dictionary.
        /// Any failure while preparing hides the button.
        /// </summary>
        private void BTN_Click(object sender, EventArgs e)
        {
            try
            {
                BTN.Select();
                Acura cmb = new Acura("");
                try
                {
                    cmb.Text = Strings.Replace(this.box.DataSource.GetType().ToString(), "System.Data.", "", 1, -1, CompareMethod.Binary);
                }
                catch (Exception ex)
                {
                }

                // The same type detection as in OnLeave, applied to the box's source. If no cast
                // succeeds, the button is hidden.
                if (String.Compare(cmb.Text, "DataSet", false) != 0 & String.Compare(cmb.Text, "DataTable", false) != 0 & String.Compare(cmb.Text, "DataView", false) != 0 & String.Compare(cmb.Text, "DataViewManager", false) != 0)
                {
                    try
                    {
                        DataTable dt = (DataTable)this.box.DataSource;
                        cmb.Text = "DataTable";
                        // is DataTable DataType
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            DataSet ds = (DataSet)this.box.DataSource;
                            cmb.Text = "DataSet";
                            // is DataSet DataType
                        }
                        catch (Exception ex1)
                        {
                            try
                            {
                                DataView dw = (DataView)this.box.DataSource;
                                cmb.Text = "DataView";
                                // is DataView DataType
                            }
                            catch (Exception ex2)
                            {
                                this.BTN.Visible = false;
                                return;
                            }
                        }
                    }
                }

                if (String.Compare(cmb.Text, "DataView", false) == 0)
                {
                    DataView dView = (DataView)this.box.DataSource;
                    this.box.Tbl = dView.Table;
                }
                else if (String.Compare(cmb.Text, "DataSet", false) == 0)
                {
                    DataSet dSet = (DataSet)this.box.DataSource;
                    // For a DataSet source, only the first table is used as the dictionary table.
                    this.box.Tbl = dSet.Tables[0];
                }
                else if (String.Compare(cmb.Text, "DataTable", false) == 0)
                    this.box.Tbl = (DataTable)this.box.DataSource;
                else
                {
                    DataView dSet = (DataView)this.box.DataSource;
                    this.box.Tbl = dSet.Table;
                }

                // When the value and display columns differ, the value column is made
                // auto-increment so rows added in the dictionary get keys. If the column refuses
                // the setting, the error is ignored.
                if (String.Compare(this.box.DisplayMember, this.box.ValueMember, false) != 0)
                {
                    try
                    {
                        this.box.Tbl.Columns[this.box.ValueMember].AutoIncrement = true;
                    }
                    catch (Exception ex)
                    {
                    }
                }

                try
                {
                    // MainTbl is a full copy of the data, and RestTbl is an empty clone with the
                    // same schema. A failure here leaves both as they were.
                    this.box.MainTbl = this.box.Tbl.Copy();
                    this.box.RestTbl = this.box.Tbl.Clone();
                }
                catch (Exception ex)
                {
                }
                // Zero turns off auto-increment renumbering when the dictionary closes, until
                // something sets a new last value.
                this.box.AutoincrementLastValue = 0;

                if (!string.IsNullOrEmpty(this.ChildFields[0]))
                {
                    // The grid is taken as the parent of the Combo's parent, so this path only
                    // works when the Combo is hosted in a DataGridView editing panel. The value is
                    // passed as a literal: numeric values go unquoted and others are
                    // single-quoted. For example, 42 stays 42 and AB becomes 'AB'. An empty value
                    // passes an empty string.
                    this.box.queryRowSet(this.box.ParentForm1(Environment.UserName), 0, null, null, true);
                    Combo cb = (Combo)box.Parent;
                    DataGridView dg = (DataGridView)cb.Parent.Parent;
                    if (string.IsNullOrEmpty(cb.Value))
                        this.box.Text = this.box.queryRowList(string.Empty, dg.CurrentCell.RowIndex, this.box.Tbl, null, null, true).Text;
                    else
                    {
                        if (Versioned.IsNumeric(cb.Value))
                            this.box.Text = this.box.queryRowList(cb.Value.ToString(), dg.CurrentCell.RowIndex, this.box.Tbl, null, null, true).Text;
                        else
                            this.box.Text = this.box.queryRowList("'" + cb.Value.ToString() + "'", dg.CurrentCell.RowIndex, this.box.Tbl, null, null, true).Text;
                    }
                }
            }
            catch (Exception ex)
            {
                this.BTN.Visible = false;
                return;
            }

            images imgs = new images();
            try
            {
                // Clicked and the pressed image are set only while the dictionary call runs. If
                // the call throws, both stay in the pressed state.
                BTN.Clicked = true;
                BTN.Image = imgs.StringImage(imgs.gif2);
                box.ComboBoxCallDictionary(box);
                BTN.Clicked = false;
                BTN.Image = imgs.StringImage(imgs.gif0);
            }
            catch (Exception ex)
            {
                return;
            }
        }
        #endregion

        #region Utilities
        /// <summary>
        /// Maps provider type names to DDataType codes as ints, matching case-insensitively through
        /// UCase. Long text types map to adVarChar and other string types to adChar. Integer,
        /// floating-point and decimal types, including ADCURRENCY, map to adDouble, while CY maps
        /// to adCurrency. Byte and binary types map to adVarBinary, and GUID and ADERROR map to
        /// adGUID. Time-stamp types map to adDBTimeStamp. Any name not listed maps to adEmpty, the
        /// same as the explicit variant and unknown types.
        /// </summary>
        public static int ColumnDataType(string ColType)
        {
            int dataType = (int)DDataType.adEmpty;

            switch (Strings.UCase(ColType))
            {
                case "WLONGVARCHAR":
                    dataType = (int)DDataType.adVarChar;
                    break;
                case "LONGVARCHAR":
                    dataType = (int)DDataType.adVarChar;
                    break;
                case "ADLONGVARCHAR":
                    dataType = (int)DDataType.adVarChar;
                    break;
                case "ADLONGVARWCHAR":
                    dataType = (int)DDataType.adVarChar;
                    break;
                case "STRING":
                    dataType = (int)DDataType.adChar;
                    break;
                case "CHAR":
                    dataType = (int)DDataType.adChar;
                    break;
                case "WVARCHAR":
                    dataType = (int)DDataType.adChar;
                    break;
                case "WSTR":
                    dataType = (int)DDataType.adChar;
                    break;
                case "STR":
                    dataType = (int)DDataType.adChar;
                    break;
                case "BSTR":
                    dataType = (int)DDataType.adChar;
                    break;
                case "ADBSTR":
                    dataType = (int)DDataType.adChar;
                    break;
                case "ADCHAPTER":
                    dataType = (int)DDataType.adChar;
                    break;
                case "ADCHAR":
                    dataType = (int)DDataType.adChar;
                    break;
                case "ADVARWCHAR":
                    dataType = (int)DDataType.adChar;
                    break;
                case "ADWCHAR":
                    dataType = (int)DDataType.adChar;
                    break;
                case "ADVARCHAR":
                    dataType = (int)DDataType.adChar;
                    break;
                case "DATETIME":
                    dataType = (int)DDataType.adDate;
                    break;
                case "DATE":
                    dataType = (int)DDataType.adDate;
                    break;
                case "DBDATE":
                    dataType = (int)DDataType.adDate;
                    break;
                case "ADDATE":
                    dataType = (int)DDataType.adDate;
                    break;
                case "ADDBDATE":
                    dataType = (int)DDataType.adDate;
                    break;
                case "CY":
                    dataType = (int)DDataType.adCurrency;
                    break;
                // Integer names of every width, including I8 and UI8, map to adDouble, so the code
                // says nothing about whether the value fits in a double exactly.
                case "I2":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "I4":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "I8":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "INTEGER":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "NUMERIC":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "R4":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "R8":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "DOUBLE":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "SINGLE":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "UI2":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "INT16":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "INT32":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "INT64":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "UI4":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "UI8":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "DECIMAL":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADBIGINT":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADCURRENCY":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADDECIMAL":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADDOUBLE":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADINTEGER":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADVARNUMERIC":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADSINGLE":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADSMALLINT":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADNUMERIC":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADUNSIGNEDBIGINT":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADUNSIGNEDINT":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADUNSIGNEDSMALLINT":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADUNSIGNEDTINYINT":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "ADTINYINT":
                    dataType = (int)DDataType.adDouble;
                    break;
                case "EMPTY":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "ERROR":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "HCHAPTER":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "IDISPATCH":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "IUNKNOWN":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "NULL":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "PROPVARIANT":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "UDT":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "VARIANT":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "VARNUMERIC":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "ADARRAY":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "ADEMPTY":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "ADIUNKNOWN":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "ADIDISPATCH":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "ADPROPVARIANT":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "ADUSERDEFINED":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "ADVARIANT":
                    dataType = (int)DDataType.adEmpty;
                    break;
                case "BOOLEAN":
                    dataType = (int)DDataType.adBoolean;
                    break;
                case "BOOL":
                    dataType = (int)DDataType.adBoolean;
                    break;
                case "ADBOOLEAN":
                    dataType = (int)DDataType.adBoolean;
                    break;
                case "BYTE":
                    dataType = (int)DDataType.adVarBinary;
                    break;
                case "BYTES":
                    dataType = (int)DDataType.adVarBinary;
                    break;
                // I1 and UI1 are grouped with binary types, not numbers.
                case "I1":
                    dataType = (int)DDataType.adVarBinary;
                    break;
                case "UI1":
                    dataType = (int)DDataType.adVarBinary;
                    break;
                case "ADBINARY":
                    dataType = (int)DDataType.adVarBinary;
                    break;
                case "ADLONGVARBINARY":
                    dataType = (int)DDataType.adVarBinary;
                    break;
                case "ADVARBINARY":
                    dataType = (int)DDataType.adVarBinary;
                    break;
                case "GUID":
                    dataType = (int)DDataType.adGUID;
                    break;
                case "ADERROR":
                    dataType = (int)DDataType.adGUID;
                    break;
                case "ADGUID":
                    dataType = (int)DDataType.adGUID;
                    break;
                case "DBTIME":
                    dataType = (int)DDataType.adDBTimeStamp;
                    break;
                case "DBTIMESTAMP":
                    dataType = (int)DDataType.adDBTimeStamp;
                    break;
                case "FILETIME":
                    dataType = (int)DDataType.adDBTimeStamp;
                    break;
                case "ADDBTIME":
                    dataType = (int)DDataType.adDBTimeStamp;
                    break;
                case "ADDBTIMESTAMP":
                    dataType = (int)DDataType.adDBTimeStamp;
                    break;
                case "ADFILETIME":
                    dataType = (int)DDataType.adDBTimeStamp;
                    break;
                default:
                    dataType = (int)DDataType.adEmpty;
                    break;
            }
            return dataType;
        }
        #endregion
    }
}
