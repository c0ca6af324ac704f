using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace CYRODOR.DataGridViewColumns
{
    /// <summary>
    /// Hands an event of a cell's editing control on to the column's public method of the given
    /// name ("box_" plus the event name), which raises the column's own event.
    /// </summary>
    public class BoxEventRelay
    {
        private readonly object column;
        private readonly string methodName;

        public BoxEventRelay(object column, string methodName)
        {
            this.column = column;
            this.methodName = methodName;
        }

        public void Relay(object sender, EventArgs e)
        {
            // The grid reuses one editing control for all its columns of a kind, so the event goes
            // to the column of the cell being edited, not only to the first column edited.
            object target = (sender as IDataGridViewEditingControl)?.EditingControlDataGridView?.CurrentCell?.OwningColumn;
            if (target == null || target.GetType() != column.GetType())
                target = column;
            target.GetType().GetMethod(methodName).Invoke(target, new object[] { sender, e });
        }

        /// <summary>
        /// What the Calculator, Fraction, Memo and Numeric cells do on each edit, for the cells
        /// written after them: copies the column's box settings onto the editing control and, on
        /// the editor's first use, relays each of its events that a handler on the grid's form
        /// takes with a third parameter of the column's event kind (eventsType).
        /// </summary>
        internal static void Attach(DataGridView grid, object column, Control box, Control ctl, ref bool eventsAssigned, string eventsType)
        {
            foreach (PropertyInfo P in box.GetType().GetProperties())
            {
                try
                {
                    if (P.CanWrite & P.Name != "Parent" & P.Name != "WindowTarget" & P.GetIndexParameters().Length == 0)
                    {
                        P.SetValue(ctl, P.GetValue(box, null), null);
                    }
                }
                catch (Exception)
                {
                }
            }
            if (eventsAssigned)
            {
                return;
            }
            eventsAssigned = true;
            string Events = string.Empty;
            if (grid.FindForm() is Form F)
            {
                foreach (MethodInfo M in F.GetType().GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    ParameterInfo[] MPInfo = M.GetParameters();
                    if (MPInfo.Length == 3 && MPInfo[2].ParameterType.Name == eventsType)
                    {
                        Events = Events + MPInfo[2].Name + ", ";
                    }
                }
            }
            foreach (EventInfo E in box.GetType().GetEvents())
            {
                try
                {
                    if (column.GetType().GetMethod("box_" + E.Name) != null & Strings.InStr(Events, E.Name, CompareMethod.Binary) > 0)
                    {
                        E.AddEventHandler(ctl, new EventHandler(new BoxEventRelay(column, "box_" + E.Name).Relay));
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
