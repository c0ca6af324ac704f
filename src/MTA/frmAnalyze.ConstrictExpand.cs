#pragma warning disable 1591

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
	public partial class frmAnalyze : System.Windows.Forms.Form
	{
		private void frmAnalyze_Resize(object sender, System.EventArgs e)
		{
			try
			{
				if ((Width < 715))
				{
					Width = 715;
				}
				
				TabControl1.Height = (Height - System.Windows.Forms.SystemInformation.CaptionHeight);
				TabControl1.Width = (Width - System.Windows.Forms.SystemInformation.Border3DSize.Width * 2 - System.Windows.Forms.SystemInformation.BorderSize.Width * 2 - 10);
				if ((allDisorders == false))
				{
					Label2.Left = System.Convert.ToInt32(System.Math.Round(TabControl1.Width / (double)2 - Label2.Width / (double)2 - 30));
					Label5.Width = (TabControl1.Width - Label5.Left - 15);
					ProgressBar1.Width = Label5.Width;
					ProgressBar2.Width = Label5.Width;
					ProgressBar3.Width = (Label5.Width - ptbxPg2Down.Width);
				}

				try
				{
					foreach (System.Windows.Forms.Control ctl in TabPage1.Controls)
					{
						if (((Strings.Mid(ctl.Name, 1, 3) == "btn")))
						{
							try
							{
								ctl.Width = Conversions.ToInteger(Operators.SubtractObject(TabPage1.Width - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth, Interaction.IIf(allDisorders, Operators.AddObject(20, Interaction.IIf((Strings.InStr(ctl.Name, "X") > 0), 50, 0)), 66)));
								if ((allDisorders == false))
								{
									var picFastTest = new System.Windows.Forms.PictureBox();
									object page = TabPage1;
									picFastTest = (System.Windows.Forms.PictureBox)(MTA.My.MyProject.Forms.frmFastTest.getControlByName(ref page, "pcb" + Strings.Mid(ctl.Name, 4)));
									TabPage1 = (System.Windows.Forms.TabPage)page;
									picFastTest.Left = ctl.Left + ctl.Width + 5;
								}
								if ((Strings.InStr(ctl.Name, "X") > 0))
								{
									var picExaminationSeen = new System.Windows.Forms.PictureBox();
									object page = TabPage1;
									picExaminationSeen = (System.Windows.Forms.PictureBox)(MTA.My.MyProject.Forms.frmFastTest.getControlByName(ref page, "pbe" + Strings.Mid(ctl.Name, 4)));
									TabPage1 = (System.Windows.Forms.TabPage)page;
									picExaminationSeen.Left = ctl.Width + 10;
									var picExamination = new System.Windows.Forms.PictureBox();
									page = TabPage1;
									picExamination = (System.Windows.Forms.PictureBox)(MTA.My.MyProject.Forms.frmFastTest.getControlByName(ref page, "pbx" + Strings.Mid(ctl.Name, 4)));
									TabPage1 = (System.Windows.Forms.TabPage)page;
									picExamination.Left = ctl.Width + 36;
								}
							}
							catch (System.Exception ex)
							{
								ProjectData.SetProjectError(ex);
								ProjectData.ClearProjectError();
								break;
							}							
						}
					}
				}
				finally
				{
				}
				
				pnlButtons.Left = (TabControl1.Width - pnlButtons.Width - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth - 10);
				pnlDescription.Width = (TabControl1.Width - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth - pnlDescription.Left - 10);
				lblDescription.Width = (pnlDescription.Width - ptbxDescription.Width - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth - 7);
				try
				{
					foreach (System.Windows.Forms.Control ctl in pnlTests0.Controls)
					{
						if ((Strings.Mid(ctl.Name, 1, 4) == "pn1_") | (Strings.Mid(ctl.Name, 1, 3) == "pn_"))
						{
							ctl.Width = pnlDescription.Width - 5;
							if ((ctl.BackColor == System.Drawing.SystemColors.GradientInactiveCaption))
							{
								DrawSquare((System.Windows.Forms.Panel)ctl);
							}
						}
					}
				}
				finally
				{
				}

				try
				{
					foreach (System.Windows.Forms.Control ctl in pnlTests1.Controls)
					{
						if ((Strings.Mid(ctl.Name, 1, 4) == "pn1_") | (Strings.Mid(ctl.Name, 1, 3) == "pn_"))
						{
							ctl.Width = pnlDescription.Width - 5;
							if ((ctl.BackColor == System.Drawing.SystemColors.GradientInactiveCaption))
							{
								DrawSquare((System.Windows.Forms.Panel)ctl);
							}
						}
					}
				}
				finally
				{
				}
				
				try
				{
					foreach (System.Windows.Forms.Control ctl in pnlSymptoms.Controls)
					{
						if ((Strings.Mid(ctl.Name, 1, 4) == "pnS_") | (Strings.Mid(ctl.Name, 1, 3) == "pn_"))
						{
							ctl.Width = pnlDescription.Width - 5;
						}
					}
				}
				finally
				{
				}

				Label6.Left = pnlDescription.Left + pnlDescription.Width - Label6.Width;
				Label14.Left = TabPage2.Width - 2 - Label14.Width - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
				Label7.Left = Label14.Left - 110;
				WebBrowser1.Left = ptbxPg3Up.Width;
				WebBrowser1.Width = TabControl1.Width - ptbxPg3Up.Width - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
			}
			catch (System.Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void chbxConstrictExpand_MouseEnter(object sender, System.EventArgs e)
		{
			if (GlobModl.AnalyzeConstrictExpand)
			{
				chbxConstrictExpand.Image = global::MTA.My.Resources.Resources.nodePlus1;
			}
			else
			{
				chbxConstrictExpand.Image = global::MTA.My.Resources.Resources.nodeMinus1;
			}
		}

		private void chbxConstrictExpand_MouseLeave(object sender, System.EventArgs e)
		{
			if (GlobModl.AnalyzeConstrictExpand)
			{
				chbxConstrictExpand.Image = global::MTA.My.Resources.Resources.nodePlus0;
			}
			else
			{
				chbxConstrictExpand.Image = global::MTA.My.Resources.Resources.nodeMinus0;
			}
		}

		private void chbxConstrictExpand_Click(object sender, System.EventArgs e)
		{
			GlobModl.AnalyzeConstrictExpand = !GlobModl.AnalyzeConstrictExpand;
			ConstrictExpand();
		}

		private System.Windows.Forms.PictureBox GetPage2PictureBox(string name)
		{
			object page = TabPage2;
			var found = (System.Windows.Forms.PictureBox)(MTA.My.MyProject.Forms.frmFastTest.getControlByName(ref page, name));
			TabPage2 = (System.Windows.Forms.TabPage)page;
			return found;
		}

		private void ConstrictExpand()
		{
			try
			{
				if (GlobModl.AnalyzeConstrictExpand)
				{
					chbxConstrictExpand.Image = global::MTA.My.Resources.Resources.nodePlus1;
					chbxConstrictExpand.Text = "Expand All";
					var withBlock = new System.Windows.Forms.PictureBox();
					withBlock = GetPage2PictureBox("ptbxExpandDesc");
					DescrExpanded = true;
					ExpandNode(withBlock);
					withBlock = GetPage2PictureBox("ptTestsEntered");
					TestsEnteredExpanded = true;
					ExpandNode(withBlock);
					withBlock = GetPage2PictureBox("ptTestsRest");
					TestsRestExpanded = true;
					ExpandNode(withBlock);
					withBlock = GetPage2PictureBox("ptSymptoms");
					SymptomsExpanded = true;
					ExpandNode(withBlock);
				}
				else
				{
					chbxConstrictExpand.Image = global::MTA.My.Resources.Resources.nodeMinus1;
					chbxConstrictExpand.Text = "Constrict All";
					var withBlock = new System.Windows.Forms.PictureBox();
					withBlock = GetPage2PictureBox("ptbxExpandDesc");
					DescrExpanded = false;
					ExpandNode(withBlock);
					withBlock = GetPage2PictureBox("ptTestsEntered");
					TestsEnteredExpanded = false;
					ExpandNode(withBlock);
					withBlock = GetPage2PictureBox("ptTestsRest");
					TestsRestExpanded = false;
					ExpandNode(withBlock);
					try
					{
						int Page = 0;
						do
						{
							System.Windows.Forms.Panel pnlForm = default(System.Windows.Forms.Panel);
							int kControl = 0;
							if ((Page == 0))
							{
								pnlForm = pnlTests0;
								kControl = 25;
							}
							else
							{
								pnlForm = pnlTests1;
								kControl = 20;
							}
							try
							{
								foreach (System.Windows.Forms.Control ctl in pnlForm.Controls)
								{
									if ((Strings.Mid(ctl.Name, 1, 4) == "pn1_"))
									{
										int K = (Conversions.ToInteger(Strings.Mid(ctl.Name, 5)));
										if ((Strings.InStr(pnlForm.Name, "0") > 0))
										{
											if (((System.Math.Round(K / (double)2))) == K / (double)2)
											{
												ctl.BackColor = System.Drawing.Color.LightGoldenrodYellow;
											}
											else
											{
												ctl.BackColor = System.Drawing.Color.Ivory;
											}
										}
										else
										{
											if (((System.Math.Round(K / (double)2))) == K / (double)2)
											{
												ctl.BackColor = System.Drawing.Color.GhostWhite;
											}
											else
											{
												ctl.BackColor = System.Drawing.Color.White;
											}
										}
										try
										{
											foreach (System.Windows.Forms.Control ctlProp in ctl.Controls)
											{
												if ((Strings.Mid(ctlProp.Name, 1, 4) == "atx_"))
												{
													var Label = new System.Windows.Forms.Label();
													object container = ctl;
													Label = (System.Windows.Forms.Label)(MTA.My.MyProject.Forms.frmFastTest.getControlByName(ref container, "txt_" + Strings.Mid(ctlProp.Name, 5)));
													ctl.Height = Label.Height + 12;
													ctl.Tag = Conversions.ToString(Label.Height + 12);
													var withBlock1 = (System.Windows.Forms.PictureBox)ctlProp;
													withBlock1.Image = global::MTA.My.Resources.Resources.arwSpCm00;
												}
												if ((Strings.InStr(ctlProp.Name, "pnTop_") == 1))
												{
													ctlProp.Visible = false;
												}
												else if ((Strings.InStr(ctlProp.Name, "pnBottom_") == 1))
												{
													ctlProp.Visible = false;
												}
												else if ((Strings.InStr(ctlProp.Name, "pnLeft_") == 1))
												{
													ctlProp.Visible = false;
												}
												else if ((Strings.InStr(ctlProp.Name, "pnRight_") == 1))
												{
													ctlProp.Visible = false;
												}
											}
										}
										finally
										{
										}
										
										ctl.Top = kControl;
										kControl = ctl.Top + ctl.Height;
									}
								}
							}
							finally
							{
							}
							Page = Page + 1;
						}
						while (!(Page >= 2));
					}
					catch (System.Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
					
					withBlock = GetPage2PictureBox("ptTestsEntered");
					TestsEnteredExpanded = false;
					ExpandNode(withBlock);
					withBlock = GetPage2PictureBox("ptTestsRest");
					TestsRestExpanded = false;
					ExpandNode(withBlock);
					withBlock = GetPage2PictureBox("ptSymptoms");
					SymptomsExpanded = false;
					ExpandNode(withBlock);
				}
			}
			catch (System.Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void ptbxExpandDesc_MouseEnter(object sender, System.EventArgs e)
		{
			var ptbxPlus = (System.Windows.Forms.PictureBox)sender;
			if (Operators.CompareString(ptbxPlus.Name, "ptbxExpandDesc", false) == 0)
			{
				ptbxPlus.Image = (System.Drawing.Image)(Interaction.IIf(DescrExpanded, global::MTA.My.Resources.Resources.nodeMinus1, global::MTA.My.Resources.Resources.nodePlus1));
			}
			else if ((Strings.InStr(ptbxPlus.Name, "ptTestsEntered") == 1))
			{
				ptbxPlus.Image = (System.Drawing.Image)(Interaction.IIf(TestsEnteredExpanded, global::MTA.My.Resources.Resources.nodeMinus1, global::MTA.My.Resources.Resources.nodePlus1));
			}
			else if ((Strings.InStr(ptbxPlus.Name, "ptTestsRest") == 1))
			{
				ptbxPlus.Image = (System.Drawing.Image)(Interaction.IIf(TestsRestExpanded, global::MTA.My.Resources.Resources.nodeMinus1, global::MTA.My.Resources.Resources.nodePlus1));
			}
			else if ((Strings.InStr(ptbxPlus.Name, "ptSympt") == 1))
			{
				ptbxPlus.Image = (System.Drawing.Image)(Interaction.IIf(SymptomsExpanded, global::MTA.My.Resources.Resources.nodeMinus1, global::MTA.My.Resources.Resources.nodePlus1));
			}
		}

		private void ptbxExpandDesc_MouseLeave(object sender, System.EventArgs e)
		{
			var ptbxPlus = (System.Windows.Forms.PictureBox)sender;
			if (Operators.CompareString(ptbxPlus.Name, "ptbxExpandDesc", false) == 0)
			{
				ptbxPlus.Image = (System.Drawing.Image)(Interaction.IIf(DescrExpanded, global::MTA.My.Resources.Resources.nodeMinus0, global::MTA.My.Resources.Resources.nodePlus0));
			}
			else if ((Strings.InStr(ptbxPlus.Name, "ptTestsEntered") == 1))
			{
				ptbxPlus.Image = (System.Drawing.Image)(Interaction.IIf(TestsEnteredExpanded, global::MTA.My.Resources.Resources.nodeMinus0, global::MTA.My.Resources.Resources.nodePlus0));
			}
			else if ((Strings.InStr(ptbxPlus.Name, "ptTestsRest") == 1))
			{
				ptbxPlus.Image = (System.Drawing.Image)(Interaction.IIf(TestsRestExpanded, global::MTA.My.Resources.Resources.nodeMinus0, global::MTA.My.Resources.Resources.nodePlus0));
			}
			else if ((Strings.InStr(ptbxPlus.Name, "ptSympt") == 1))
			{
				ptbxPlus.Image = (System.Drawing.Image)(Interaction.IIf(SymptomsExpanded, global::MTA.My.Resources.Resources.nodeMinus0, global::MTA.My.Resources.Resources.nodePlus0));
			}
		}

		private void ptbxExpandDesc_Click(object sender, System.EventArgs e)
		{
			var ptbxPlus = (System.Windows.Forms.PictureBox)sender;
			ExpandNode(ptbxPlus);
		}
	}
}
