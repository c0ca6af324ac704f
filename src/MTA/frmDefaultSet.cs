using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    // The default settings of the test forms (the Defaults button of frmTest): the options that
    // frmTest and frmFastTest read when they open a test, kept in GlobModl and saved under the
    // same "MTA\Options" keys that frmMain.CloseApp writes.
    public partial class frmDefaultSet : Form
    {
        private readonly string[] keys = { "UnitsTypeConventional", "PositiveNegative", "SymptomsUse", "ProceduresCopy", "FastTestEditForm" };
        private readonly CheckBox[] boxes = new CheckBox[5];
        internal Button btnOk, btnCancel;

        public frmDefaultSet()
        {
            string[] captions = { "Conventional units (not SI)", "Positive/Negative as a check box", "Use symptoms", "Copy the first test's values into a new test", "Quick test form" };
            bool[] values = { GlobModl.UnitsTypeConventional, GlobModl.PositiveNegative, GlobModl.SymptomsUse, GlobModl.ProceduresCopy, GlobModl.FastTestEditForm };
            Text = "Default Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 200);
            for (int i = 0; i <= 4; i++)
            {
                boxes[i] = new CheckBox { Name = "chb" + keys[i], Text = captions[i], Checked = values[i], Location = new Point(15, 12 + i * 28), AutoSize = true };
                Controls.Add(boxes[i]);
            }
            btnOk = new Button { Name = "btnOk", Text = "Ok", Location = new Point(150, 162), DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(235, 162), DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        // The options take effect for the next test form opened, and are saved at once so that a
        // crash does not lose them.
        private void btnOk_Click(object sender, EventArgs e)
        {
            GlobModl.UnitsTypeConventional = boxes[0].Checked;
            GlobModl.PositiveNegative = boxes[1].Checked;
            GlobModl.SymptomsUse = boxes[2].Checked;
            GlobModl.ProceduresCopy = boxes[3].Checked;
            GlobModl.FastTestEditForm = boxes[4].Checked;
            for (int i = 0; i <= 4; i++)
                Interaction.SaveSetting("MTA", "Options", keys[i], Conversions.ToString(Interaction.IIf(boxes[i].Checked, "1", "0")));
            Close();
        }
    }
}
