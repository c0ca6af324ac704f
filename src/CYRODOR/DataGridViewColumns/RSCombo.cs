/*
 * A ComboBox that stores each key message's WParam in PreProcessKey, returns false without the
 * base key processing, and discards key-up messages so the default window procedure never receives
 * them.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;
namespace CYRODOR.DataGridViewColumns
{
    public class RSCombo : System.Windows.Forms.ComboBox
    {
        private const int WM_KEYUP = 0x101;
        public int PreProcessKey;
        public RSCombo()
        {
            PreProcessKey = 0;
        }
        protected override bool ProcessKeyMessage(ref System.Windows.Forms.Message m)
        {
            bool obj = false;
            PreProcessKey = m.WParam.ToInt32();
            return obj;
        }
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg != WM_KEYUP)
            {
                base.WndProc(ref m);
            }
        }
    }
}
