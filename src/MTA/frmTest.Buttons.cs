/*
 * Event handlers for the test-entry form. Some jump to fixed tab pages, and input controls are
 * colored by the sign of frmMain.ParameterValueState for the entered value and the patient's birth
 * date, sex and smoker status. The search dialog highlights a label and stores it in _lbl, and
 * TabPage_Leave later resets that label. F1 opens help, and the label-click handler runs
 * frmNewTestProcedure and then builds a new test row on the clicked tab page. Fields shared with
 * the rest of the class include SetUpdated, lblOtherTestsPanelClicked, SymptomsStart, TestRow and
 * _lbl.
 */
namespace MTA
{
  using System.ComponentModel;
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Data;
  using Microsoft.VisualBasic.CompilerServices;
  using Microsoft.VisualBasic;
  using MTA.My;
  
  public partial class frmTest : System.Windows.Forms.Form
  {
    /// <summary>
    /// Jumps to a fixed pair of pages: TabControl1 goes to index 0, then TabControl2 to index 1.
    /// Each control is focused before its index changes, and the outer control is switched first.
    /// </summary>
    private void btnCBC_Click(object sender, System.EventArgs e)
    {
      TabControl1.Select();
      TabControl1.SelectedIndex = 0;
      TabControl2.Select();
      TabControl2.SelectedIndex = 1;
    }


    /// <summary>
    /// Same pattern as btnCBC_Click: TabControl1 goes to index 4, then TabControl6 to index 2.
    /// </summary>
    private void btnPrenat_Click(object sender, System.EventArgs e)
    {
      TabControl1.Select();
      TabControl1.SelectedIndex = 4;
      TabControl6.Select();
      TabControl6.SelectedIndex = 2;
    }

    /// <summary>
    /// Same pattern again: TabControl1 goes to index 1, then TabControl3 to index 1.
    /// </summary>
    private void btnObstetr_Click(object sender, System.EventArgs e)
    {
      TabControl1.Select();
      TabControl1.SelectedIndex = 1;
      TabControl3.Select();
      TabControl3.SelectedIndex = 1;
    }

    // Color Box when test value, formed by adding row in DB Tests, appears in reference ranges
    #region Event Handlers

    // On test value change
    private void Box_ValueChanged(object sender, System.EventArgs e)
    {
      // Any edit marks the form as changed, even when the sender matches neither branch below.
      // NumericBox text changes land here too, but they are only colored later, in txtbox_Leave.
      SetUpdated = true;
      // The sender's runtime type name is matched by substring, and CheckBox is tested before
      // ComboBox. Types whose name contains neither word keep their color.
      var t = sender.GetType().ToString();
      if (Strings.InStr(t, "CheckBox", CompareMethod.Binary) > 0)
      {
        var box = (CheckBox)sender;
        // IIf evaluates both colors and returns an object, hence the cast. A checked box turns
        // LightPink and an unchecked one goes back to Transparent.
        box.BackColor = (Color)(Interaction.IIf(box.Checked, Color.LightPink, Color.Transparent));
      }
      else if (Strings.InStr(t, "ComboBox", CompareMethod.Binary) > 0)
      {
        var box = (ComboBox)sender;
        // The Tag holds the test ID assigned when the box was built, and SelectedItem is
        // "Negative" or "Positive". With no selection, DefineColorByValue falls back to White.
        box.BackColor = DefineColorByValue(Conversions.ToString(box.Tag), Conversions.ToString(box.SelectedItem));
      }
    }


    /// <summary>
    /// Coloring happens when focus leaves the box rather than on every keystroke. A sender that is
    /// not a NumericBox makes the cast throw, the error is discarded, and the color stays
    /// unchanged.
    /// </summary>
    private void txtbox_Leave(object sender, System.EventArgs e)
    {
      try
      {
        var box = (NumericBox)sender;
        box.BackColor = DefineColorByValue(Conversions.ToString(box.Tag), box.Text);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        ProjectData.ClearProjectError();
      }
    }


