/*
 * Pairs a display string with an arbitrary object, so a list can show text while holding a
 * separate value.
 */
namespace MTA
{
    public class ComboboxItem
    {

        private string m_Text;
        private object m_Value;

        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }

        public object Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Returns Text as the item's string form, so an item whose Text is unset gives null.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }

    }
}
