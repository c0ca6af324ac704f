using System.Drawing;
using System.Windows.Forms;

namespace MTA
{
    // A flat button with its picture on one side and a tool tip of its own.
    public class XPButton : Button
    {
        public enum ImageAligns
        {
            Left
        }

        private ImageAligns m_ImageAlign = ImageAligns.Left;
        private string m_ButtonTipText = "";
        private readonly ToolTip tip = new ToolTip();

        // The picture stands before the text, on the side the value names.
        public new ImageAligns ImageAlign
        {
            get { return m_ImageAlign; }
            set
            {
                m_ImageAlign = value;
                base.ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }

        public string ButtonTipText
        {
            get { return m_ButtonTipText; }
            set
            {
                m_ButtonTipText = value ?? "";
                tip.SetToolTip(this, m_ButtonTipText);
            }
        }
    }
}