    // Define cell color that input lab test value appears on panel of Testing screen
    private Color DefineColorByValue(string ID, string Value)
    {
      // col is only assigned in the catch block. Every successful path returns directly.
      Color col;
      int lc;

      try
      {
        // A blank or whitespace-only value is never sent to the range check; it simply shows
        // White.
        if (Value.Trim() == "")
        {
          return Color.White;
        }

        // The result depends on this form's birth date, sex and smoker selections as well as the
        // test ID and value. Only the sign matters: for example, -1 gives PowderBlue, 2 gives
        // LightPink and 0 gives White.
        lc = MyProject.Forms.frmMain.ParameterValueState(ID, Value, dtpDOB.Value, Conversions.ToString(cmbSex.SelectedItem), Conversions.ToString(cmbSmoker.SelectedItem));
        if (lc < 0)
        {
          return Color.PowderBlue;
        }
        else if (lc > 0)
        {
          return Color.LightPink;
        }
        else
        {
          return Color.White;
        }
      }
      catch (Exception ex)
      {
        // Any failure, including a null Value reaching Trim, results in White instead of an error.
        ProjectData.SetProjectError(ex);
        col = Color.White;
        ProjectData.ClearProjectError();
      }
      return col;
    }
    #endregion EventHandlers


    // On button Search click
    private void btnSearch_Click(object sender, System.EventArgs e)
    {
      // The search form gets a reference to this form through frmTestImage and is shown modally.
      // Its members are read only after it closes.
      var f = new frmSearch();
      // Assign associated properties
      f.frmTestImage = this;
      f.ShowDialog();
      // The steps run in order: focus and page via _f and _c, then via _ct and _ctr, then the
      // highlight. If any member is null, that call throws, the remaining steps are skipped and
      // nothing is reported.
      try
      {
        var with_1 = f;
        with_1._f.Select();
        with_1._f.SelectTab(with_1._c);
        with_1._ct.Select();
        with_1._ct.SelectTab(with_1._ctr);
        with_1._lbl.BackColor = Color.LightPink;
        // The highlighted label is kept so TabPage_Leave can reset it when the user moves away.
        _lbl = with_1._lbl;
        with_1 = null;
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        ProjectData.ClearProjectError();
      }
    }
      
    // On Report button click
    private void btnReport_Click(object sender, System.EventArgs e)
    {
      // Record patient record along with test values
      Save();
      // Generate report
      MyProject.Forms.frmMain.Report(PatientRow["ID"].ToString(), GlobModl.TestDateTime);
    }


      // On Analyze button click
      private void btnAnalyze_Click(object sender, System.EventArgs e)
      {
          // Record patient record along with test values
          Save();
          // Generate analyze
          MyProject.Forms.frmMain.Analyze(PatientRow["ID"].ToString(), GlobModl.TestDateTime);

      }

