/*
 * Lets the user pick one or more test procedures from rows read from an XML data file, and hands
 * the choice back through the public Procedure field. On load it builds the Ok and Cancel buttons
 * in code, reads the file into dsXML and fills the combo box with groups. It then selects the
 * first entry, whose SelectedIndexChanged handler fills the list view from the same rows. Typing
 * in the text box refilters the list, and a caller can set Procedure before showing the form to
 * have that entry preselected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MTA.My;

namespace MTA
{
	public partial class frmProcedures : Form
	{
		/// <summary>
		/// Creates the shared DataSet that the load and filter handlers all read, then builds the
		/// designer controls.
		/// </summary>
		public frmProcedures()
		{
			Load += frmProcedures_Load;
			this.SizeChanged += new EventHandler(frmProcedures_SizeChanged);
			__ENCAddToList(this);
			dsXML = new DataSet();
			InitializeComponent();
		}
		/// <summary>
		/// Weak references to every instance created, so tracking them never keeps a closed form
		/// alive.
		/// </summary>
		private static List<WeakReference> __ENCList = new List<WeakReference>();

		[DebuggerNonUserCode()]
		private static void __ENCAddToList(object value)
		{
			int count, i;
			checked
			{
				lock (__ENCList)
				{
					// When the list is full, dead references are packed out before adding, so the
					// list grows only with live forms.
					if (__ENCList.Count == __ENCList.Capacity)
					{
						count = 0;
						int loopTo = __ENCList.Count - 1;
						for (i = 0; i <= loopTo; i++)
						{
							var wr = __ENCList[i];
							if (wr.IsAlive)
							{
								if (i != count)
								{
									__ENCList[count] = __ENCList[i];
								}
								count += 1;
							}
						}
						// After compaction the first count slots hold the live references, and
						// everything after them is dropped.
						__ENCList.RemoveRange(count, __ENCList.Count - count);
						__ENCList.Capacity = __ENCList.Count;
					}
					__ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
				}
			}
		}
		private DataSet dsXML;
		[AccessedThroughProperty("btnOk")]
		private XPButton _btnOk;
		[AccessedThroughProperty("btnCancel")]
		private XPButton _btnCancel;

		/// <summary>
		/// Runs once per show, so the buttons and combo entries are built fresh for each instance.
		/// </summary>
		private void frmProcedures_Load(object sender, EventArgs e)
		{
			var De = default(IEnumerator);
			btnOk = new XPButton();
			btnCancel = new XPButton();
			//
			//btnOk
			//
			btnOk.BackColor = SystemColors.Window;
			btnOk.ButtonTipText = "";
			btnOk.DialogResult = DialogResult.None;
			btnOk.Font = new Font("Arial", 8, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			btnOk.Image = MyProject.Forms.frmMain.ImageList1.Images[6];
			btnOk.ImageAlign = XPButton.ImageAligns.Left;
			// Both buttons sit 85 pixels above the form's bottom edge, and their bottom anchors
			// keep them there as the form is resized.
			btnOk.Location = checked(new Point(25, this.Height - 85));
			btnOk.Name = "btnOk";
			btnOk.Size = new Size(112, 40);
			btnOk.TabIndex = 2;
			btnOk.Text = "Ok";
			btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnOk.Enabled = true;
			//
			//btnCancel
			//
			btnCancel.BackColor = SystemColors.Window;
			btnCancel.ButtonTipText = "";
			btnCancel.DialogResult = DialogResult.None;
			btnCancel.Font = new Font("Arial", 8, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			btnCancel.Image = MyProject.Forms.frmMain.ImageList1.Images[4];
			btnCancel.ImageAlign = XPButton.ImageAligns.Left;
			btnCancel.Location = checked(new Point(this.Width - 150, this.Height - 85));
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(112, 40);
			btnCancel.TabIndex = 2;
			btnCancel.Text = "Cancel";
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.Enabled = true;
			//
			//frmProcedures
			//
			this.Controls.Add(btnOk);
			this.Controls.Add(btnCancel);
			// The panel is sized from the form as it is now, after the form's scaling, so that it
			// ends above the buttons.
			frmProcedures_SizeChanged(this, EventArgs.Empty);
			try
			{
				// A missing or unreadable file throws into the catch below and is swallowed,
				// leaving the combo box empty.
				dsXML.ReadXml(GlobModl.TempDir + "\\MTA000.dat");
				// The first entry is the All group; the filter handler matches it by its text, not
				// by its value.
				ComboboxItem Item = default;
				Item = new ComboboxItem();
				Item.Text = "All";
				Item.Value = "X";
				ComboBox1.Items.Add(Item);
				try
				{
					De = dsXML.Tables[0].Rows.GetEnumerator();

					while (De.MoveNext())
					{
						var dr = (DataRow)De.Current;
						string sid = dr["SID"].ToString().Trim();
						// A group row has a SID, an empty ID and a group name in F5; its first
						// column becomes the value used as the SID prefix for its procedures.
						if (StringType.StrCmp(sid, string.Empty, false) != 0)
						{
							if (StringType.StrCmp(dr["ID"].ToString().Trim(), string.Empty, false) == 0)
							{
								if (StringType.StrCmp(dr["F5"].ToString().Trim(), string.Empty, false) != 0)
								{
									string GroupName = dr["F5"].ToString().Trim();
									// Skips a group whose name already appears in the combo box,
									// so repeated group rows add one entry.
									if (ComboBox1.FindStringExact(GroupName) < 0)
									{
										Item = new ComboboxItem();
										Item.Text = GroupName;
										Item.Value = dr[0].ToString().Trim();
										ComboBox1.Items.Add(Item);
									}
								}
							}
						}
					}
				}
				finally
				{
					if (De is IDisposable)
					{
						((IDisposable)De).Dispose();
					}
				}
				// A fixed group appended after all groups read from the file.
				Item = new ComboboxItem();
				Item.Text = "Other Tests Panel";
				Item.Value = "5.10";
				ComboBox1.Items.Add(Item);
				// Selecting index 0 raises SelectedIndexChanged, which fills the list with every
				// procedure; this has to happen before the preselection lookup below.
				ComboBox1.SelectedIndex = 0;
				if (StringType.StrCmp(Procedure, string.Empty, false) != 0)
				{
					ListViewItem lvItem = default;
					// FindItemWithText returns the first item whose text begins with Procedure.
					lvItem = ListBox1.FindItemWithText(Procedure);
					if (lvItem != null)
					{
						ListBox1.Select();
						ListBox1.Items[lvItem.Index].Selected = true;
						ListBox1.SelectedItems[0].EnsureVisible();
					}
				}
			}
			catch (Exception ex)
			{
				// Records and then clears the error, so any failure during load is silently
				// dropped.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Also runs on a double-click in the list view. With nothing selected or checked,
		/// Procedure keeps its prior value.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			var De = default(IEnumerator);
			if (ListBox1.SelectedItems.Count > 0 | ListBox1.CheckedItems.Count > 0)
			{
				// Checked items take precedence over the selected item.
				if (ListBox1.CheckedItems.Count == 0)
				{
					Procedure = ListBox1.SelectedItems[0].Text.ToString().Trim();
				}
				else if (ListBox1.CheckedItems.Count == 1)
				{
					Procedure = ListBox1.CheckedItems[0].Text.ToString().Trim();
				}
				else
				{
					Procedure = string.Empty;
					try
					{
						De = ListBox1.CheckedItems.GetEnumerator();
						while (De.MoveNext())
						{
							var Item = (ListViewItem)De.Current;
							Procedure += Item.Text + "|";
						}
					}
					finally
					{
						if (De is IDisposable)
						{
							((IDisposable)De).Dispose();
						}
					}
					// Drops the trailing separator, so checking A and B gives "A|B|" and then
					// "A|B".
					Procedure = Strings.Mid(Procedure, 1, checked(Procedure.Length - 1));
				}
			}
			this.Close();
		}


		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void frmProcedures_SizeChanged(object sender, EventArgs e)
		{
			// Enforces a minimum size; setting Height raises this event again, which then passes
			// both checks.
			if (this.Height < 320)
				this.Height = 320;
			if (this.Width < 300)
				this.Width = 300;
			try
			{
				// The panel stops 90 pixels above the form's bottom edge to leave room for the
				// buttons; a form 400 high gives a panel of 310 and a list of 215.
				Panel1.Height = checked(this.Height - 90);
				ListBox1.Height = checked(Panel1.Height - 95);
				ListBox1.Width = checked(Panel1.Width - 30);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Rebuilds the list from dsXML for the chosen group; a procedure row needs a SID, an ID
		/// and an encrypted name in F6.
		/// </summary>
		private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			{
				ListBox1.Items.Clear();
				var Item = default(ComboboxItem);
				Item = (ComboboxItem)ComboBox1.SelectedItem;
				var De = default(IEnumerator);
				try
				{
					try
					{


						De = dsXML.Tables[0].Rows.GetEnumerator();
						while (De.MoveNext())
						{
							var dr = (DataRow)De.Current;
							string sid = dr["SID"].ToString().Trim();
							if (StringType.StrCmp(sid, string.Empty, false) != 0)
							{
								if (StringType.StrCmp(dr["ID"].ToString().Trim(), string.Empty, false) != 0)
								{
									if (StringType.StrCmp(dr["F6"].ToString().Trim(), string.Empty, false) != 0)
									{
										// A row matches when its SID begins with the group value
										// plus a dot, so group 5.10 takes SID 5.10.3 but group 5.1
										// does not; the All group takes every row.
										if (Strings.InStr(sid, Item.Value + ".") == 1 || StringType.StrCmp(Item.Text, "All", false) == 0)
										{
											string Proc = default(string);
											Proc = MyProject.Forms.frmMain.Decrypt(dr["F6"].ToString(), GlobModl.CryptPassword, "1");

											ListViewItem li = default(ListViewItem);
											li = new ListViewItem();
											li.Text = Proc;
											li.ToolTipText = Proc;
											ListBox1.Items.Add(li);
										}
									}
								}
							}
						}
					}
					finally
					{
						if (De is IDisposable)
						{
							((IDisposable)De).Dispose();
						}
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}

		}

		/// <summary>
		/// An empty search restores the group listing; otherwise every procedure row is decrypted
		/// and kept if its name contains the search text, ignoring case.
		/// </summary>
		private void TextBox1_TextChanged(object sender, EventArgs e)
		{
			ListBox1.Items.Clear();
			var De = default(IEnumerator);
			try
			{
				string strToSearch = TextBox1.Text.Trim().ToLower();
				if (StringType.StrCmp(strToSearch, string.Empty, false) == 0)
				{
					// Moving to index 1 and back forces SelectedIndexChanged to fire even when
					// index 0 was already selected, so the list is refilled.
					if (ComboBox1.SelectedIndex == 0)
						ComboBox1.SelectedIndex = 1;
					ComboBox1.SelectedIndex = 0;
				}
				else
				{
					try
					{
						De = dsXML.Tables[0].Rows.GetEnumerator();


						while (De.MoveNext())
						{
							var dr = (DataRow)De.Current;
							string sid = dr["SID"].ToString().Trim();
							if (StringType.StrCmp(sid, string.Empty, false) != 0)
							{
								if (StringType.StrCmp(dr["ID"].ToString().Trim(), string.Empty, false) != 0)
								{
									if (StringType.StrCmp(dr["F6"].ToString().Trim(), string.Empty, false) != 0)
									{
										string ProcName = MyProject.Forms.frmMain.Decrypt(dr["F6"].ToString(), GlobModl.CryptPassword, "1");
										if (Strings.InStr(ProcName.ToLower(), strToSearch) > 0)
										{
											ListViewItem li = default(ListViewItem);
											// A name is skipped when the list already holds an
											// item beginning with it, which keeps duplicate names
											// out.
											li = ListBox1.FindItemWithText(ProcName);
											if (li == null)
											{
												li = new ListViewItem();
												li.Text = ProcName;
												li.ToolTipText = ProcName;
												ListBox1.Items.Add(li);
											}
										}
									}
								}
							}
						}
					}
					finally
					{
						if (De is IDisposable)
						{
							((IDisposable)De).Dispose();
						}
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}

		}
	}
}
