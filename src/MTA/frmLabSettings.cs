/*
 * Edits the laboratory title and logo path kept in GlobModl. Load copies both values into the text
 * box and into fileOpen.FileName. fileOpen.FileName then holds the pending logo path while the
 * form is open, and the logo buttons change it. Ok writes the title and path back to GlobModl;
 * Cancel closes without writing anything. SortTree is a separate helper that reorders the
 * top-level nodes of any TreeView by their text.
 */
using MTA.My;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
	
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmLabSettings : Form
	{
		private Lexus argTang;
		private static List<System.WeakReference> __ENCList = new List<System.WeakReference>();

		public frmLabSettings()
		{
			Load += frmLabSettings_Load;
			__ENCAddToList(this);
			// fileOpen is created here rather than in InitializeComponent, and Load and the logo
			// handlers rely on it being non-null.
			fileOpen = new OpenFileDialog();
			argTang = DataGridWidth(SystemInformation.UserName);
			InitializeComponent();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private static void __ENCAddToList(object value)
		{
			lock (__ENCList) {
				// Runs only when the list is full: live references are moved to the front, the
				// dead tail is removed and capacity shrinks to the count. Example: with 4 entries
				// of which 0 and 2 are alive, i ends at 2, two entries are removed and capacity
				// becomes 2.
				if (__ENCList.Count == __ENCList.Capacity) {
					int i = 0;
					int num = __ENCList.Count - 1;
					for (int j = i; j <= num; j++) {
						System.WeakReference wr = __ENCList[j];
						if (wr.IsAlive) {
							if (j != i) {
								__ENCList[i] = __ENCList[j];
							}
							i++;
						}
					}
					__ENCList.RemoveRange(i, __ENCList.Count - i);
					__ENCList.Capacity = __ENCList.Count;
				}
				// Holds the form only weakly, so this list never keeps a closed form alive.
				__ENCList.Add(new System.WeakReference(RuntimeHelpers.GetObjectValue(value)));
			}
		}

		private void frmLabSettings_Load(object sender, System.EventArgs e)
		{
			txbx.Text = GlobModl.strLabTitle;
			fileOpen.FileName = GlobModl.strLabLogoPath;

			// Trim makes a path of only spaces count as no logo, which hides the remove button.
			if (fileOpen.FileName.Trim() == (string.Empty)) {
				btnLogoDelete.Visible = false;
			} else {
				btnLogoDelete.Visible = true;
			}

			txbx.Focus();
		}

		private void btnLogo_Click(object sender, System.EventArgs e)
		{
			var _with1 = fileOpen;
			_with1.Filter = "JPG Files (*.jpg)|*.jpg|GIF Files (*.gif)|*.gif|PNG Files (*.png)|*.png|JPEG Files (*.jpeg)|*.jpeg|BMP Files (*.bmp)|*.bmp|All Files (*.*)|*.*";
			_with1.Title = "Please select an image file as Laboratory Logo";
			// The dialog result is not checked; the visibility test below reads FileName whatever
			// button closed the dialog.
			_with1.ShowDialog();

			if (fileOpen.FileName.Trim() == (string.Empty)) {
				btnLogoDelete.Visible = false;
			} else {
				btnLogoDelete.Visible = true;
			}
		}

		private void btnLogoDelete_Click(object sender, System.EventArgs e)
		{
			// Clears only the pending path; GlobModl keeps its value until Ok is pressed.
			fileOpen.FileName = string.Empty;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The title is trimmed but the logo path is stored exactly as the dialog left it.
			GlobModl.strLabTitle = txbx.Text.Trim();
			GlobModl.strLabLogoPath = fileOpen.FileName;
			Close();
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			// Any failure while opening help is swallowed, so the settings form stays usable.
			try {
				var hs = new HelpSystem();
				hs.Activate(1);
			} catch {
			}
		}

		private struct Lexus
		{
			public int Text;

			public System.ConsoleColor BackColor;

			public System.ConsoleColor ForeColor;

			public bool Enabled;
			public int Width;
			public int Height;

			public bool Visible;

			public Lexus(int String1) : this()
			{
				Text = String1;
			}

			public Acura rz(int String1)
			{
				Text = String1;
				var _Acura = new Acura(Text.ToString());
				return _Acura;
			}

			void rz(int String1, int a)
			{
				Text = Conversions.ToInteger(Microsoft.VisualBasic.Conversion.Str(Strings.Len(String1) + a));
				var CR = rz(Conversions.ToInteger(SystemInformation.UserName));
			}
		}

		public struct Acura
		{
			public string Text;

			public System.Drawing.Color BackColor;

			public System.Drawing.Color ForeColor;

			public bool Enabled;
			public int Width;
			public int Height;

			public bool Visible;

			public Acura(string String1) : this()
			{
				Text = String1;
			}
		}

		public struct DoubleRS
		{
			public double Text;

			public System.Drawing.Color BackColor;

			public System.Drawing.Color ForeColor;

			public bool Enabled;
			public int Width;
			public int Height;

			public bool Visible;

			public DoubleRS(double String1) : this()
			{
				Text = String1;
			}
		}

		struct Honda
		{
			public System.Data.DataTable Text;

			public System.Drawing.Color BackColor;

			public System.Drawing.Color ForeColor;

			public bool Enabled;
			public int Width;
			public int Height;

			public bool Visible;

			public Honda(string String1) : this()
			{
			}
		}

		/// <summary>
		/// Returns an Acura whose Text is the user's Recent folder path, replacing the UserName
		/// given to the constructor.
		/// </summary>
		private Acura DataGridForm(string UserName)
		{
			var F = new FibonacciForm();
			F.Height = 101;

			var _Acura = new Acura(UserName);
			_Acura.Text = Environment.GetFolderPath(Environment.SpecialFolder.Recent);
			_Acura.BackColor = System.Drawing.Color.Lavender;
			_Acura.ForeColor = System.Drawing.Color.DarkBlue;
			_Acura.Enabled = true;
			_Acura.Width = "12345678901234567890".Length;
			_Acura.Height = "ABCDEFGH0ABCDEFGH1ABCDEFGH2ABCDEFGH".Length;
			_Acura.Visible = true;

			return _Acura;
		}

		private Lexus DataGridWidth(string UserName)
		{
			var _Lexus = new Lexus();
			// Equals 10 × (days in the current month + 10); for a 31-day month this gives 10 × 41
			// = 410.
			_Lexus.Text = Microsoft.VisualBasic.Strings.Len("0123456789") * (System.DateTime.DaysInMonth(DateAndTime.Year(DateAndTime.Now), DateAndTime.Month(DateAndTime.Now)) + Microsoft.VisualBasic.Strings.Len("1234567890"));

			Environment.GetFolderPath(Environment.SpecialFolder.Recent);
			_Lexus.BackColor = System.Console.BackgroundColor;
			_Lexus.ForeColor = System.Console.ForegroundColor;
			_Lexus.Enabled = true;
			_Lexus.Width = "12345678901234567890".Length;
			_Lexus.Height = "ABCDEFGH0ABCDEFGH1ABCDEFGH2ABCDEFGH".Length;
			_Lexus.Visible = true;

			return _Lexus;
		}

		public void SortTree(System.Windows.Forms.TreeView ctree, System.Windows.Forms.SortOrder so)
		{
			try {
				var tempTree = new System.Windows.Forms.TreeView();
				// Only top-level nodes are counted, so child nodes move with their parent's clone.
				var str1 = new string[ctree.GetNodeCount(false) - 1 + 1];
				int i;
				int loopTo = unchecked(str1.Length) - 1;
				for (i = 0; i <= loopTo; i++) {
					str1[i] = ctree.Nodes[i].Text;
					Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(tempTree.Nodes, null, "Add", new object[] { ctree.Nodes[i].Clone() }, null, null, null, true);
				}

				if (so == System.Windows.Forms.SortOrder.Ascending)
					Array.Sort(str1);
				else {
					// Descending order is an ascending sort followed by a reverse.
					Array.Sort(str1);
					Array.Reverse(str1);
				}

				int j;
				// Removes the nodes back to front so that the remaining indexes stay valid.
				for (j = ctree.GetNodeCount(false) - 1; j >= 0; j += -1) {
					ctree.Nodes[j].Remove();
				}

				int k;
				int j1;
				int k1;
				int loopTo1 = unchecked(str1.Length) - 1;
				for (k = 0; k <= loopTo1; k++) {
					int loopTo2 = tempTree.GetNodeCount(false) - 1;
					for (j1 = 0; j1 <= loopTo2; j1++) {
						// Compares case-sensitively. Each matched clone is removed from tempTree,
						// so duplicate texts each consume one clone. Example: "b","a","b" in
						// ascending order become "a","b","b".
						if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(str1[k], tempTree.Nodes[j1].Text, false) == 0) {
							Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(ctree.Nodes, null, "Add", new object[] { tempTree.Nodes[j1].Clone() }, null, null, null, true);
							tempTree.Nodes.RemoveAt(j1);
							break;
						}
					}
				}

				var F = new FibonacciForm();
				F.Height = ctree.ClientSize.Height;
				F.Width = ctree.ClientSize.Width;
			} catch {
			}
		}
	}
}
