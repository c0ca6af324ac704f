/*
 * Declares the field storage of the frmTest form: the Windows Forms controls it holds, plus a few
 * data and flag members. The controls come in layers: six TabControl fields, thirty-seven TabPage
 * fields, and a large set of Label fields whose names follow underscore-separated number groups.
 * Patient entry controls, a data grid with a navigator, progress bars and buttons sit beside them.
 * No field has an initializer, so every reference starts as null and every bool as false until
 * other members of the partial class assign them. The System.Data import supplies DataSet,
 * DataTable and DataRow for the data fields at the end.
 */
using System.Data;
using System.Windows.Forms;

namespace MTA
{
    public partial class frmTest : Form
    {
        /// <summary>
        /// Written with its full System.ComponentModel name because only System.Data and
        /// System.Windows.Forms are imported; as an IContainer it can gather components so they are
        /// disposed together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Nothing here links a TabPage to a TabControl, so which pages sit under which control
        /// comes only from the code that adds each page to a control's TabPages collection.
        /// </summary>
        private TabControl _TabControl1;
        private TabPage _TabPage1;
        private TabPage _TabPage2;
        private TabPage _TabPage3;
        private TabPage _TabPage4;
        private TabPage _TabPage5;
        private TabControl _TabControl2;
        private TabPage _TabPage6;
        private TabPage _TabPage7;
        private TabPage _TabPage8;
        private TabControl _TabControl3;
        private TabPage _TabPage9;
        private TabPage _TabPage10;
        private TabPage _TabPage11;
        private TabPage _TabPage12;
        private TabPage _TabPage13;
        private TabPage _TabPage14;
        private TabPage _TabPage15;
        private TabPage _TabPage16;
        private TabPage _TabPage17;
        private TabControl _TabControl4;
        private TabPage _TabPage18;
        private TabPage _TabPage19;
        private TabPage _TabPage20;
        private TabPage _TabPage21;
        private TabPage _TabPage22;
        private TabPage _TabPage23;
        private TabPage _TabPage24;
        private TabControl _TabControl5;
        private TabPage _TabPage25;
        private TabPage _TabPage26;
        private TabControl _TabControl6;
        private TabPage _TabPage27;
        private TabPage _TabPage28;
        private TabPage _TabPage29;
        private TabPage _TabPage30;
        private TabPage _TabPage31;
        private TabPage _TabPage32;
        private TabPage _TabPage33;
        private TabPage _TabPage34;
        private TabPage _TabPage35;
        /// <summary>
        /// These Label names are taken as they stand; their number groups are only identifiers and
        /// carry no type-level link to the tab pages above.
        /// </summary>
        private Label _lbl1_1_7;
        private Label _lbl1_1_6;
        private Label _lbl1_1_5;
        private Label _lbl1_1_4;
        private Label _lbl1_1_3;
        private Label _lbl1_1_2;
        private Label _lbl1_1_1;
        private Label _lbl1_2_2;
        private Label _lbl1_2_1;
        private Label _lbl1_2_8;
        private Label _lbl1_2_7;
        private Label _lbl1_2_6;
        private Label _lbl1_2_5;
        private Label _lbl1_2_4;
        private Label _lbl1_2_3;
        /// <summary>
        /// Field declaration order has no runtime effect here because no field has an initializer,
        /// so deeper names such as this one can come before _lbl1_2_27 without consequence.
        /// </summary>
        private Label _lbl1_2_27_5;
        private Label _lbl1_2_27_4;
        private Label _lbl1_2_27_3;
        private Label _lbl1_2_27_2;
        private Label _lbl1_2_27_1;
        private Label _lbl1_2_27;
        private Label _lbl1_2_26;
        private Label _lbl1_2_25;
        private Label _lbl1_2_24;
        private Label _lbl1_2_23;
        private Label _lbl1_2_22;
        private Label _lbl1_2_21;
        private Label _lbl1_2_20;
        private Label _lbl1_2_19;
        private Label _lbl1_2_18;
        private Label _lbl1_2_17;
        private Label _lbl1_2_16;
        private Label _lbl1_2_15;
        private Label _lbl1_2_14;
        private Label _lbl1_2_13;
        private Label _lbl1_2_12;
        private Label _lbl1_2_11;
        private Label _lbl1_2_10;
        private Label _lbl1_2_9;
        /// <summary>
        /// Declared after _lbl1_2_9 rather than beside the other _lbl1_2_27 labels; as with the
        /// rest of this list, order changes nothing at run time.
        /// </summary>
        private Label _lbl1_2_27_8;
        private Label _lbl1_2_27_7;
        private Label _lbl1_2_27_6;
        private Label _lbl1_3_42;
        private Label _lbl1_3_41;
        private Label _lbl1_3_40;
        private Label _lbl1_3_39;
        private Label _lbl1_3_38;
        private Label _lbl1_3_37;
        private Label _lbl1_3_36;
        private Label _lbl1_3_35;
        private Label _lbl1_3_34;
        private Label _lbl1_3_33;
        private Label _lbl1_3_32;
        private Label _lbl1_3_31;
        private Label _lbl1_3_30;
        private Label _lbl1_3_29;
        private Label _lbl1_3_28;
        private Label _lbl1_3_27;
        private Label _lbl1_3_26;
        private Label _lbl1_3_25;
        private Label _lbl1_3_24;
        private Label _lbl1_3_16;
        private Label _lbl1_3_15;
        private Label _lbl1_3_14;
        private Label _lbl1_3_13;
        private Label _lbl1_3_12;
        private Label _lbl1_3_11;
        private Label _lbl1_3_10;
        private Label _lbl1_3_9;
        private Label _lbl1_3_8;
        private Label _lbl1_3_7;
        private Label _lbl1_3_6;
        private Label _lbl1_3_5;
        private Label _lbl1_3_4;
        private Label _lbl1_3_3;
        private Label _lbl1_3_2;
        private Label _lbl1_3_1;
        private Label _lbl1_3_62;
        private Label _lbl1_3_61;
        private Label _lbl1_3_60;
        private Label _lbl1_3_59;
        private Label _lbl1_3_58;
        private Label _lbl1_3_57;
        private Label _lbl1_3_56;
        private Label _lbl1_3_55;
        private Label _lbl1_3_54_1;
        private Label _lbl1_3_54;
        private Label _lbl1_3_53;
        private Label _lbl1_3_52;
        private Label _lbl1_3_51_6;
        private Label _lbl1_3_51_5;
        private Label _lbl1_3_51_4;
        private Label _lbl1_3_51_3;
        private Label _lbl1_3_51_2;
        private Label _lbl1_3_51_1;
        private Label _lbl1_3_51;
        private Label _lbl1_3_50;
        private Label _lbl1_3_49;
        private Label _lbl1_3_48;
        private Label _lbl1_3_47;
        private Label _lbl1_3_46;
        private Label _lbl1_3_45;
        private Label _lbl1_3_44;
        private Label _lbl1_3_43;
        private Label _lbl1_3_23;
        private Label _lbl1_3_22;
        private Label _lbl1_3_21;
        private Label _lbl1_3_20;
        private Label _lbl1_3_19;
        private Label _lbl1_3_18;
        private Label _lbl1_3_17;
        /// <summary>
        /// Declared apart from the other _lbl1_3 fields; the name alone ties it to them.
        /// </summary>
        private Label _lbl1_3_63;
        private Label _lbl2_1_4;
        private Label _lbl2_1_3;
        private Label _lbl2_1_2;
        private Label _lbl2_1_1;
        private Label _lbl2_2_7;
        private Label _lbl2_2_6;
        private Label _lbl2_2_5;
        private Label _lbl2_2_4;
        private Label _lbl2_2_3;
        private Label _lbl2_2_2;
        private Label _lbl2_2_1;
        private Label _lbl2_3_8;
        private Label _lbl2_3_7;
        private Label _lbl2_3_6;
        private Label _lbl2_3_5;
        private Label _lbl2_3_4;
        private Label _lbl2_3_3;
        private Label _lbl2_3_2;
        private Label _lbl2_3_1;
        private Label _lbl2_4_4;
        private Label _lbl2_4_3;
        private Label _lbl2_4_2;
        private Label _lbl2_4_1;
        private Label _lbl2_5_14;
        private Label _lbl2_5_13;
        private Label _lbl2_5_12;
        private Label _lbl2_5_11;
        private Label _lbl2_5_10;
        private Label _lbl2_5_9;
        private Label _lbl2_5_8;
        private Label _lbl2_5_7;
        private Label _lbl2_5_6;
        private Label _lbl2_5_5;
        private Label _lbl2_5_4;
        private Label _lbl2_5_3;
        private Label _lbl2_5_2;
        private Label _lbl2_5_1;
        private Label _lbl2_6_7;
        private Label _lbl2_6_6;
        private Label _lbl2_6_5;
        private Label _lbl2_6_4;
        private Label _lbl2_6_3;
        private Label _lbl2_6_2;
        private Label _lbl2_6_1;
        private Label _lbl2_7_4;
        private Label _lbl2_7_3;
        private Label _lbl2_7_2;
        private Label _lbl2_7_1;
        private Label _lbl2_8_10;
        private Label _lbl2_8_9;
        private Label _lbl2_8_8;
        private Label _lbl2_8_7;
        private Label _lbl2_8_6;
        private Label _lbl2_8_5;
        private Label _lbl2_8_4;
        private Label _lbl2_8_3;
        private Label _lbl2_8_2;
        private Label _lbl2_8_1;
        private Label _lbl2_9_10;
        private Label _lbl2_9_9;
        private Label _lbl2_9_8;
        private Label _lbl2_9_7;
        private Label _lbl2_9_6;
        private Label _lbl2_9_5;
        private Label _lbl2_9_4;
        private Label _lbl2_9_3;
        private Label _lbl2_9_2;
        private Label _lbl2_9_1;
        private Label _lbl3_1_5;
        private Label _lbl3_1_4;
        private Label _lbl3_1_3;
        private Label _lbl3_1_2;
        private Label _lbl3_1_1;
        private Label _lbl3_2_3;
        private Label _lbl3_2_2;
        private Label _lbl3_2_1;
        private Label _lbl3_3_5;
        private Label _lbl3_3_4;
        private Label _lbl3_3_3;
        private Label _lbl3_3_2;
        private Label _lbl3_3_1;
        private Label _lbl3_4_7;
        private Label _lbl3_4_6;
        private Label _lbl3_4_5;
        private Label _lbl3_4_4;
        private Label _lbl3_4_3;
        private Label _lbl3_4_2;
        private Label _lbl3_4_1;
        private Label _lbl3_5_7;
        private Label _lbl3_5_6;
        private Label _lbl3_5_5;
        private Label _lbl3_5_4;
        private Label _lbl3_5_3;
        private Label _lbl3_5_2;
        private Label _lbl3_5_1;
        private Label _lbl3_6_2;
        private Label _lbl3_6_1;
        private Label _lbl3_7_2;
        private Label _lbl3_7_1;
        private Label _lbl4_1_3;
        private Label _lbl4_1_2;
        private Label _lbl4_1_1;
        private Label _lbl4_2_4;
        private Label _lbl4_2_3;
        private Label _lbl4_2_2;
        private Label _lbl4_2_1;
        private Label _lbl5_1_6;
        private Label _lbl5_1_5;
        /// <summary>
        /// One of the few names with a fourth number group among the _lbl5 fields.
        /// </summary>
        private Label _lbl5_1_4_1;
        private Label _lbl5_1_4;
        private Label _lbl5_1_3;
        private Label _lbl5_1_2;
        private Label _lbl5_1_1;
        private Label _lbl5_2_5;
        private Label _lbl5_2_4;
        private Label _lbl5_2_3;
        private Label _lbl5_2_2;
        private Label _lbl5_2_1;
        private Label _lbl5_3_4;
        private Label _lbl5_3_3;
        private Label _lbl5_3_2;
        private Label _lbl5_3_1;
        private Label _lbl5_4_26;
        private Label _lbl5_4_25;
        private Label _lbl5_4_24;
        private Label _lbl5_4_23;
        private Label _lbl5_4_22;
        private Label _lbl5_4_21;
        private Label _lbl5_4_20;
        private Label _lbl5_4_19;
        private Label _lbl5_4_18;
        private Label _lbl5_4_17;
        private Label _lbl5_4_16;
        private Label _lbl5_4_15;
        private Label _lbl5_4_14;
        private Label _lbl5_4_13;
        private Label _lbl5_4_12;
        private Label _lbl5_4_11;
        private Label _lbl5_4_10;
        private Label _lbl5_4_9;
        private Label _lbl5_4_8;
        private Label _lbl5_4_7;
        private Label _lbl5_4_6;
        private Label _lbl5_4_5;
        private Label _lbl5_4_4;
        private Label _lbl5_4_3;
        private Label _lbl5_4_2;
        private Label _lbl5_4_1;
        private Label _lbl5_5_4;
        private Label _lbl5_5_3;
        private Label _lbl5_5_2;
        private Label _lbl5_5_1;
        private Label _lbl5_6_3;
        private Label _lbl5_6_2;
        private Label _lbl5_6_1;
        private Label _lbl5_7_2;
        private Label _lbl5_7_1;
        private Label _lbl5_8_5;
        private Label _lbl5_8_4;
        private Label _lbl5_8_3;
        private Label _lbl5_8_2;
        private Label _lbl5_8_1;
        private Label _lbl5_9_3;
        private Label _lbl5_9_2;
        private Label _lbl5_9_1;
        /// <summary>
        /// A new ProgressBar starts with Minimum 0, Maximum 100 and Value 0, so any other range
        /// must be set before values outside it are assigned, or the Value setter throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private ProgressBar _ProgressBar1;
        private ProgressBar _ProgressBar2;
        private ProgressBar _ProgressBar3;
        private ProgressBar _ProgressBar4;
        /// <summary>
        /// These shorter names share prefixes with the numbered labels above, but they are
        /// independent Label fields with no structural link to them.
        /// </summary>
        private Label _lbl1_1;
        private Label _lbl1_2;
        private Label _lbl1_3;
        private Label _lbl2_1;
        private Label _lbl2_2;
        private Label _lbl2_3;
        private Label _lbl2_4;
        private Label _lbl2_5;
        private Label _lbl2_6;
        private Label _lbl2_7;
        private Label _lbl2_8;
        private Label _lbl2_9;
        private Label _lbl3_1;
        private Label _lbl3_2;
        private Label _lbl3_3;
        private Label _lbl3_4;
        private Label _lbl3_5;
        private Label _lbl3_6;
        private Label _lbl3_7;
        private Label _lbl4_1;
        private Label _lbl4_2;
        private Label _lbl5_1;
        private Label _lbl5_2;
        private Label _lbl5_3;
        private Label _lbl5_4;
        private Label _lbl5_5;
        private Label _lbl5_6;
        private Label _lbl5_7;
        private Label _lbl5_8;
        private Label _lbl5_9;
        /// <summary>
        /// The only TextBox among the number-named controls.
        /// </summary>
        private TextBox _txt5_4_24;
        /// <summary>
        /// Both are the same DateTimePicker type; any difference between date and time display
        /// comes only from how each one's Format and related properties are configured.
        /// </summary>
        private DateTimePicker _DatePicker;
        private DateTimePicker _TimePicker;
        /// <summary>
        /// Generic designer-style label names, separate from the numbered label scheme.
        /// </summary>
        private Label _Label1;
        private Label _Label2;
        /// <summary>
        /// A GroupBox only frames the controls added to its own Controls collection.
        /// </summary>
        private GroupBox _GroupBox1;
        /// <summary>
        /// A new PictureBox has a null Image and shows nothing until one is assigned.
        /// </summary>
        private PictureBox _PictureBox1;
        private Label _Label4;
        private Label _Label3;
        private Label _Label5;
        private Label _Label6;
        private Label _Label7;
        private Label _Label8;
        private Label _Label10;
        private Label _Label9;
        private Label _Label12;
        private Label _Label11;
        private Label _Label14;
        private Label _Label13;
        /// <summary>
        /// Phone, ZIP, state and the other patient text fields are plain TextBoxes, so the control
        /// type enforces no format; any check on their Text has to be done in code.
        /// </summary>
        private TextBox _txbPhone;
        private TextBox _txbCity;
        private TextBox _txbFirstName;
        private TextBox _txbPatientID;
        private TextBox _txbAddress;
        /// <summary>
        /// With the default DropDown style, a ComboBox lets the user type text that matches none of
        /// its items, so SelectedIndex can be -1 while Text is not empty.
        /// </summary>
        private ComboBox _cmbSex;
        private TextBox _txbLastName;
        /// <summary>
        /// DateTimePicker.Value is a non-nullable DateTime and defaults to the current date and
        /// time, so this field always reports some date, even when none was entered.
        /// </summary>
        private DateTimePicker _dtpDOB;
        private ComboBox _cmbSmoker;
        private TextBox _txbZIP;
        private TextBox _txbState;
        private TextBox _txbMI;
        /// <summary>
        /// A ToolTip is a Component, not a Control, so it never appears in any Controls collection;
        /// it attaches text to other controls through SetToolTip.
        /// </summary>
        private ToolTip _ToolTip1;
        private TabPage _TabPage36;
        /// <summary>
        /// Declared in the order 7, 6, 9 and upward; since no field has an initializer, this order
        /// has no effect.
        /// </summary>
        private Label _lblAddNewTestProcedure7;
        private Label _lblAddNewTestProcedure6;
        private Label _lblAddNewTestProcedure9;
        private Label _lblAddNewTestProcedure10;
        private Label _lblAddNewTestProcedure11;
        private Label _lblAddNewTestProcedure12;
        private Label _lblAddNewTestProcedure13;
        private Label _lblAddNewTestProcedure14;
        private Label _lblAddNewTestProcedure15;
        private Label _lblAddNewTestProcedure16;
        private Label _lblAddNewTestProcedure17;
        private Label _lblAddNewTestProcedure18;
        private Label _lblAddNewTestProcedure19;
        private Label _lblAddNewTestProcedure20;
        private Label _lblAddNewTestProcedure21;
        private Label _lblAddNewTestProcedure22;
        private Label _lblAddNewTestProcedure23;
        private Label _lblAddNewTestProcedure24;
        private Label _lblAddNewTestProcedure25;
        private Label _lblAddNewTestProcedure26;
        private Label _lblAddNewTestProcedure29;
        private Label _lblAddNewTestProcedure30;
        private Label _lblAddNewTestProcedure31;
        private Label _lblAddNewTestProcedure27;
        private Label _lblAddNewTestProcedure28;
        private TabPage _TabPage37;
        private Panel _Panel2;
        /// <summary>
        /// A BindingNavigator moves through the records of the BindingSource assigned to it; the
        /// ToolStrip items below carry the names of its add, count, move, position and delete
        /// items.
        /// </summary>
        private BindingNavigator _BindingNavigator1;
        private ToolStripButton _BindingNavigatorAddNewItem;
        private ToolStripLabel _BindingNavigatorCountItem;
        private ToolStripButton _BindingNavigatorMoveFirstItem;
        private ToolStripButton _BindingNavigatorMovePreviousItem;
        private ToolStripSeparator _BindingNavigatorSeparator;
        private ToolStripTextBox _BindingNavigatorPositionItem;
        private ToolStripSeparator _BindingNavigatorSeparator1;
        private ToolStripButton _BindingNavigatorMoveNextItem;
        private ToolStripButton _BindingNavigatorMoveLastItem;
        private ToolStripSeparator _BindingNavigatorSeparator2;
        private ToolStripButton _BindingNavigatorDeleteItem;
        /// <summary>
        /// Holds the grid whose button column is declared as _Column2.
        /// </summary>
        private DataGridView _DataGridView1;
        /// <summary>
        /// More label fields in the _lbl1_2 and _lbl1_3 series, declared away from the rest of
        /// their series.
        /// </summary>
        private Label _lbl1_2_27_9;
        private Label _lbl1_2_28_5;
        private Label _lbl1_2_28_4;
        private Label _lbl1_2_28_3;
        private Label _lbl1_2_28_2;
        private Label _lbl1_2_28_1;
        private Label _lbl1_2_28;
        private Label _lbl1_2_31;
        private Label _lbl1_2_30;
        private Label _lbl1_2_29;
        private Label _lbl5_7_3;
        private Label _lbl1_3_67;
        private Label _lbl1_3_66;
        private Label _lbl1_3_65;
        private Label _lbl1_3_64;
        private Label _lbl2_3_9;
        private Label _lbl2_5_15;
        private Label _lbl3_5_8;
        private Label _lbl1_3_68;
        /// <summary>
        /// Public, so code outside the class can set or read it directly; it is false until
        /// assigned.
        /// </summary>
        public bool AddNew;
        /// <summary>
        /// A public string that starts as null, so any reader must handle the case where it was
        /// never assigned.
        /// </summary>
        public string ID;
        /// <summary>
        /// A DataSet and a DataTable are kept as separate fields, and nothing here requires the
        /// table to belong to the set.
        /// </summary>
        private DataSet dsSymptoms;
        private DataTable SymptomsTable;
        /// <summary>
        /// Three flags in one declaration, all false at start; the names differ only by a singular
        /// versus plural "Symptom".
        /// </summary>
        private bool SymptomsStart, SymptomJustAdded, SymptomsJustAdded;
        /// <summary>
        /// No access modifier, so in a C# class this field, dsTests, TestRow and imgs are private.
        /// </summary>
        DataSet dsPatient;
        /// <summary>
        /// Public, unlike the other data fields, so outside code can hand the form a row or read it
        /// back.
        /// </summary>
        public DataRow PatientRow;
        DataSet dsTests;
        DataRow TestRow;
        /// <summary>
        /// Starts false like every other bool in this file.
        /// </summary>
        private bool SetUpdated;
        /// <summary>
        /// Declared with the fully qualified type name, but it is the same Label type as the fields
        /// declared through the import.
        /// </summary>
        private System.Windows.Forms.Label _lbl;
        ImagingVariables imgs;
        /// <summary>
        /// Five XPButton fields follow; their behavior comes only from the XPButton type and the
        /// handlers attached to them.
        /// </summary>
        private XPButton _btnSave;
        private XPButton _btnSearch;
        private XPButton _btnReport;
        private XPButton _btnAnalyze;
        private XPButton _btnDefault;
        /// <summary>
        /// Cells in a DataGridViewButtonColumn render as buttons, but clicks reach code through the
        /// grid's CellClick or CellContentClick events, not through an event on the column.
        /// </summary>
        private DataGridViewButtonColumn _Column2;
        /// <summary>
        /// Despite the lbl prefix, these two fields and lblName below are a bool pair and a string,
        /// not Label controls.
        /// </summary>
        private bool lblBold, lblOtherTestsPanelClicked;
        /// <summary>
        /// A string that starts as null until assigned.
        /// </summary>
        private string lblName;

    }
}
