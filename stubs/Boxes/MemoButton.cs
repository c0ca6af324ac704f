// Stand-in for the vendor's MemoButton control (outside code, no namespace in the callers),
// written for the DataGridView Memo column: a button that shows the start of its text and,
// when clicked, opens a window where the whole text is edited.
using System;
using System.Windows.Forms;

public class MemoButton : Button
{
    public MemoButton()
    {
        TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        AutoEllipsis = true;
    }

    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        using (var memo = new Form { Text = "Memo", Width = 360, Height = 260, StartPosition = FormStartPosition.CenterParent })
        {
            var box = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Text = Text, AcceptsReturn = true };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            memo.Controls.Add(box);
            memo.Controls.Add(ok);
            memo.AcceptButton = null;
            if (memo.ShowDialog(FindForm()) == DialogResult.OK)
            {
                Text = box.Text;
            }
        }
    }
}
