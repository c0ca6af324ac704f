/*
 * Shows a fixed-size "Please Register" dialog, centred on screen, telling the user that the
 * evaluation has expired and offering three links and a Cancel button. On load the dialog makes
 * itself topmost and fills the message label. Each link handler asks the shell to open a web page
 * and then closes the dialog. If the launch throws, it shows a connection warning and leaves the
 * dialog open.
 */
namespace MTA
{
  public class frmRegister : System.Windows.Forms.Form
  {
    public string frmNumber;
    public int frmHeight;
    public string curAppName;

    private System.ComponentModel.IContainer components;
    internal System.Windows.Forms.Panel Panel1;
    internal System.Windows.Forms.LinkLabel lnkLabel;
    internal System.Windows.Forms.Label Label1;
    internal System.Windows.Forms.LinkLabel LinkLabel1;
    internal System.Windows.Forms.LinkLabel LinkLabel2;
    internal XPButton Button1;
    internal System.Windows.Forms.Timer Timer1;
    internal System.Windows.Forms.HelpProvider HelpProvider1;

    public frmRegister()
    {
      Load += frmRegister_Load;

      // This copies the name once at construction, so later changes to GlobModl.shortAppName do
      // not reach this field.
      curAppName = GlobModl.shortAppName;

      InitializeComponent();
    }

    /// <summary>
    /// Timer1 is created with the components container, so disposing that container disposes the
    /// timer as well.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    [System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegister));
      Panel1 = new System.Windows.Forms.Panel();
      Label1 = new System.Windows.Forms.Label();
      lnkLabel = new System.Windows.Forms.LinkLabel();
      LinkLabel1 = new System.Windows.Forms.LinkLabel();
      LinkLabel2 = new System.Windows.Forms.LinkLabel();
      Timer1 = new System.Windows.Forms.Timer(components);
      HelpProvider1 = new System.Windows.Forms.HelpProvider();
      Button1 = new XPButton();
      Panel1.SuspendLayout();
      SuspendLayout();
      //
      // Panel1
      //
      Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      Panel1.Controls.Add(Label1);
      Panel1.Location = new System.Drawing.Point(0, 0);
      Panel1.Name = "Panel1";
      Panel1.Size = new System.Drawing.Size(176, 149);
      Panel1.TabIndex = 0;
      //
      // Label1
      //
      Label1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      Label1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      Label1.ForeColor = System.Drawing.SystemColors.ControlText;
      Label1.Location = new System.Drawing.Point(5, 4);
      Label1.Name = "Label1";
      HelpProvider1.SetShowHelp(Label1, true);
      Label1.Size = new System.Drawing.Size(164, 141);
      Label1.TabIndex = 0;
      Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      // lnkLabel
      //
      lnkLabel.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
      lnkLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      lnkLabel.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
      lnkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      lnkLabel.LinkArea = new System.Windows.Forms.LinkArea(0, 16);
      lnkLabel.Location = new System.Drawing.Point(181, 5);
      lnkLabel.Name = "lnkLabel";
      HelpProvider1.SetShowHelp(lnkLabel, true);
      lnkLabel.Size = new System.Drawing.Size(104, 21);
      lnkLabel.TabIndex = 8;
      lnkLabel.TabStop = true;
      lnkLabel.Text = " Register now! ";
      lnkLabel.UseCompatibleTextRendering = true;
      lnkLabel.LinkClicked += lnkLabel_LinkClicked;
      //
      // LinkLabel1
      //
      LinkLabel1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
      LinkLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      LinkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
      LinkLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      LinkLabel1.LinkArea = new System.Windows.Forms.LinkArea(0, 22);
      LinkLabel1.Location = new System.Drawing.Point(181, 46);
      LinkLabel1.Name = "LinkLabel1";
      HelpProvider1.SetShowHelp(LinkLabel1, true);
      LinkLabel1.Size = new System.Drawing.Size(104, 21);
      LinkLabel1.TabIndex = 9;
      LinkLabel1.TabStop = true;
      LinkLabel1.Text = "   Contact us_______";
      LinkLabel1.UseCompatibleTextRendering = true;
      LinkLabel1.LinkClicked += LinkLabel1_LinkClicked;
      //
      // LinkLabel2
      //
      LinkLabel2.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
      LinkLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      LinkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      LinkLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      LinkLabel2.LinkArea = new System.Windows.Forms.LinkArea(0, 16);
      LinkLabel2.Location = new System.Drawing.Point(181, 82);
      LinkLabel2.Name = "LinkLabel2";
      HelpProvider1.SetShowHelp(LinkLabel2, true);
      LinkLabel2.Size = new System.Drawing.Size(104, 21);
      LinkLabel2.TabIndex = 10;
      LinkLabel2.TabStop = true;
      LinkLabel2.Text = "JalbeNix.com";
      LinkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      LinkLabel2.UseCompatibleTextRendering = true;
      LinkLabel2.LinkClicked += LinkLabel2_LinkClicked;
      //
      // HelpProvider1
      //
      HelpProvider1.HelpNamespace = "C:\\Works\\Visual Studio Projects\\XMLConverter\\bin\\XMLConverterHelp.chm";
      //
      // Button1
      //
      Button1.BackColor = System.Drawing.SystemColors.Window;
      Button1.ButtonTipText = "";
      Button1.DialogResult = System.Windows.Forms.DialogResult.None;
      Button1.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      Button1.ForeColor = System.Drawing.SystemColors.Desktop;
      Button1.Image = null;
      Button1.ImageAlign = XPButton.ImageAligns.Left;
      Button1.Location = new System.Drawing.Point(181, 119);
      Button1.Name = "Button1";
      Button1.Size = new System.Drawing.Size(103, 24);
      Button1.TabIndex = 11;
      Button1.Text = "Cancel";
      Button1.Click += Button1_Click;
      //
      // frmRegister
      //
      AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      ClientSize = new System.Drawing.Size(292, 151);
      Controls.Add(Button1);
      Controls.Add(LinkLabel2);
      Controls.Add(LinkLabel1);
      Controls.Add(lnkLabel);
      Controls.Add(Panel1);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "frmRegister";
      HelpProvider1.SetShowHelp(this, true);
      StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      Text = "Please Register";
      Panel1.ResumeLayout(false);
      ResumeLayout(false);
    }