    // On tab page change or just button cSearch click
    private void TabPage_Leave(object sender, System.EventArgs e)
    {
      // Before any search, _lbl is null. The resulting exception is swallowed, so leaving a page
      // is harmless.
      try
      {
        // The label is reset to Transparent only when it is not already Transparent.
        if (_lbl.BackColor != Color.Transparent)
        {
          _lbl.BackColor = Color.Transparent;
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        ProjectData.ClearProjectError();
      }
    }


      // Auto Help on transition to this form with F1
      private void frmTest_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
      {
          // Same help call as the F1 branch of CtrlKeyDown. Errors from the help system are
          // discarded.
          try
          {
              var helpsys = new HelpSystem();
              helpsys.Activate(2);
          }
          catch (Exception ex)
          {
              ProjectData.SetProjectError(ex);
              ProjectData.ClearProjectError();
          }
      }

      // Auto Help on key presses
      private void CtrlKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
      {
          // Only F1 reacts. This handler is also attached to every label, button and input control
          // that lblAddNewTestProcedureClick creates.
          if ((e.KeyCode == Keys.F1))
          {
              try
              {
                  var helpsys = new HelpSystem();
                  helpsys.Activate(2);
              }
              catch (Exception ex)
              {
                  ProjectData.SetProjectError(ex);
                  ProjectData.ClearProjectError();
              }
          }
      }


      // On button Settings (Default) click
      private void btnDefault_Click(object sender, System.EventArgs e)
      {
          // The settings dialog is shown modally, and nothing is read back from it here.
          var f = new frmDefaultSet();
          f.ShowDialog();
      }


      // On label text click
      private void lblOtherTestsPanelClick(object sender, System.EventArgs e)
        {
            // This handler sets the flag but never clears it. The explanatory window therefore
            // opens only on the first click, unless other code resets lblOtherTestsPanelClicked.
            if (lblOtherTestsPanelClicked)
            {
                return;
            }
            lblOtherTestsPanelClicked = true;

            // The report window is reused as a viewer: it gets a caption built from the
            // application name and a help page address, and is shown modally.
            var frmRprt = new frmReport();
            var with_1 = frmRprt;
            with_1.Text = "How to Add Your own Test Procedure into " + GlobModl.curAppName + " Interface?";
            with_1.htmlUrl = "http://help.example/addnewtestprocedure.htm";

            with_1.ShowDialog();
        }

      // On label mouse hover
      private void lblAddNewTestProcedureMouseHover(object sender, System.EventArgs e)
      {
          try
          {
              // Hover styling: single border and blue text. A sender that is not a Label throws,
              // and the error is ignored.
              var l = (Label)sender;
              l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              l.ForeColor = System.Drawing.Color.Blue;
          }
          catch (Exception ex)
          {
              ProjectData.SetProjectError(ex);
              ProjectData.ClearProjectError();
          }
      }


      // On label mouse leave
      private void lblAddNewTestProcedureMouseLeave(object sender, System.EventArgs e)
      {
          try
          {
              // Undoes the hover styling with a 3D border and purple text, the assumed resting
              // look of these labels.
              var l = (Label)sender;
              l.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
              l.ForeColor = System.Drawing.Color.Purple;
          }
          catch (Exception ex)
          {
              ProjectData.SetProjectError(ex);
              ProjectData.ClearProjectError();
          }
      }


      // On label lblADD_New_Test_Procedure... click
      private void lblAddNewTestProcedureClick(object sender, System.EventArgs e)
      {
          // Adds a user-defined test procedure to the panel whose label was clicked. The clicked
          // label's Parent is read by late binding and cast to TabPage, and its Tag becomes the
          // panel ID. If the parent is not a TabPage, the cast fails and the catch below shows the
          // message.
          var this_TabPage = new TabPage();
          try
          {
              this_TabPage = (TabPage)NewLateBinding.LateGet(sender, null, "Parent", new object[] { }, null, null, null);
              var frmTpa = new frmNewTestProcedure();

              frmTpa.PanelID = Conversions.ToString(this_TabPage.Tag);

              // For most panels, the panel name is the text of a label named "lbl" plus the panel
              // ID, found on the tab page. Panel "5_10" takes its name from lblOtherTestsPanel
              // instead.
              if (frmTpa.PanelID != "5_10")
              {
                  var groupLabel_1 = new Label();
                  var with_2 = MyProject.Forms.frmFastTest;
                  object arg1 = this_TabPage;
                  // getControlByName takes the container by ref as an object. The value is copied
                  // back into this_TabPage after each call.
                  var argControl2 = with_2.getControlByName(
                   ref arg1, "lbl" + frmTpa.PanelID);

                  this_TabPage = (TabPage)arg1;
                  groupLabel_1 = (Label)argControl2;

                  frmTpa.PanelName = groupLabel_1.Text;
              }

              else
              {
                  frmTpa.PanelName = this.lblOtherTestsPanel.Text;
              }




              // The dialog is modal. Nothing is built unless it reports Ok.
              frmTpa.ShowDialog();

              if (frmTpa.Ok)
              {
                  // Every dot in the new ID becomes an underscore so it can be used in control
                  // names: "1.2.40" becomes "1_2_40". Each created control is named with a prefix
                  // plus this ID.
                  var newId = Strings.Replace(frmTpa.newSID, ".", "_", 1, -1, CompareMethod.Binary);

                  // Row 0 of the ID lookup must exist. An empty table throws here, and the catch
                  // shows the error.
                  var dtable = MyProject.Forms.frmMain.SIDtable(frmTpa.newSID);
                  DataRow dtr = dtable.Rows[0];
                  
                  // A new test placed after lbl1_2_31 is anchored to lbl1_2_16 instead.
                  if (frmTpa.priorLbl == "lbl1_2_31")
                  {
                      frmTpa.priorLbl = "lbl1_2_16";
                  }

                  int tp, lt;
                  var lbl = new Label();

                  var withF = MyProject.Forms.frmFastTest;
                  object tempArg4 = this_TabPage;
                  // Placement: the new row goes 20 pixels below the anchor label, aligned to its
                  // left edge. If there is no anchor, the label with an "X" suffix is tried, then
                  // the fixed point (20, 20). For example, an anchor at Top 100 and Left 30 gives
                  // tp 120 and lt 30.
                  var argControl4 = withF.getControlByName(
                   ref tempArg4,
                   frmTpa.priorLbl);
                  this_TabPage = (TabPage)tempArg4;
                  lbl = (Label)argControl4;
                  if (lbl == null)
                  {
                      var tempTP = new Label();
                      tempArg4 = this_TabPage;
                      var tempArg4Control = withF.getControlByName(
                       ref tempArg4, frmTpa.priorLbl + "X");
                      this_TabPage = (TabPage)tempArg4;
                      tempTP = (Label)tempArg4Control;
                      if (tempTP != null)
                      {
                          tp = tempTP.Top + 20;
                          lt = tempTP.Left;
                      }
                      else
                      {
                          tp = 20;
                          lt = 20;
                      }
                  }
                  else
                  {
                      tp = lbl.Top + 20;
                      lt = lbl.Left;
                  }

                  // Column 5 of the looked-up row is decrypted with the global password, and the
                  // result followed by a colon becomes the label text.
                  var testType = MyProject.Forms.frmMain.Decrypt(dtr[5].ToString(), GlobModl.CryptPassword, "1");

                  var lblTest = new System.Windows.Forms.Label();
                  var testLabel = lblTest;
                  testLabel.Name = ("lbl" + newId);
                  testLabel.Text = (testType + ":");

                  var squence_ref = MyProject.Forms.frmMain.Decrypt(dtr[14].ToString(), GlobModl.CryptPassword, "1");

                  // Column 14 is decrypted the same way. Only a value that is neither blank nor
                  // just the URL scheme prefix tested here makes the label clickable: it gets a
                  // "^"-prefixed Tag, a tooltip and click and hover handlers.
                  if ((Strings.Trim(squence_ref) != string.Empty) &&
                  (Strings.Trim(squence_ref) != "http://"))
                  {
                      testLabel.Tag = "^" + squence_ref;
                      this.ToolTip1.SetToolTip(lblTest, ("See Article"));
                      testLabel.Click += this.lblClick;
                      testLabel.MouseHover += this.lblMouseHover;
                      testLabel.MouseLeave += this.lblMouseLeave;
                  }

                  testLabel.KeyDown += this.CtrlKeyDown;

                  testLabel.Top = tp;
                  testLabel.Left = lt;
                  testLabel.ForeColor = System.Drawing.Color.BlueViolet;
                  // Back color and height are copied from lbl2_5_11 so the new label matches the
                  // existing rows.
                  testLabel.BackColor = lbl2_5_11.BackColor;
                  testLabel.Height = lbl2_5_11.Height;
                  // Clearing this alias does not discard the label. lblTest still refers to it,
                  // and that reference is what gets added to the page.
                  testLabel = null;
                  this_TabPage.Controls.Add(lblTest);
                  // A 15×15 edit button sits just left of the label, at lt − 15. Its Tag carries
                  // the test type as text, for btnSetClick.
                  var btnSet = new Button();
                  var btnEdit = btnSet;
                  btnEdit.Text = "";
                  btnEdit.Tag = (Conversions.ToString(frmTpa.TestType));
                  btnEdit.Name = "btnset" + newId;
                  btnEdit.Height = 15;
                  btnEdit.Top = tp;
                  btnEdit.Left = lt - 15;
                  btnEdit.Width = 15;
                  btnEdit.Image = imgs.StringImage(imgs.SchGif);
                  btnEdit.ImageAlign = ContentAlignment.BottomCenter;
                  btnEdit.BackColor = System.Drawing.Color.LightYellow;
                  btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                  btnEdit.Click += this.btnSetClick;
                  btnEdit = null;
                  this.ToolTip1.SetToolTip(btnSet, "Edit Test Procedure");
                  this_TabPage.Controls.Add(btnSet);

                  int delta;

                  delta = 0;
                  // delta shifts the input controls left, and it depends on the first three
                  // characters of the new ID. For example, "2_5_40" yields "2_5", so delta is 70.
                  // Prefixes not listed leave delta at 0.
                  switch (Strings.Mid(newId, 1, 3))
                  {
                      case "1_1":
                          {
                              delta = 70;
                              break;
                          }

                      case "1_2":
                          {
                              delta = 50;
                              break;
                          }

                      case "1_3":
                          {
                              delta = 30;
                              break;
                          }

                      case "2_1":
                          {
                              delta = 50;
                              break;
                          }

                      case "2_2":
                          {
                              delta = 50;
                              break;
                          }

                      case "2_3":
                          {
                              delta = 70;
                              break;
                          }

                      case "2_4":
                          {
                              delta = 70;
                              break;
                          }

                      case "2_5":
                          {
                              delta = 70;
                              break;
                          }

                      case "2_6":
                          {
                              delta = 70;
                              break;
                          }

                      case "2_7":
                          {
                              delta = 70;
                              break;
                          }

                      case "2_8":
                          {
                              delta = 50;
                              break;
                          }

                      case "2_9":
                          {
                              delta = 70;
                              break;
                          }

                      case "3_1":
                          {
                              delta = 50;
                              break;
                          }

                      case "3_2":
                          {
                              delta = 50;
                              break;
                          }

                      case "3_3":
                          {
                              delta = 30;
                              break;
                          }

                      case "3_4":
                          {
                              delta = 40;
                              break;
                          }

                      case "3_6":
                          {
                              delta = 40;
                              break;
                          }

                      case "5_4":
                          {
                              delta = 50;
                              break;
                          }

                      case "5_8":
                          {
                              delta = 50;
                              break;
                          }

                      case "5_9":
                          {
                              delta = 50;
                              break;
                          }
                  }

                  // InStr returning 1 means the ID starts with that text. IDs beginning with
                  // 1_2_28 through 1_2_31 ignore the panel shift and keep delta at 0.
                  if ((Strings.InStr(newId, "1_2_28", CompareMethod.Binary) == 1) | (Strings.InStr(newId, "1_2_29", CompareMethod.Binary) == 1) | (Strings.InStr(newId, "1_2_30", CompareMethod.Binary) == 1) | (Strings.InStr(newId, "1_2_31", CompareMethod.Binary) == 1))
                  {
                      delta = 0;
                  }

                  // Test type 1 builds numeric controls: a value box at lt + 210 − delta, a units
                  // label at lt + 270 − delta and a ranges button at lt + 320 − delta. With delta
                  // 70, these land at lt + 140, lt + 200 and lt + 250.
                  if (frmTpa.TestType == 1)
                  {
                      // Numerical value
                      // Reference Range
                      var rBtn = new System.Windows.Forms.Button();

                      var mfrmt = MyProject.Forms.frmFastTest;
                      // These lookups search the whole form, while the anchor lookup searched only
                      // the tab page. An existing control with the same name is shown again
                      // instead of being duplicated, and new controls are still added to
                      // this_TabPage.
                      object tempArg3 = this;
                      var argControl3 = mfrmt.getControlByName(
                       ref tempArg3, "btnmsr" + newId);
                      rBtn = (System.Windows.Forms.Button)argControl3;

                      if (rBtn == null)
                      {
                          rBtn = new System.Windows.Forms.Button();
                          var button = rBtn;
                          button.Text = "";
                          button.Name = ("btnmsr" + newId);
                          button.Height = 15;
                          button.Top = lblTest.Top;
                          button.Left = lblTest.Left + 320 - delta;
                          button.Width = 15;
                          button.Image = My.Resources.Resources.msr;
                          button.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
                          button.BackColor = System.Drawing.Color.Lavender;
                          button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                          button.Click += this.btnClick;
                          button.KeyDown += this.CtrlKeyDown;
                          button = null;

                          this.ToolTip1.SetToolTip(rBtn, "Reference Ranges");
                          this_TabPage.Controls.Add(rBtn);
                      }
                      else
                      {
                          rBtn.Visible = true;
                      }

                      // The units text comes from row 0 of the range table: column F7 when
                      // conventional units are selected, otherwise F10. The row is read only when
                      // a new units label is created.
                      var refRangeTable = MyProject.Forms.frmMain.RefRangesTable(frmTpa.newID);
                      var mLbl = new System.Windows.Forms.Label();

                      tempArg3 = this;
                      var argControl5 = mfrmt.getControlByName(
                       ref tempArg3, "lblmsr" + newId);
                      mLbl = (System.Windows.Forms.Label)argControl5;

                      if (mLbl == null)
                      {
                          mLbl = new System.Windows.Forms.Label();
                          mLbl.Text = ((refRangeTable.Rows[0][Conversions.ToString(Interaction.IIf(GlobModl.UnitsTypeConventional, "F7", "F10"))]).ToString());
                          mLbl.Name = "lblmsr" + newId;
                          mLbl.Height = lblTest.Height;
                          mLbl.Top = lblTest.Top;
                          mLbl.Left = lblTest.Left + 270 - delta;
                          mLbl.Width = 70;
                          mLbl.BackColor = System.Drawing.Color.Transparent;
                          this.ToolTip1.SetToolTip(mLbl, "Read About Units");
                          mLbl.Click += this.lblClick;
                          mLbl.MouseHover += this.lblMouseHover;
                          mLbl.MouseLeave += this.lblMouseLeave;
                          this_TabPage.Controls.Add(mLbl);
                      }
                      else
                      {
                          mLbl.Visible = true;
                      }

                      // Wiring for the value box: Validated runs CrossUpdateBoxes, TextChanged
                      // sets SetUpdated through Box_ValueChanged, and Leave colors the box. The
                      // Tag holds newID, which is the ID DefineColorByValue sends to the range
                      // check.
                      var box = new NumericBox();

                      tempArg3 = this;
                      var argControl6 = mfrmt.getControlByName(
                       ref tempArg3, "txt" + newId);
                      box = (NumericBox)(argControl6);
                      if (box == null)
                      {
                          box = new NumericBox();
                          box.Name = "txt" + newId;
                          box.Tag = (frmTpa.newID);
                          box.Height = lblTest.Height;
                          // The box sits 2 pixels above the label line so that their text lines
                          // up. The checkbox and combo box use the same offset.
                          box.Top = lblTest.Top - 2;
                          box.Left = lblTest.Left + 210 - delta;
                          box.Width = 50;
                          box.TabIndex = 0;
                          box.PositiveOnly = true;
                          box.Validated += this.CrossUpdateBoxes;
                          box.TextChanged += this.Box_ValueChanged;
                          box.Leave += this.txtbox_Leave;
                          box.KeyDown += this.CtrlKeyDown;
                          this_TabPage.Controls.Add(box);
                      }
                      else
                      {
                          box.Visible = true;
                      }
                  }
                  // Categorial value
                  else
                  {
                      // Categorical tests are shown either as a single "Positive" checkbox or as a
                      // Negative/Positive combo box, depending on the global PositiveNegative
                      // setting.
                      if (GlobModl.PositiveNegative)
                      {
                          // Positivo / Negativo
                          var chkBox1 = new System.Windows.Forms.CheckBox();

                          var mfrmt = MyProject.Forms.frmFastTest;
                          object tempArg7 = this;
                          var argControl7 = mfrmt.getControlByName(
                           ref tempArg7,
                           "chb" + newId);
                          chkBox1 = (System.Windows.Forms.CheckBox)argControl7;

                          if (chkBox1 == null)
                          {
                              chkBox1 = new System.Windows.Forms.CheckBox();
                              chkBox1.Text = "Positive";
                              chkBox1.Name = ("chb" + newId);
                              chkBox1.Tag = (frmTpa.newID);
                              // The checkbox is 4 pixels taller than the label and 100 wide so its
                              // caption fits.
                              chkBox1.Height = lblTest.Height + 4;
                              chkBox1.Top = lblTest.Top - 2;
                              chkBox1.Left = lblTest.Left + 210 - delta;
                              chkBox1.Width = 100;
                              chkBox1.TabIndex = 0;
                              chkBox1.BackColor = System.Drawing.Color.Transparent;
                              // A new chkBox1 is unchecked, so this always starts transparent.
                              chkBox1.BackColor = ((Color)(Interaction.IIf(chkBox1.Checked, Color.LightPink, Color.Transparent)));
                              // CheckedChanged runs Box_ValueChanged, which both flags the edit
                              // and toggles the pink highlight.
                              chkBox1.Validated += this.CrossUpdateBoxes;
                              chkBox1.CheckedChanged += this.Box_ValueChanged;
                              chkBox1.KeyDown += this.CtrlKeyDown;
                              this_TabPage.Controls.Add(chkBox1);
                          }
                          else
                          {
                              chkBox1.Visible = true;
                          }
                      }
                      else
                      {
                          // Negative / Positivo
                          var box = new ComboBox();
                          var mfrmt = MyProject.Forms.frmFastTest;
                          object tempArg8 = this;
                          var argControl8 = mfrmt.getControlByName(
                           ref tempArg8, "cmb" + newId);
                          box = (ComboBox)(argControl8);
                          if (box == null)
                          {
                              box = new ComboBox();
                              box.Name = "cmb" + newId;
                              box.Tag = frmTpa.newID;
                              box.Height = lblTest.Height;
                              box.Top = lblTest.Top - 2;
                              box.Left = lblTest.Left + 210 - delta;
                              box.Width = 100;
                              box.TabIndex = 0;
                              box.Items.Add("Negative");
                              box.Items.Add("Positive");
                              // The new procedure has no column in the test yet; Save would add it.
                              if (!TestRow.Table.Columns.Contains("_" + frmTpa.newID)) TestRow.Table.Columns.Add("_" + frmTpa.newID);
                              // The stored value sets the initial text: "1" shows Positive, "-1"
                              // shows Negative, and anything else, such as an empty new column,
                              // leaves the box blank.
                              if (TestRow["_" + frmTpa.newID].ToString() == "1")
                              {
                                  box.Text = "Positive";
                              }
                              else if (TestRow["_" + frmTpa.newID].ToString() == "-1")
                              {
                                  box.Text = "Negative";
                              }
                              // The initial color uses the same range check as later edits. With
                              // nothing selected, the color is White.
                              box.BackColor = DefineColorByValue(frmTpa.newID, Conversions.ToString(box.SelectedItem));
                              box.Validated += this.CrossUpdateBoxes;
                              // SelectedValueChanged routes each new choice through the ComboBox
                              // branch of Box_ValueChanged.
                              box.SelectedValueChanged += this.Box_ValueChanged;
                              box.KeyDown += this.CtrlKeyDown;
                              this_TabPage.Controls.Add(box);
                          }
                          else
                          {
                              box.Visible = true;
                          }
                      }
                  }
              }
          }
          catch (Exception ex)
          {
              // Any failure shows the exception message under this form's caption. Controls
              // already added to the page before the failure stay on it.
              ProjectData.SetProjectError(ex);
              MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
              ProjectData.ClearProjectError();
          }
      }

      // On DataGridView1 click in Symptoms tab page
      private void DataGridView1_Enter(object sender, System.EventArgs e)
      {
          // Entering the grid, by mouse or keyboard, sets SymptomsStart.
          SymptomsStart = true;
      }


        
    }
    
}
