/*
 * Sets up the form by hooking its event handlers, resetting its editing state and then building
 * the controls; Dispose releases the designer components first.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace MTA
{
	public partial class frmTest : Form
	{
		public frmTest()
		{
			Load += frmTest_Load;
			FormClosing += frmTest_FormClosing;
			HelpButtonClicked += frmTest_HelpButtonClicked;

			// These defaults are set before InitializeComponent, so they already hold when the
			// controls are built.
			AddNew = false;
			ID = string.Empty;
			dsPatient = new DataSet();
			dsTests = new DataSet();
			SetUpdated = false;
			imgs = new ImagingVariables();
			dsSymptoms = new DataSet();
			SymptomsStart = false;
			SymptomJustAdded = false;
			SymptomsJustAdded = false;
			Column2 = new DataGridViewButtonColumn();
			lblBold = false;
			lblName = string.Empty;
			lblOtherTestsPanelClicked = false;

			InitializeComponent();
		}

		// Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				// Runs in finally so the base form is disposed even if releasing the components
				// throws.
				base.Dispose(disposing);
			}
		}
	}
}