    private void frmRegister_Load(object sender, System.EventArgs e)
    {
      TopMost = true;
      // The short application name is inserted three times into the text when the dialog loads.
      Label1.Text = "Sorry, your evaluation version of JalbeNix " + GlobModl.shortAppName + " is expired. Please note the " + GlobModl.shortAppName + " is shareware. This software has become a Demo. You can either register it or browse the Demo version. If you like to use " + GlobModl.shortAppName + " please buy the genuine version.";
      // Windows Forms timer intervals are in milliseconds, so 90000 is 90 seconds.
      Timer1.Interval = 90000;
      Timer1.Enabled = true;
    }

    private void lnkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        // IIf appends "DDxHub" to the page name when GlobModl.DDxHub is true, giving
        // "orderDDxHub.htm", and otherwise gives "order.htm".
        System.Diagnostics.Process.Start("http://jalbenix.example/MTADoc/order" + Microsoft.VisualBasic.Interaction.IIf(GlobModl.DDxHub, "DDxHub", "") + ".htm");
        // Close runs only if Process.Start returned without throwing.
        Close();
      }
      catch (System.Exception ex)
      {
        // Any exception ends up here, whatever its cause, and only this fixed message is shown.
        System.Windows.Forms.MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
      }
    }

    private void LinkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        // This follows the same launch-then-close pattern as the order link.
        System.Diagnostics.Process.Start("http://www.JalbeNix.example");
        Close();
      }
      catch (System.Exception ex)
      {
        System.Windows.Forms.MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
      }
    }

    private void LinkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        System.Diagnostics.Process.Start("http://www.JalbeNix.example/support.php");
        Close();
      }
      catch (System.Exception ex)
      {
        System.Windows.Forms.MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
      }
    }

    private void Button1_Click(object sender, System.EventArgs e)
    {
      Close();
    }
  }
}
