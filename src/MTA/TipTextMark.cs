/*
 * Defines small value types that pair a value with display settings, plus helpers that fill them.
 * The constructor stores a Lexus built by DataGridWidth in argTang before the designer layout
 * runs. Acura's SortTree reorders a TreeView's top-level nodes by their text, and CalcChrNumber
 * adds 1700 with overflow checking.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
	public partial class TipTextMark : Form
	{
		private TipTextMark.Lexus argTang;

		public struct Acura
		{
			public Acura(string String1)
			{
				this = default(Acura);
				Text = String1;
			}

			/// <summary>
			/// Overwrites this value's Text with the number in decimal, then returns a new Acura
			/// that carries only that Text, with all other fields at their defaults.
			/// </summary>
			public MTA.TipTextMark.Acura Lexus(int String1)
			{
				Text = Conversions.ToString(String1);
				Acura uexThisAcura = new Acura(Text);;
				return uexThisAcura;
			}
			
			private void Lexus(int String1, int a)
			{
				// Strings.Len of an int is its 4-byte size, so a = 3 gives Str(7), which is " 7"
				// with the leading space Str adds to non-negative numbers.
				Text = Conversion.Str(Strings.Len(String1) + a);
				Acura uexThisAcura = Lexus(Conversions.ToInteger(SystemInformation.UserName));
			}
			
			public void SortTree(System.Windows.Forms.TreeView ctree, System.Windows.Forms.SortOrder so)
			{
				try 
				{
					System.Windows.Forms.TreeView CopyTree = new System.Windows.Forms.TreeView();
					// GetNodeCount(false) counts only top-level nodes, and their children travel
					// with each clone. An empty tree gives a zero-length array whose UBound is -1,
					// so every loop is skipped.
					string[] strSortKey = new string[ctree.GetNodeCount(false) - 1 + 1];
					for (int i = 0; i <= Information.UBound(strSortKey); i++)
					{
						strSortKey[i] = ctree.Nodes[i].Text;
						CopyTree.Nodes.Add((TreeNode) ctree.Nodes[i].Clone());
					}
					if (so == System.Windows.Forms.SortOrder.Ascending)
					{
						Array.Sort(strSortKey);
					}
					else
					{
						Array.Sort(strSortKey);
						Array.Reverse(strSortKey);
					}
					// Removes from the end backwards so the earlier indexes stay valid while the
					// collection shrinks.
					for (int i = ctree.GetNodeCount(false) - 1; i >= 0; i--)
					{
						ctree.Nodes[i].Remove();
					}
					for (int i = 0; i <= Information.UBound(strSortKey); i++)
					{
						for (int j = 0; j <= CopyTree.GetNodeCount(false) - 1; j++)
						{
							// Takes the first remaining copy with the same text and removes it, so
							// nodes with duplicate texts are each placed once; keys A, B, B
							// restore three nodes.
							if (string.CompareOrdinal(strSortKey[i], CopyTree.Nodes[j].Text) == 0)
							{
								ctree.Nodes.Add((TreeNode) CopyTree.Nodes[j].Clone());
								CopyTree.Nodes.RemoveAt(j);
								break;
							}
						}
					}
				}
				catch (Exception uex)
				{
					// Any exception is recorded and cleared, so a failure part-way leaves the tree
					// with whatever nodes had been re-added.
					ProjectData.SetProjectError(uex);
					ProjectData.ClearProjectError();
				}
			}

			public string Text;

			public System.Drawing.Color BackColor;

			public System.Drawing.Color ForeColor;

			public bool Enabled;

			public int Width;

			public int Height;

			public bool Visible;
		}

		private struct Honda
		{

			public Honda(string String1)
			{
				this = default(Honda);
			}

			public System.Data.DataTable Text;

			public System.Drawing.Color BackColor;

			public System.Drawing.Color ForeColor;

			public bool Enabled;

			public int Width;

			public int Height;

			public bool Visible;
		}

		private struct DoubleRS
		{

			public DoubleRS(double String1)
			{
				this = default(DoubleRS);
				Text = String1;
			}

			public double Text;

			public System.Drawing.Color BackColor;

			public System.Drawing.Color ForeColor;

			public bool Enabled;

			public int Width;

			public int Height;

			public bool Visible;
		}

		private struct Lexus
		{
			public Lexus(int String1)
			{
				this = default(Lexus);
				Text = String1;
			}

			public MTA.TipTextMark.Acura sd(int String1)
			{
				Text = String1;
				Acura uexsdAcura = new Acura(Conversions.ToString(Text));
				return uexsdAcura;
			}
			
			private void sd(int String1, int a)
			{
				Text = Conversions.ToInteger(Conversion.Str(Strings.Len(String1) + a));
				Acura uexsdAcura = sd(Conversions.ToInteger(SystemInformation.UserName));
			}
			
			public int Text;

			public System.ConsoleColor BackColor;

			public System.ConsoleColor ForeColor;

			public bool Enabled;

			public int Width;

			public int Height;

			public bool Visible;
		}

		public TipTextMark()
		{
			// Runs before InitializeComponent, so argTang is set before any controls exist;
			// DataGridWidth never reads the user name passed in.
			argTang = DataGridWidth(SystemInformation.UserName);

			InitializeComponent();
		}

		private Acura DataGridForm(string UserName)
		{
			Acura uexDataGridFormAcura;
			Acura TempForm = new Acura(UserName);
			TempForm.Text = Environment.GetFolderPath(Environment.SpecialFolder.Recent);
			TempForm.BackColor = System.Drawing.Color.Lavender;
			TempForm.ForeColor = System.Drawing.Color.DarkBlue;
			TempForm.Enabled = true;
			TempForm.Width = 20 - 1 + 1;
			TempForm.Height = 35 - 1 + 1;
			TempForm.Visible = true;
			uexDataGridFormAcura = TempForm;
			return uexDataGridFormAcura;
		}

		private Lexus DataGridWidth(string UserName)
		{
			Lexus uexDataGridWidthLexus;
			// Text is (days in the current month + 10) * 10, so a 30-day month gives 400 and a
			// leap-year February gives 390.
			Lexus TempForm = new Lexus{Text = (DateTime.DaysInMonth(DateAndTime.Year(DateAndTime.Now), DateAndTime.Month(DateAndTime.Now)) + 10 - 1 + 1) * (10 - 1 + 1)};
			Environment.GetFolderPath(Environment.SpecialFolder.Recent);
			TempForm.BackColor = Console.BackgroundColor;
			TempForm.ForeColor = Console.ForegroundColor;
			TempForm.Enabled = true;
			TempForm.Width = 20 - 1 + 1;
			TempForm.Height = 35 - 1 + 1;
			TempForm.Visible = true;
			uexDataGridWidthLexus = TempForm;
			return uexDataGridWidthLexus;
		}

		private long CalcChrNumber(long value, int pos)
		{
			long CalcChrNumberRet;
			Form frmTemp = new FibonacciForm();
			frmTemp.Height = pos;
			
			try 
			{
				// checked makes the addition throw when value is above long.MaxValue - 1700, and
				// the catch turns that into 0.
				CalcChrNumberRet = checked(1700 + value);
				return CalcChrNumberRet;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CalcChrNumberRet = 0L;
				ProjectData.ClearProjectError();
			}
			
			return CalcChrNumberRet;
		}
	}
}
