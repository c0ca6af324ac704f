/*
 * A settings dialog that lets the user switch six "do not show" options for the analyze report,
 * each stored as a flag on GlobModl. On Load it copies the flags into the checkboxes, Ok writes
 * the boxes back and sets changed, and Cancel closes without writing. The form also carries a
 * helper that reorders a TreeView's top-level nodes by their text, along with small value structs
 * built by private helpers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
	[DesignerGenerated]
	public class frmReportSettings : Form
	{
		/// <summary>
		/// Starts false and becomes true only in btnOk_Click, so a caller can read it after the
		/// form closes to learn whether the GlobModl flags were written.
		/// </summary>
		public bool changed;

		/// <summary>
		/// Set once in the constructor from DataGridWidth, before the controls exist.
		/// </summary>
		private frmReportSettings.Lexus argTang;

		/// <summary>
		/// Weak references to every instance created, so the list never keeps a closed form alive;
		/// __ENCAddToList prunes dead entries.
		/// </summary>
		private static List<WeakReference> __ENCList = new List<WeakReference>();

		private IContainer components;

		private Button _btnHelp;

		private Button _btnCancel;

		private Button _btnOk;

		internal virtual Button btnHelp
		{
			get
			{
				return this._btnHelp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A new delegate to the same method on the same instance compares equal, so the -=
				// below removes the handler added when the previous button was assigned, and Click
				// stays wired only to whichever button is current.
				EventHandler handler = new EventHandler(this.btnHelp_Click);
				if (this._btnHelp != null)
				{
					this._btnHelp.Click -= handler;
				}
				this._btnHelp = value;
				if (this._btnHelp != null)
				{
					this._btnHelp.Click += handler;
				}
			}
		}

		internal virtual Button btnCancel
		{
			get
			{
				return this._btnCancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.btnCancel_Click);
				if (this._btnCancel != null)
				{
					this._btnCancel.Click -= handler;
				}
				this._btnCancel = value;
				if (this._btnCancel != null)
				{
					this._btnCancel.Click += handler;
				}
			}
		}

		internal virtual Button btnOk
		{
			get
			{
				return this._btnOk;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.btnOk_Click);
				if (this._btnOk != null)
				{
					this._btnOk.Click -= handler;
				}
				this._btnOk = value;
				if (this._btnOk != null)
				{
					this._btnOk.Click += handler;
				}
			}
		}

		internal virtual GroupBox GroupBox1
		{
			get;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set;
		}

		internal virtual CheckBox chbx2
		{
			get;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set;
		}

		internal virtual CheckBox chbx1
		{
			get;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set;
		}

		internal virtual CheckBox chbx5
		{
			get;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set;
		}

		internal virtual CheckBox chbx4
		{
			get;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set;
		}

		internal virtual CheckBox chbx3
		{
			get;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set;
		}

		internal virtual Label Label1
		{
			get;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set;
		}

		internal virtual CheckBox chbx6
		{
			get;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set;
		}

		/// <summary>
		/// The Load handler is attached before InitializeComponent, so it is in place before the
		/// form can be shown.
		/// </summary>
		public frmReportSettings()
		{
			frmReportSettings.__ENCAddToList(this);
			this.Load += new EventHandler(this.frmReportSettings_Load);
			this.changed = false;
			this.argTang = this.DataGridWidth(SystemInformation.UserName);
			this.InitializeComponent();
		}

		[DebuggerNonUserCode]
		private static void __ENCAddToList(object value)
		{
			checked
			{
				lock (frmReportSettings.__ENCList)
				{
					// Compaction runs only when the list is full. Live references move to the
					// front, dead ones are cut off, and Capacity shrinks to Count. For example, 4
					// of 4 slots with 2 dead leaves 2 entries, and the Add then grows the list
					// again.
					bool flag = frmReportSettings.__ENCList.Count == frmReportSettings.__ENCList.Capacity;
					if (flag)
					{
						int num = 0;
						int num2 = frmReportSettings.__ENCList.Count - 1;
						int i = 0;
						while (i <= num2)
						{
							WeakReference weakReference = frmReportSettings.__ENCList[i];
							flag = weakReference.IsAlive;
							if (flag)
							{
								bool flag2 = i != num;
								if (flag2)
								{
									frmReportSettings.__ENCList[num] = frmReportSettings.__ENCList[i];
								}
								num++;
							}
							i++;
						}
						frmReportSettings.__ENCList.RemoveRange(num, frmReportSettings.__ENCList.Count - num);
						frmReportSettings.__ENCList.Capacity = frmReportSettings.__ENCList.Count;
					}
					frmReportSettings.__ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
				}
			}
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// components is released only on an explicit Dispose, and the finally block makes
				// the base dispose run even if that throws.
				bool flag = disposing && this.components != null;
				if (flag)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The checkbox numbers do not follow screen order. From the top, the boxes are chbx1, 2,
		/// 3, 6, 4, 5 (y = 16, 39, 62, 85, 108, 130), while the tab order inside the group follows
		/// the numbers.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmReportSettings));
			this.btnHelp = new Button();
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.GroupBox1 = new GroupBox();
			this.chbx6 = new CheckBox();
			this.chbx5 = new CheckBox();
			this.chbx4 = new CheckBox();
			this.chbx3 = new CheckBox();
			this.chbx2 = new CheckBox();
			this.chbx1 = new CheckBox();
			this.Label1 = new Label();
			this.GroupBox1.SuspendLayout();
			base.SuspendLayout();
			this.btnHelp.Location = new Point(221, 181);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new Size(75, 23);
			this.btnHelp.TabIndex = 6;
			this.btnHelp.Text = "Help";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnCancel.Location = new Point(119, 181);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnOk.Location = new Point(17, 181);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(75, 23);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			this.GroupBox1.Controls.Add(this.chbx6);
			this.GroupBox1.Controls.Add(this.chbx5);
			this.GroupBox1.Controls.Add(this.chbx4);
			this.GroupBox1.Controls.Add(this.chbx3);
			this.GroupBox1.Controls.Add(this.chbx2);
			this.GroupBox1.Controls.Add(this.chbx1);
			this.GroupBox1.Location = new Point(3, 18);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new Size(309, 157);
			this.GroupBox1.TabIndex = 7;
			this.GroupBox1.TabStop = false;
			this.chbx6.AutoSize = true;
			this.chbx6.Location = new Point(8, 85);
			this.chbx6.Name = "chbx6";
			this.chbx6.Size = new Size(171, 17);
			this.chbx6.TabIndex = 5;
			this.chbx6.Text = "Do not show Test Panel Name";
			this.chbx6.UseVisualStyleBackColor = true;
			this.chbx5.AutoSize = true;
			this.chbx5.Location = new Point(8, 130);
			this.chbx5.Name = "chbx5";
			this.chbx5.Size = new Size(166, 17);
			this.chbx5.TabIndex = 4;
			this.chbx5.Text = "Do not show Laboratory Logo";
			this.chbx5.UseVisualStyleBackColor = true;
			this.chbx4.AutoSize = true;
			this.chbx4.Location = new Point(8, 108);
			this.chbx4.Name = "chbx4";
			this.chbx4.Size = new Size(170, 17);
			this.chbx4.TabIndex = 3;
			this.chbx4.Text = "Do not show Laboratory Name";
			this.chbx4.UseVisualStyleBackColor = true;
			this.chbx3.AutoSize = true;
			this.chbx3.Location = new Point(8, 62);
			this.chbx3.Name = "chbx3";
			this.chbx3.Size = new Size(199, 17);
			this.chbx3.TabIndex = 2;
			this.chbx3.Text = "Do not show Patient's Personal Data";
			this.chbx3.UseVisualStyleBackColor = true;
			this.chbx2.AutoSize = true;
			this.chbx2.Location = new Point(8, 39);
			this.chbx2.Name = "chbx2";
			this.chbx2.Size = new Size(179, 17);
			this.chbx2.TabIndex = 1;
			this.chbx2.Text = "Do not show Reference Ranges";
			this.chbx2.UseVisualStyleBackColor = true;
			this.chbx1.AutoSize = true;
			this.chbx1.Location = new Point(8, 16);
			this.chbx1.Name = "chbx1";
			this.chbx1.Size = new Size(196, 17);
			this.chbx1.TabIndex = 0;
			this.chbx1.Text = "Do not show test result explanations";
			this.chbx1.UseVisualStyleBackColor = true;
			this.Label1.Dock = DockStyle.Top;
			this.Label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Label1.ForeColor = Color.FromArgb(0, 0, 192);
			this.Label1.Location = new Point(0, 0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(317, 18);
			this.Label1.TabIndex = 8;
			this.Label1.Text = "You would like to set on Analyze Report:";
			this.Label1.TextAlign = ContentAlignment.MiddleCenter;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(317, 216);
			base.Controls.Add(this.Label1);
			base.Controls.Add(this.GroupBox1);
			base.Controls.Add(this.btnHelp);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOk);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmReportSettings";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Analyze Report Settings";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The checkbox-to-flag pairing here must match btnOk_Click exactly, or a saved option
		/// would reappear on a different box.
		/// </summary>
		private void frmReportSettings_Load(object sender, EventArgs e)
		{
			this.chbx1.Checked = GlobModl.DoNotShowTestResultExplanations;
			this.chbx2.Checked = GlobModl.DoNotShowReferenceRanges;
			this.chbx3.Checked = GlobModl.DoNotShowPatientData;
			this.chbx4.Checked = GlobModl.DoNotShowLaboratoryName;
			this.chbx5.Checked = GlobModl.DoNotShowLaboratoryLogo;
			this.chbx6.Checked = GlobModl.DoNotShowTestPanelName;
		}

		/// <summary>
		/// Neither the flags nor changed are touched here, so the caller sees changed still false.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// All six flags are written and changed is set even when no box was toggled.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			GlobModl.DoNotShowTestResultExplanations = this.chbx1.Checked;
			GlobModl.DoNotShowReferenceRanges = this.chbx2.Checked;
			GlobModl.DoNotShowPatientData = this.chbx3.Checked;
			GlobModl.DoNotShowLaboratoryName = this.chbx4.Checked;
			GlobModl.DoNotShowLaboratoryLogo = this.chbx5.Checked;
			GlobModl.DoNotShowTestPanelName = this.chbx6.Checked;
			this.changed = true;
			this.Close();
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			// Any failure to open help is caught, and the VB error state is set and then cleared,
			// so nothing reaches the user.
			try
			{
				HelpSystem helpSystem = new HelpSystem();
				helpSystem.Activate(1);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// The initializer overrides the UserName passed to the Acura constructor with the Recent
		/// folder path. Width is 20 and Height is 35, the lengths of the two literal strings (four
		/// runs of eight letters plus three digits is 35).
		/// </summary>
		private frmReportSettings.Acura DataGridForm(string UserName)
		{
			FibonacciForm fibonacciForm = new FibonacciForm();
			fibonacciForm.Height = 101;
			return new frmReportSettings.Acura(UserName)
			{
				Text = Environment.GetFolderPath(Environment.SpecialFolder.Recent),
				BackColor = Color.Lavender,
				ForeColor = Color.DarkBlue,
				Enabled = true,
				Width = Strings.Len("12345678901234567890"),
				Height = Strings.Len("ABCDEFGH0ABCDEFGH1ABCDEFGH2ABCDEFGH"),
				Visible = true
			};
		}

		/// <summary>
		/// Text is (days in the current month + 10) * 10, so a 31-day month gives 410 and a 28-day
		/// February gives 380. checked makes any overflow throw.
		/// </summary>
		private frmReportSettings.Lexus DataGridWidth(string UserName)
		{
			frmReportSettings.Lexus result = new frmReportSettings.Lexus
			{
				Text = checked((DateTime.DaysInMonth(DateAndTime.Year(DateAndTime.Now), DateAndTime.Month(DateAndTime.Now)) + Strings.Len("1234567890")) * Strings.Len("0123456789")),
				BackColor = Console.BackgroundColor,
				ForeColor = Console.ForegroundColor,
				Enabled = true,
				Width = Strings.Len("12345678901234567890"),
				Height = Strings.Len("ABCDEFGH0ABCDEFGH1ABCDEFGH2ABCDEFGH"),
				Visible = true
			};
			Environment.GetFolderPath(Environment.SpecialFolder.Recent);
			return result;
		}

		/// <summary>
		/// Only top-level nodes are reordered. Each node's Text goes into an array and a clone of
		/// the node, subtree included, goes into a scratch TreeView. Then the array is sorted,
		/// ctree is emptied, and the clones are re-added in sorted order. Any exception is
		/// swallowed.
		/// </summary>
		public void SortTree(TreeView ctree, SortOrder so)
		{
			checked
			{
				try
				{
					TreeView treeView = new TreeView();
					// The array size equals the top-level node count, so an empty tree gives a
					// zero-length array and every loop below is skipped.
					string[] array = new string[ctree.GetNodeCount(false) - 1 + 1];
					int num = array.Length - 1;
					int i = 0;
					while (i <= num)
					{
						array[i] = ctree.Nodes[i].Text;
						NewLateBinding.LateCall(treeView.Nodes, null, "Add", new object[]
						{
							RuntimeHelpers.GetObjectValue(ctree.Nodes[i].Clone())
						}, null, null, null, true);
						i++;
					}
					bool flag = so == SortOrder.Ascending;
					if (flag)
					{
						Array.Sort<string>(array);
					}
					else
					{
						// Descending order is an ascending sort reversed, for example "b","a","c"
						// becomes "c","b","a".
						Array.Sort<string>(array);
						Array.Reverse(array);
					}
					int num2 = ctree.GetNodeCount(false) - 1;
					// Removing from the last index down keeps the lower indices valid while nodes
					// are removed.
					for (int j = num2; j >= 0; j += -1)
					{
						ctree.Nodes[j].Remove();
					}
					int num3 = array.Length - 1;
					for (i = 0; i <= num3; i++)
					{
						int num4 = treeView.GetNodeCount(false) - 1;
						for (int j = 0; j <= num4; j++)
						{
							// The match is an exact, case-sensitive text compare against the
							// scratch clones.
							flag = Operators.CompareString(array[i], treeView.Nodes[j].Text, false) == 0;
							if (flag)
							{
								NewLateBinding.LateCall(ctree.Nodes, null, "Add", new object[]
								{
									RuntimeHelpers.GetObjectValue(treeView.Nodes[j].Clone())
								}, null, null, null, true);
								// Removing the matched clone makes duplicate texts use distinct
								// nodes. For "b","a","b", the sorted "a","b","b" takes the first b
								// clone and then the one left.
								treeView.Nodes[j].Remove();
								break;
							}
						}
					}
					new FibonacciForm
					{
						Height = ctree.ClientSize.Height,
						Width = ctree.ClientSize.Width
					};
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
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
			/// The argument is not stored, so every field keeps its default.
			/// </summary>
			public Honda(string String1)
			{
				this = default(frmReportSettings.Honda);
			}
		}

		public struct DoubleRS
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
				this = default(frmReportSettings.DoubleRS);
				this.Text = String1;
			}
		}

		private struct Lexus
		{
			public int Text;

			public ConsoleColor BackColor;

			public ConsoleColor ForeColor;

			public bool Enabled;

			public int Width;

			public int Height;

			public bool Visible;

			public Lexus(int String1)
			{
				this = default(frmReportSettings.Lexus);
				this.Text = String1;
			}

			/// <summary>
			/// Stores the value in Text and returns an Acura whose Text is its decimal string, for
			/// example 7 gives "7".
			/// </summary>
			public frmReportSettings.Acura sa(int String1)
			{
				this.Text = String1;
				return new frmReportSettings.Acura(Conversions.ToString(this.Text));
			}

			private void sa(int String1, int a)
			{
				checked
				{
					// Strings.Len of an Integer returns its storage size, 4. With a = 5, Str(9)
					// gives " 9", which converts back to 9. A sum past Int32 range throws under
					// checked.
					this.Text = Conversions.ToInteger(Conversion.Str(checked(Strings.Len(String1) + a)));
					// Conversions.ToInteger needs a numeric user name and throws
					// InvalidCastException otherwise.
					frmReportSettings.Acura random = this.sa(Conversions.ToInteger(SystemInformation.UserName));
				}
			}
		}

		public struct Acura
		{
			public string Text;

			public Color BackColor;

			public Color ForeColor;

			public bool Enabled;

			public int Width;

			public int Height;

			public bool Visible;

			/// <summary>
			/// Only Text comes from the argument; the colors, sizes and flags keep their defaults.
			/// </summary>
			public Acura(string String1)
			{
				this = default(frmReportSettings.Acura);
				this.Text = String1;
			}
		}
	}
}
