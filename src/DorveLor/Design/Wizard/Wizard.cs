/*
 * Declares the fields of the chart wizard, a UserControl that holds a tab control with tab pages
 * for type, skin, data, axis, labels/legend/title and values data table, each with its own input
 * controls. It also declares four image buttons, a form reference, a title label and a mouse
 * offset point. Control fields are grouped by name prefix: LLT for labels, legend and title, Axis
 * for axes, VDT for the values data table, and Data for series and data binding. Alongside the
 * controls it keeps chart state: a designer, an original and a working chart component, type and
 * skin preview collections, and a set of public fields the host assigns to reach data sources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorveLor.Design.Wizard
	{
	[ToolboxItem(false)]
	partial class Wizard : UserControl
		{
		/// <summary>
		/// The four buttons are internal, so any type in the same assembly can reach them.
		/// </summary>
		internal ImageButton closeButton;
		internal ImageButton cancelButton;
		internal ImageButton applyButton;
		internal ImageButton okButton;
		Form wizardForm;
		protected Label controlTitle;
		protected Point mouseOffset;
		/// <summary>
		/// ComponentResourceManager looks up resources keyed by the component's type, falling back
		/// to the neutral culture when a localized value is absent.
		/// </summary>
		private System.ComponentModel.ComponentResourceManager resources;
		private ManagedListBox mlb_Data_Series;
		internal WizardTabPage tabValuesDataTable;
		internal WizardTabPage tabAxis;
		private Label label10d;
		internal WizardTabPage tabLabelsLegendTitle;
		private GroupBox groupBox3;
		private ComboBox ddl_LLT_Title_Aligment;
		private Label label7;
		private CheckBox cb_LLT_Title_Visible;
		private TextBox tb_LLT_Title_Text;
		private Label label12;
		private GroupBox groupBox2;
		private ComboBox ddl_LLT_Legend_Aligment;
		private ComboBox ddl_LLT_Legend_Marker;
		private Label label9;
		private CheckBox cb_LLT_Legend_Visible;
		private Label label8;
		private GroupBox groupBox1;
		private NumberTextBox tb_LLT_SeriesLabels_Distance;
		private NumberTextBox tb_LLT_SeriesLabels_Rotation;
		private ComboBox ddl_LLT_SeriesLabels_Align;
		private ComboBox ddl_LLT_Series;
		private LinkLabel linkLabel1;
		private CheckBox cb_LLT_SeriesLabels_Visible;
		private Label label6;
		private Label label5;
		private Label label4;
		private Panel panel3;
		private Panel panel2;
		private Label label3;
		private Label label2;
		internal WizardTabPage tabSkin;
		internal WizardTabPage tabData;
		internal WizardTabPage tabType;
		private RadioButton IsVertical;
		private RadioButton IsHorisontal;
		private Label label1;
		private Panel panelTypePreview;
		/// <summary>
		/// tabsSetting is public, unlike most controls here, so code outside the assembly can reach
		/// the tab control and its pages.
		/// </summary>
		public TabControl tabsSetting;
		private GroupBox groupBox4;
		private Button btn_Axis_CopySettings;
		private ComboBox ddl_Axis_SelectAxis;
		private Label label17d;
		private Label label16d;
		private Label label14d;
		private Label label13d;
		private Label label11d;
		private CheckBox cb_Axis_Visible;
		private TextBox tb_Axis_Title;
		private ComboBox ddl_Axis_VisibleValues;
		private ComboBox ddl_Axis_ValueFormat;
		private CheckBox cb_Axis_ShowLabels;
		private CheckBox cb_Axis_ShowMarks;
		private ComboBox ddl_Axis_Alignment;
		private NumberTextBox tb_Axis_Rotation;
		private GroupBox groupBox5;
		private NumberTextBox tb_Axis_Step;
		private Label label13dd;
		private NumberTextBox tb_Axis_MinValue;
		private Label label11dd;
		private NumberTextBox tb_Axis_MaxValue;
		private Label label10dd;
		private CheckBox cb_Axis_AutoScale;
		private Label label10dds;
		private ListBox lb_Axis_AxisLabelsItems;
		private Panel panel4d;
		private Label label10ds;
		private TextBox tb_Axis_ManualLabel;
		private Label label10df;
		private LinkLabel link_Axis_BindLabels;
		private ComboBox ddl_Axis_CopyFrom;
		private ManagedListBox mlb_Axis_ManualLabels;
		private GroupBox gb_VDT_Alignment;
		private GroupBox gb_VDT_VisualProperties;
		private Label lbl_VDT_drtype;
		private CheckBox cb_VDT_Visible;
		private ComboBox ddl_VDT_Align;
		private Label label11;
		private CheckBox cb_VDT_Auto;
		private TextBox tb_VDT_Y;
		private TextBox tb_VDT_X;
		private Label lbl_VDT_Left;
		private Label lbl_VDT_top;
		private Panel pnl_VDT_align;
		private Label lbl_VDT_pos;
		private ComboBox ddl_VDT_DrawType;
		private GroupBox groupBox6;
		private TextBox tb_Data_SeriesName;
		private ComboBox ddl_Data_SeriesType;
		private Label label18;
		private Panel panel7;
		private Label label20;
		private Label label21;
		/// <summary>
		/// These controls use generic names, unlike the prefixed ones around them.
		/// </summary>
		private NumberTextBox numberTextBox1;
		private NumberTextBox numberTextBox2;
		private ComboBox comboBox1;
		private ComboBox comboBox2;
		private LinkLabel linkLabel2;
		private CheckBox checkBox1;
		private Label label10;
		private Label label13;
		private Panel panel4;
		private Panel panel5;
		private Label label14;
		private Label label16;
		private ComboBox ddl_Data_SeriesY2;
		private Label label24;
		private ComboBox ddl_Data_SeriesX2;
		private Label label23;
		private ComboBox ddl_Data_SeriesY;
		private Label label22;
		private ComboBox ddl_Data_SeriesX;
		private Label label19;
		private ComboBox ddl_Data_SeriesLabels;
		private Label label17;
		private GroupBox groupBox8;
		private ComboBox ddl_Data_AxisLabels;
		private Label label37;
		private Label label38;
		private Panel panel8;
		private GroupBox groupBox7;
		private Label label25;
		private Label label26;
		private Label label27;
		private Label label28;
		private Label label29;
		private TextBox tb_Data_SeriesItemsName;
		private ManagedListBox mlb_Data_SeriesItems;
		private Label label32;
		private LinkLabel linkLabel3;
		private Label label30;
		private Label lb_Data_SeriesItemsY2;
		private Label lb_Data_SeriesItemsX2;
		private Label lb_Data_SeriesItemsY;
		private Label lb_Data_SeriesItemsX;
		private Label lb_Data_SeriesItemsLabel;
		private Label lb_Data_SeriesItemsName;
		private NumberTextBox tb_Data_SeriesItemsY2;
		private NumberTextBox tb_Data_SeriesItemsX2;
		private NumberTextBox tb_Data_SeriesItemsY;
		private NumberTextBox tb_Data_SeriesItemsX;
		private TextBox tb_Data_SeriesItemsLabel;
		private GroupBox groupBox9;
		/// <summary>
		/// The group column and data source combo boxes, their labels and the edit button are
		/// public, so host code can fill or read them directly.
		/// </summary>
		public ComboBox ddl_Data_GroupColumn;
		public Label groupColumnLabel;
		public ComboBox ddl_Data_DataSource;
		public Label chooseDataSourceLabel;
		/// <summary>
		/// Each of these panels belongs to the Data tab and has a name tied to one part of it: the
		/// data-bound message, series item properties, series bind options, axis data binding and
		/// the group column.
		/// </summary>
		private Panel p_Data_DataboundMessage;
		private Panel p_Data_SeriesItemsProperties;
		private Panel p_Data_SeriesBindOptions;
		private Panel p_Data_AxisDataBind;
		private Panel p_Data_GroupColumn;
		public Button btn_Data_Edit;
		/// <summary>
		/// isSkinned has no initializer, so it starts as false.
		/// </summary>
		bool isSkinned;
		IChartDesigner Designer;
		/// <summary>
		/// Two chart component references are held; the original stays private while the working
		/// one is public.
		/// </summary>
		IChartComponent ChartControlOriginal;
		public IChartComponent ChartControlWorking;
		/// <summary>
		/// The type and skin preview collections are separate fields; the type preview panel on the
		/// type tab is a separate control field.
		/// </summary>
		ChartTypePreviewCollection typesPreview;
		ChartSkinPreviewCollection skinsPreview;

		/// <summary>
		/// Each of these public fields is named after its own type and has no initializer, so it
		/// keeps its default value until the host assigns it.
		/// </summary>
		public GetDataSourcesList GetDataSourcesList;
		public GetSelectedDataSourceName GetSelectedDataSourceName;
		public GetData GetData;
		public DataSourceChanged DataSourceChanged;
		public DataSourceDesignerConfigure DataSourceDesignerConfigure;
		public SetDataSourceID SetDataSourceID;
		/// <summary>
		/// dataTableDataHelper is private and has no initializer, so it stays at its default value
		/// until it is assigned.
		/// </summary>
		private DataTableDataHelper dataTableDataHelper;
		}
	}
