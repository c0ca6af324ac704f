/*
 * Shows the registry as a tree up to four levels deep so the user can pick a key. It preselects
 * the node whose path matches Key, and on OK writes the chosen node's path back to Key before
 * closing. Key is therefore both the input and the result. Errors while reading keys or matching
 * paths are caught and dropped.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System.Windows.Forms;
namespace MTA
{
	public partial class frmRegedit : Form
	{
		/// <summary>
		/// Holds a backslash-separated path such as HKEY_CURRENT_USER\Software. It is read at load
		/// to preselect a node and set when OK is clicked.
		/// </summary>
		public string Key;

		private void frmRegedit_Load(object sender, System.EventArgs e)
		{
			RegistryKey registryKey = null;
			TreeNode node1, node2, node3, node4;
			tvRegistry.Nodes.Clear();
			try
			{
				int Ndx = 2;
				do
				{
					// Ndx runs from 2 to 5, so Ndx - 1 is 1 to 4, which adds CurrentUser,
					// LocalMachine, Users and CurrentConfig in that order.
					switch (Ndx - 1)
					{
						case 0:
							{
								registryKey = Registry.ClassesRoot;
								break;
							}

						case 1:
							{
								registryKey = Registry.CurrentUser;
								break;
							}

						case 2:
							{
								registryKey = Registry.LocalMachine;
								break;
							}

						case 3:
							{
								registryKey = Registry.Users;
								break;
							}

						case 4:
							{
								registryKey = Registry.CurrentConfig;
								break;
							}
					}

					node1 = tvRegistry.Nodes.Add(registryKey.Name);
					string[] SKN = registryKey.GetSubKeyNames();
					for (int i = 0, loopTo1 = SKN.Length - 1; i <= loopTo1; i++)
					{
						node2 = node1.Nodes.Add(SKN[i]);
						// A subkey that can't be opened keeps its node but gets no children, and
						// the loop moves on to the next sibling.
						try
						{
							var SKEY = registryKey.OpenSubKey(SKN[i], false);
							string[] SSKN = SKEY.GetSubKeyNames();
							for (int j = 0, loopTo3 = SSKN.Length - 1; j <= loopTo3; j++)
							{
								node3 = node2.Nodes.Add(SSKN[j]);
								try
								{
									var SSKEY = SKEY.OpenSubKey(SSKN[j], false);
									string[] SSSKN = SSKEY.GetSubKeyNames();
									for (int k = 0, loopTo5 = SSSKN.Length - 1; k <= loopTo5; k++)
									{
										node4 = node3.Nodes.Add(SSSKN[k]);
									}
								}
								catch (Exception ex)
								{
									ProjectData.SetProjectError(ex);
									var exSSKN = ex;
									ProjectData.ClearProjectError();
								}
							}
						}
						catch (Exception ex)
						{
							ProjectData.SetProjectError(ex);
							var exSN = ex;
							ProjectData.ClearProjectError();
						}
					}

					Ndx += 1;
				}
				while (Ndx <= 5);
			}
			catch (Exception ex)
			{
				// Any failure outside the inner handlers stops loading the remaining hives but
				// keeps the nodes built so far.
				ProjectData.SetProjectError(ex);
				var exCls = ex;
				ProjectData.ClearProjectError();
			}

			try
			{
				// Matches Key against each node's FullPath with a case-sensitive binary compare,
				// at the same four levels the tree was built with. An empty Key selects nothing.
				if (Operators.CompareString(Key, string.Empty, false) != 0)
				{
					foreach (TreeNode tn in tvRegistry.Nodes)
					{
						if (Operators.CompareString(tn.FullPath, Key, false) == 0)
						{
							tvRegistry.SelectedNode = tn;
							break;
						}

						foreach (TreeNode tn1 in tn.Nodes)
						{
							if (Operators.CompareString(tn1.FullPath, Key, false) == 0)
							{
								tvRegistry.SelectedNode = tn1;
								break;
							}

							foreach (TreeNode tn2 in tn1.Nodes)
							{
								if (Operators.CompareString(tn2.FullPath, Key, false) == 0)
								{
									tvRegistry.SelectedNode = tn2;
									break;
								}

								foreach (TreeNode tn3 in tn2.Nodes)
								{
									if (Operators.CompareString(tn3.FullPath, Key, false) == 0)
									{
										tvRegistry.SelectedNode = tn3;
										break;
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				var exSTN = ex;
				ProjectData.ClearProjectError();
			}
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				// SelectedNode is null when nothing is chosen, and the exception that follows sets
				// Key to empty.
				Key = tvRegistry.SelectedNode.FullPath;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				var exPth = ex;
				Key = string.Empty;
				ProjectData.ClearProjectError();
			}

			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Leaves Key as it was given.
			Close();
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			try
			{
				var HLP = new HelpSystem();
				// Any failure while opening help is ignored.
				HLP.Activate(0);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				var exGnPgp = ex;
				ProjectData.ClearProjectError();
			}
		}
	}
}
