/*
 * Provides a fixed-size dialog that turns an order number into a registration ID and drafts an
 * email carrying both. The constructor subscribes Load, and each control property's setter hooks
 * that control's event handler when InitializeComponent assigns the control. On load, the shared
 * GlobModl.LicRegIDPassword fills the password box, and every edit to that box writes the text
 * back, so Encrypt derives its key from the password currently shown. Generating an ID fills
 * txbxID. Its TextChanged handler, shared with txbxUser, rebuilds EmailBody and the preview, and
 * the send button passes EmailBody to the default mail handler as a mailto link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace MTA
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class frmRegID : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where other managed objects must not be
            // touched, so components are released only on an explicit Dispose call.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        [DebuggerNonUserCode()]
        public frmRegID()
        {
            // Load is the only event subscribed directly here; the controls' handlers are attached
            // by their property setters as InitializeComponent assigns each control.
            Load += new EventHandler(frmRegID_Load);
            __ENCAddToList(this);
            InitializeComponent();
        }

        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegID));
            Label1 = new System.Windows.Forms.Label();
            txbxUser = new System.Windows.Forms.TextBox();
            txbxID = new System.Windows.Forms.TextBox();
            Label2 = new System.Windows.Forms.Label();
            Button1 = new System.Windows.Forms.Button();
            btnEdit = new System.Windows.Forms.Button();
            btnSend = new System.Windows.Forms.Button();
            RichTextBox1 = new System.Windows.Forms.RichTextBox();
            txbxRegIDPassword = new System.Windows.Forms.TextBox();
            Label3 = new System.Windows.Forms.Label();
            Button2 = new System.Windows.Forms.Button();
            Label4 = new System.Windows.Forms.Label();
            SuspendLayout();

            // Label1
            // 
            Label1.Location = new System.Drawing.Point(10, 40);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(63, 30);
            Label1.TabIndex = 0;
            Label1.Text = "Order Number:";

            // txbxUser
            // 
            txbxUser.Location = new System.Drawing.Point(72, 46);
            txbxUser.Name = "txbxUser";
            txbxUser.Size = new System.Drawing.Size(200, 20);
            txbxUser.TabIndex = 1;

            // txbxID
            // 
            txbxID.Location = new System.Drawing.Point(72, 72);
            txbxID.Name = "txbxID";
            txbxID.ReadOnly = true;
            txbxID.Size = new System.Drawing.Size(200, 20);
            txbxID.TabIndex = 3;

            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(10, 75);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(44, 13);
            Label2.TabIndex = 2;
            Label2.Text = "Reg ID:";

            // Button1
            // 
            Button1.Location = new System.Drawing.Point(77, 97);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(136, 23);
            Button1.TabIndex = 4;
            Button1.Text = "Generate Registration ID";
            Button1.UseVisualStyleBackColor = true;

            // btnEdit
            // 
            btnEdit.Location = new System.Drawing.Point(13, 129);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(108, 23);
            btnEdit.TabIndex = 5;
            btnEdit.Text = "Edit Email Message";
            btnEdit.UseVisualStyleBackColor = true;

            // btnSend
            // 
            btnSend.Location = new System.Drawing.Point(148, 129);
            btnSend.Name = "btnSend";
            btnSend.Size = new System.Drawing.Size(124, 23);
            btnSend.TabIndex = 6;
            btnSend.Text = "Send Email Message";
            btnSend.UseVisualStyleBackColor = true;

            // RichTextBox1
            // 
            RichTextBox1.Location = new System.Drawing.Point(0, 165);
            RichTextBox1.Name = "RichTextBox1";
            RichTextBox1.Size = new System.Drawing.Size(284, 177);
            RichTextBox1.TabIndex = 7;
            RichTextBox1.Text = "";

            // txbxRegIDPassword
            // 
            txbxRegIDPassword.Location = new System.Drawing.Point(72, 20);
            txbxRegIDPassword.Name = "txbxRegIDPassword";
            txbxRegIDPassword.Size = new System.Drawing.Size(161, 20);
            txbxRegIDPassword.TabIndex = 9;

            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(10, 5);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(249, 13);
            Label3.TabIndex = 8;
            Label3.Text = "Password for Registration ID number cryptographic ";

            // Button2
            // 
            Button2.Image = (System.Drawing.Image)resources.GetObject("Button2.Image");
            Button2.Location = new System.Drawing.Point(247, 17);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(25, 25);
            Button2.TabIndex = 10;
            Button2.UseVisualStyleBackColor = true;

            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(10, 23);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(59, 13);
            Label4.TabIndex = 11;
            Label4.Text = "encryption:";

            // frmRegID
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 344);
            Controls.Add(Label4);
            Controls.Add(Button2);
            Controls.Add(txbxRegIDPassword);
            Controls.Add(Label3);
            Controls.Add(RichTextBox1);
            Controls.Add(btnSend);
            Controls.Add(btnEdit);
            Controls.Add(Button1);
            Controls.Add(txbxID);
            Controls.Add(Label2);
            Controls.Add(txbxUser);
            Controls.Add(Label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmRegID";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Generate Registration ID";
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            // Synchronized makes each of these setters lock on the form instance, so concurrent
            // assignments to any control property run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }

        private System.Windows.Forms.TextBox _txbxUser;

        internal virtual System.Windows.Forms.TextBox txbxUser
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txbxUser;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // txbxUser and txbxID share this handler, so a change to either box rebuilds the
                // email text.
                EventHandler value_TextChanged = txbxUserID_TextChanged;
                // Unhooking from the previous box first makes reassigning the property move the
                // subscription, instead of leaving the old box still raising the handler.
                if (_txbxUser != null)
                {
                    _txbxUser.TextChanged -= value_TextChanged;
                }

                _txbxUser = value;
                if (_txbxUser != null)
                {
                    _txbxUser.TextChanged += value_TextChanged;
                }
            }
        }

        private System.Windows.Forms.TextBox _txbxID;

        internal virtual System.Windows.Forms.TextBox txbxID
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txbxID;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value_TextChanged = txbxUserID_TextChanged;
                if (_txbxID != null)
                {
                    _txbxID.TextChanged -= value_TextChanged;
                }

                _txbxID = value;
                if (_txbxID != null)
                {
                    _txbxID.TextChanged += value_TextChanged;
                }
            }
        }

        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }

        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // The Click handler is taken from the old button before the field changes, so only
                // the current Button1 triggers ID generation.
                EventHandler value_Click = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= value_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += value_Click;
                }
            }
        }

        private System.Windows.Forms.Button _btnEdit;

        internal virtual System.Windows.Forms.Button btnEdit
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btnEdit;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value_Click = btnEdit_Click;
                if (_btnEdit != null)
                {
                    _btnEdit.Click -= value_Click;
                }

                _btnEdit = value;
                if (_btnEdit != null)
                {
                    _btnEdit.Click += value_Click;
                }
            }
        }

        private System.Windows.Forms.Button _btnSend;

        internal virtual System.Windows.Forms.Button btnSend
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btnSend;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value_Click = btnSend_Click;
                if (_btnSend != null)
                {
                    _btnSend.Click -= value_Click;
                }

                _btnSend = value;
                if (_btnSend != null)
                {
                    _btnSend.Click += value_Click;
                }
            }
        }

        private System.Windows.Forms.RichTextBox _RichTextBox1;

        internal virtual System.Windows.Forms.RichTextBox RichTextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RichTextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _RichTextBox1 = value;
            }
        }

        private System.Windows.Forms.TextBox _txbxRegIDPassword;

        internal virtual System.Windows.Forms.TextBox txbxRegIDPassword
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txbxRegIDPassword;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // Binding this box's TextChanged is what keeps GlobModl.LicRegIDPassword in step
                // with the visible password.
                EventHandler value_TextChanged = txbxRegIDPassword_TextChanged;
                if (_txbxRegIDPassword != null)
                {
                    _txbxRegIDPassword.TextChanged -= value_TextChanged;
                }

                _txbxRegIDPassword = value;
                if (_txbxRegIDPassword != null)
                {
                    _txbxRegIDPassword.TextChanged += value_TextChanged;
                }
            }
        }

        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }

        private System.Windows.Forms.Button _Button2;

        internal virtual System.Windows.Forms.Button Button2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // Button2 only shows the help text about keeping the password fixed.
                EventHandler value_Click = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= value_Click;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += value_Click;
                }
            }
        }

        private System.Windows.Forms.Label _Label4;

        internal virtual System.Windows.Forms.Label Label4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label4 = value;
            }
        }
        #region User code

        /// <summary>
        /// Holds the plain email text last built by txbxUserID_TextChanged. btnSend_Click sends
        /// this string rather than RichTextBox1's contents, so edits typed into the preview are not
        /// part of the mailto body.
        /// </summary>
        private string EmailBody;

            /// <summary>
            /// Weak references to each constructed frmRegID, shared by all instances and guarded by
            /// locking on the list itself.
            /// </summary>
            static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();

            [DebuggerNonUserCode()]
            private static void __ENCAddToList(object value)
            {
                System.Collections.Generic.List<System.WeakReference> obj = __ENCList;
                lock (obj)
                {
                    // Compaction runs only when the list is full. For example, with Count and
                    // Capacity both 4 and two references alive, the two live entries slide to
                    // indexes 0 and 1. The tail is removed and Capacity drops to 2, and the
                    // following Add grows the list again.
                    if (__ENCList.Count == __ENCList.Capacity)
                    {
                        int index = 0;
                        int num = __ENCList.Count - 1;
                        for (int index2 = 0; index2 <= num; index2++)
                        {
                            System.WeakReference wr = __ENCList[index2];
                            if (wr.IsAlive)
                            {
                                // Skipping the self-copy matters only until the first dead entry
                                // is found; after that, live entries shift down to close the gap.
                                if (index2 != index)
                                {
                                    __ENCList[index] = __ENCList[index2];
                                }

                                index = (index + 1);
                            }
                        }

                        __ENCList.RemoveRange(index, __ENCList.Count - index);
                        // Shrinking Capacity to Count means the next call to this method finds the
                        // list full again and rescans it.
                        __ENCList.Capacity = __ENCList.Count;
                    }

                    __ENCList.Add(new System.WeakReference(value));
                }
            }

            private void Button1_Click(object sender, EventArgs e)
            {
                // When GlobModl.bConsoleApp is set, no ID is generated and only a notice is shown.
                if (GlobModl.bConsoleApp)
                {
                    MessageBox.Show("The function is not provided for evaluation", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (string.Compare(Strings.Trim(txbxUser.Text), string.Empty, false) == 0)
                {
                    MessageBox.Show("Please insert Order Number!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (Strings.Trim(txbxUser.Text).Length < 3)
                {
                    MessageBox.Show("Please insert a real Order Number!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    txbxID.Text = Encrypt(txbxUser.Text);
                }
            }

            /// <summary>
            /// Derives a Triple DES key and IV from the shared password, salted with the second
            /// character of the input. It encrypts the reversed last eight characters and returns
            /// Base64. If the inner try fails, the result stays at its default null; a failure
            /// before it, such as during key derivation, returns an empty string.
            /// </summary>
            public string Encrypt(string Text)
            {
                string encryptRet = default;
                try
                {
                    // Mid is 1-based, so for "ABC12345678" the salt is the UTF-16 bytes of "B",
                    // two bytes. Inputs sharing the same second character share the same salt.
                    byte[] key = Encoding.Unicode.GetBytes(Strings.Mid(Text, 2, 1));
                    // For an 11-character input, Mid starts at position 4 and keeps "12345678",
                    // the last eight characters. Inputs of seven characters or fewer are used
                    // whole.
                    if (Text.Length > 7)
                        Text = Strings.Mid(Text, Strings.Len(Text) - 7);
                    // Reversing "12345678" gives "87654321", which is 16 bytes in UTF-16.
                    byte[] clearText = Encoding.Unicode.GetBytes(Strings.StrReverse(Text));

                    var pdb = new System.Security.Cryptography.PasswordDeriveBytes(GlobModl.LicRegIDPassword, key);
                    var ms = new System.IO.MemoryStream();
                    var alg = System.Security.Cryptography.TripleDES.Create();
                    // The two GetBytes calls read consecutive output from the same derivation, so
                    // swapping their order would change both the key and the IV. A 16-byte key
                    // selects two-key Triple DES.
                    alg.Key = pdb.GetBytes(16);
                    alg.IV = pdb.GetBytes(8);
                    var cs = new System.Security.Cryptography.CryptoStream(ms, alg.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
                    try
                    {
                        // Under the default CBC mode with PKCS7 padding, 16 plaintext bytes gain a
                        // full 8-byte padding block. That makes 24 ciphertext bytes and a
                        // 32-character Base64 ID.
                        cs.Write(clearText, 0, clearText.Length);
                        // Closing flushes the final padded block into ms. Reading ms.ToArray
                        // before this would miss it.
                        cs.Close();
                        byte[] encryptedData = ms.ToArray();
                        ms.Close();
                        encryptRet = System.Convert.ToBase64String(encryptedData);
                    }
                    catch (Exception ex)
                    {
                    }
                    finally
                    {
                        try
                        {
                            // These calls release both streams when Write or ToArray throws before
                            // the Close calls above are reached.
                            cs.Close();
                            ms.Close();
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    encryptRet = string.Empty;
                }

                return encryptRet;
            }
            private void btnEdit_Click(object sender, EventArgs e)
            {
                // Sets the form's outer height to 370 and puts the cursor in the preview for
                // editing.
                Height = 370;
                RichTextBox1.Select();
            }

            private void txbxUserID_TextChanged(object sender, EventArgs e)
            {
                // For order "A123" and a title T, the body reads "T Order Information", a greeting
                // and thanks for T, then the order number and registration ID, each under its own
                // heading. While txbxID is empty, the ID line is blank.
                EmailBody = GlobModl.LicenseTitle + " Order Information\r\n\r\nHello,\r\n\r\nThank you for your purchase of:\r\n" + GlobModl.LicenseTitle + "\r\n\r\nYour Order Number:\r\n" + txbxUser.Text + "\r\n\r\nYour registration ID:\r\n" + txbxID.Text + "\r\n";
                RichTextBox1.Text = EmailBody;
            }

            private void btnSend_Click(object sender, EventArgs e)
            {
                try
                {
                    // Only CRLF pairs are turned into %0A; the subject and all other body
                    // characters go into the URI unchanged. Process.Start hands the mailto string
                    // to the system's registered handler.
                    System.Diagnostics.Process.Start("mailto:?subject=" + GlobModl.LicenseTitle + " Order Information&body=" + Strings.Replace(EmailBody, "\r\n", "%0A", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
                }
                catch (Exception ex)
                {
                    // Any exception raised by Process.Start shows this same message.
                    MessageBox.Show("Internet connection problem!", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            private void frmRegID_Load(object sender, EventArgs e)
            {
                // Setting Text raises txbxRegIDPassword_TextChanged, which writes the same value
                // back to GlobModl.LicRegIDPassword.
                txbxRegIDPassword.Text = GlobModl.LicRegIDPassword;
            }

            private void txbxRegIDPassword_TextChanged(object sender, EventArgs e)
            {
                // Each keystroke replaces the shared password at once, so the next Encrypt call
                // uses it. Clearing the box leaves an empty password.
                GlobModl.LicRegIDPassword = txbxRegIDPassword.Text;
            }

            private void Button2_Click(object sender, EventArgs e)
            {
    // Because Encrypt derives its key from this password, changing the password changes the ID
    // produced for the same order number.
    MessageBox.Show("Please insert some password that will be kept. It is important to do NOT change the 'Password for Registration ID number cryptographic encryption' for your application. The password gives you ability to generate unique Registration ID. Other Licenser users will not be able to create right Registration ID for your application without the Password. You are licensing your application with some password and put it on the web for download. If you change the password you will not be able to generate correct Reg ID since your application is distributed with the first one.", GlobModl.shortAppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            #endregion User code
        }
}
