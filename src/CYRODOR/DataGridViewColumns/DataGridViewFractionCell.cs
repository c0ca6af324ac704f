/*
 * Paints a cell from its value's string form and, when editing starts, prepares the grid's editing
 * control from the owning column's box. InitializeEditingControl copies the box's writable
 * properties onto the control by reflection and sets its text from the cell value or the control's
 * DefaultValue. It then collects FractionEvents parameter names from the containing form's
 * three-parameter methods. Once per control, it relays each matching box event to the column's
 * box_ method through BoxEventRelay. Each reflective step sits in its own try block, so a failing
 * property or event skips only itself.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Windows.Forms;
using MTA.DataGridViewColumns;
using System.Reflection;
using Microsoft.VisualBasic;
namespace CYRODOR.DataGridViewColumns
{
    public class DataGridViewFractionCell : DataGridViewBoxCell
    {
        public DataGridViewFractionCell() : base()
        {
        }
        protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, System.Windows.Forms.DataGridViewElementStates cellState, object value, object formattedValue, string errorText, System.Windows.Forms.DataGridViewCellStyle cellStyle, System.Windows.Forms.DataGridViewAdvancedBorderStyle advancedBorderStyle, System.Windows.Forms.DataGridViewPaintParts paintParts)
        {
            try
            {
                // A null value throws here, and the catch paints with the grid-supplied
                // formattedValue instead.
                var str = value.ToString();
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, str, errorText, cellStyle, advancedBorderStyle, paintParts);
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                ProjectData.ClearProjectError();
            }
        }
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The cast relies on EditType below, which makes the grid create a
            // DataGridViewFractionEditingControl.
            var editingControl = (DataGridViewFractionEditingControl)DataGridView.EditingControl;
            var column = new DataGridViewFractionColumn();
            column = (DataGridViewFractionColumn)OwningColumn;
            PropertyInfo[] props = column.box.GetType().GetProperties();
            foreach (var prop in props)
            {
                try
                {
                    // Parent is skipped because setting it would move the editing control into the
                    // box's own container.
                    if (prop.CanWrite & !prop.Name.Equals("Parent") & !prop.Name.Equals("WindowTarget"))
                    {
                        if (prop.GetIndexParameters().Length == 0)
                        {
                            // Each value is read from the box and written to the same-named
                            // property on the editing control; one that throws is skipped by the
                            // catch while the loop goes on.
                            prop.SetValue(editingControl, prop.GetValue(column.box, null), null);
                        }
                        else
                        {
                            var length = prop.GetIndexParameters().Length; 
                            var lastIndexes = new object();
                            for (var i = 0;i <= length - 1;i++)
                            {    
                                object argobj = prop.GetIndexParameters().GetValue(0);
                                var args = new[] { argobj, 0 };
                                NewLateBinding.LateCall(lastIndexes, null, "SetValue", args, null, null, null, true);
                            }
                            prop.SetValue(editingControl, prop.GetValue(column.box, (object[])lastIndexes), null);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
            // BorderStyle is assigned directly, so it matches the box even if its reflective copy
            // threw.
            editingControl.BorderStyle = column.box.BorderStyle;
            try
            {
                // A null cell value throws on ToString and falls to the catch, which picks the
                // same default as an empty value.
                if (this.GetValue(rowIndex).ToString().Equals(string.Empty))
                {
                    // CompareString treats null as an empty string, so a null or an empty
                    // DefaultValue both give empty text.
                    if (Operators.CompareString(editingControl.DefaultValue, null, false) == 0)
                    {
                        editingControl.Text = string.Empty;
                    }
                    else
                    {
                        editingControl.Text = editingControl.DefaultValue;
                    }
                }
                else
                {
                    editingControl.Text = Conversions.ToString(this.GetValue(rowIndex));
                }
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (Operators.CompareString(editingControl.DefaultValue, null, false) == 0)
                {
                    editingControl.Text = string.Empty;
                }
                else
                {
                    editingControl.Text = editingControl.DefaultValue;
                }

                ProjectData.ClearProjectError();
            }

            string assignString = string.Empty;
            try
            {
                // The grid's containing Form is searched; without one the list stays empty, and
                // no events are forwarded.
                var frmd = DataGridView.FindForm();
                MethodInfo[] methods = frmd.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                foreach (var method in methods)
                {
                    var args = method.GetParameters();
                    // Methods of any visibility are scanned, but only those with exactly three
                    // parameters whose third parameter's type is named FractionEvents contribute.
                    if (args.Length == 3)
                    {
                        try
                        {
                            if (Operators.CompareString(args[2].ParameterType.Name, "FractionEvents", false) == 0)
                            {
                                // For example, Handler(object, EventArgs, FractionEvents Leave)
                                // appends "Leave, " to the list.
                                assignString = assignString + args[2].Name + ", ";
                            }
                        }
                        catch (System.Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            // The flag keeps a control instance that is initialized again for another cell from
            // getting a second set of handlers.
            if (!editingControl.EventsAssigned)
            {
                editingControl.EventsAssigned = true;
                EventInfo[] events = column.box.GetType().GetEvents();
                foreach (var @event in events)
                {
                    try
                    {
                        var m = column.GetType().GetMethod("box_" + @event.Name);
                        // The name test is a substring search: with assignString "MouseLeave, ",
                        // the event Leave also matches.
                        if (!ReferenceEquals(m, null) & Strings.InStr(assignString, @event.Name, Microsoft.VisualBasic.CompareMethod.Binary) > 0)
                        {
                            var d = new BoxEventRelay(column, "box_" + @event.Name);
                            // Events whose delegate type is not EventHandler fail to attach and
                            // are skipped by the catch.
                            @event.AddEventHandler(editingControl, new System.EventHandler(d.Relay));
                        }
                    }
                    catch (System.Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }
            }
        }
        public override System.Type EditType
        {
            get => typeof(DataGridViewFractionEditingControl);
        }
        /// <summary>
        /// Cell values are edited and stored as strings.
        /// </summary>
        public override System.Type ValueType
        {
            get => typeof(string);
        }
    }
}
