/*
 * A DataGridView cell that holds doubles and shows them with its column's currency symbol, decimal
 * separator and zero-padded decimal places, while editing happens in a numeric editing control.
 * Paint builds the display text from the raw value and hands it to the base painter, or paints the
 * given formatted value if any step throws. InitializeEditingControl copies the column's template
 * box onto the editing control by reflection and sets the control's text from the cell value or
 * its default. On first use it also wires box events to the column's box_ handlers, limited to
 * events named by parameters of the hosting form's methods. Both methods cast OwningColumn to
 * DataGridViewNumericColumn.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;

namespace MTA
{
    namespace DataGridViewColumns
    {
        public class DataGridViewNumericCell : DataGridViewBoxCell
        {
            /// <summary>
            /// Captured once from the current culture at construction; Paint swaps it for the box's
            /// DelimiterChar when the two differ.
            /// </summary>
            private string DecimalSeparator;
        
            public DataGridViewNumericCell()
                : base()
            {
                DecimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            }
            
            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue,
                string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                try
                {
                    // A null value throws here, and the outer catch then paints the formattedValue
                    // passed in.
                    var theString = value.ToString();

                    if (!(Operators.CompareString(theString, string.Empty, false) == 0))
                    {
                        DataGridViewNumericColumn theColumn = new DataGridViewNumericColumn();
                        // A cell outside a DataGridViewNumericColumn throws InvalidCastException
                        // here, and the outer catch takes over.
                        theColumn = (DataGridViewNumericColumn)OwningColumn;
                        if (!(Operators.CompareString(theColumn.CurrencySymbol, string.Empty, false) == 0))
                        {
                            // The symbol and a space go in front, so "12.5" with "$" becomes "$
                            // 12.5".
                            theString = theColumn.CurrencySymbol + " " + theString;
                        }

                        if (!(Operators.CompareString(theColumn.box.DelimiterChar, DecimalSeparator, false) == 0))
                        {
                            // Start 1 and count -1 replace every occurrence with a binary compare,
                            // so with culture "." and box "," the text "$ 12.5" becomes "$ 12,5".
                            theString = Strings.Replace(theString, DecimalSeparator, theColumn.box.DelimiterChar, 1, -1, CompareMethod.Binary);
                        }

                        try
                        {
                            if (theColumn.box.DecimalLength > 0)
                            {
                                // InStr is 1-based and returns 0 when the delimiter is absent,
                                // which routes to the else branch.
                                int position = Strings.InStr(theString, theColumn.box.DelimiterChar, CompareMethod.Binary);
                                if (position > 0)
                                {
                                    // Length minus position counts the characters after the first
                                    // delimiter: "12,5" has length 4 and position 3, so 1. With
                                    // DecimalLength 2, one zero is added to give "12,50". Longer
                                    // decimal parts are left as they are.
                                    if (checked(theString.Length - position) < theColumn.box.DecimalLength)
                                    {
                                        theString = theString + new string('0', checked(theColumn.box.DecimalLength - (theString.Length - position)));
                                    }
                                }
                                else
                                {
                                    // With no separator in the text, one is added along with
                                    // DecimalLength zeros. "12" with "," and 2 becomes "12,00".
                                    theString = theString + theColumn.box.DelimiterChar + new string('0', theColumn.box.DecimalLength);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure while padding is swallowed, so the text built so far is
                            // still painted.
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                    }

                    // The raw value is passed through unchanged and the built string is used as
                    // the formatted value; an empty value reaches here as an empty string.
                    base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, RuntimeHelpers.GetObjectValue(value), theString, errorText, cellStyle, advancedBorderStyle, paintParts);
                }
                catch (Exception ex3)
                {
                    ProjectData.SetProjectError(ex3);
                    base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, RuntimeHelpers.GetObjectValue(value), RuntimeHelpers.GetObjectValue(formattedValue), errorText, cellStyle, advancedBorderStyle, paintParts);
                    ProjectData.ClearProjectError();
                }
            }
            
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, RuntimeHelpers.GetObjectValue(initialFormattedValue), dataGridViewCellStyle);
                // This cast relies on EditType naming DataGridViewNumericEditingControl.
                var theEditingControl = (DataGridViewNumericEditingControl)DataGridView.EditingControl;
                var theColumn = new DataGridViewNumericColumn();
                theColumn = (DataGridViewNumericColumn)OwningColumn;
                // Every public property of the template box that is writable and not Parent or
                // WindowTarget is copied to the editing control. A failure on one property is
                // swallowed so the rest are still copied.
                foreach (PropertyInfo theProperty in theColumn.box.GetType().GetProperties())
                {
                    try
                    {
                        if (theProperty.CanWrite & !(Operators.CompareString(theProperty.Name, "Parent", false) == 0) & !(Operators.CompareString(theProperty.Name, "WindowTarget", false) == 0))
                        {
                            if (theProperty.GetIndexParameters().Length == 0)
                            {
                                theProperty.SetValue(theEditingControl, RuntimeHelpers.GetObjectValue(theProperty.GetValue(theColumn.box, null)), null);
                            }
                            else
                            {
                                var theParam = theProperty.GetIndexParameters();
                                var theParamters = RuntimeHelpers.GetObjectValue(new object());
                                var loopTo = checked(theParam.Length - 1);
                                for (int ctr = 0; ctr <= loopTo; ctr++)
                                    NewLateBinding.LateCall(theParamters, null, "SetValue", new object[] {
                    RuntimeHelpers.GetObjectValue(theParam.GetValue(0)),
                    0
                }, null, null, null, true);
                                theProperty.SetValue(theEditingControl, RuntimeHelpers.GetObjectValue(theProperty.GetValue(theColumn.box, (object[])theParamters)), null);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }

                // The column's symbol is used only when the box has none of its own, so a symbol
                // set on the box wins.
                if (!(Operators.CompareString(theColumn.CurrencySymbol, string.Empty, false) == 0) & Operators.CompareString(theColumn.box.CurrencySymbol, string.Empty, false) == 0)
                {
                    theEditingControl.CurrencySymbol = theColumn.CurrencySymbol;
                }

                // BorderStyle is copied again after the reflection loop, so the box's style
                // applies even if that property failed above.
                theEditingControl.BorderStyle = theColumn.box.BorderStyle;
                var parameterNames = string.Empty;
                try
                {
                    // For an empty cell the text is empty when DefaultValue is 0, otherwise the
                    // default; a DefaultValue of 5 gives "5". A null cell value throws on
                    // ToString, and the catch applies the same rule.
                    if (Operators.CompareString(GetValue(rowIndex).ToString(), string.Empty, false) == 0)
                    {
                        if (theEditingControl.DefaultValue == 0d)
                        {
                            theEditingControl.Text = string.Empty;
                        }
                        else
                        {
                            theEditingControl.Text = Conversions.ToString(theEditingControl.DefaultValue);
                        }
                    }
                    else
                    {
                        theEditingControl.Text = Conversions.ToString(Conversions.ToDouble(GetValue(rowIndex)));
                    }
                }
                catch (Exception ex3)
                {
                    ProjectData.SetProjectError(ex3);
                    if (theEditingControl.DefaultValue == 0d)
                    {
                        theEditingControl.Text = string.Empty;
                    }
                    else
                    {
                        theEditingControl.Text = Conversions.ToString(theEditingControl.DefaultValue);
                    }
                    ProjectData.ClearProjectError();
                }

                parameterNames = string.Empty;
                try
                {
                    // Only methods on the hosting form whose third parameter has a type named
                    // NumericEvents count. Their parameter names are joined with ", ", and that
                    // list decides which box events get relayed below. If the grid is on no Form,
                    // the list stays empty and no events are wired.
                    var theForm = DataGridView.FindForm();
                    // Instance and static methods, public and non-public, are all scanned, but
                    // only three-parameter methods are checked.
                    var theMethods = theForm.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                    foreach (var theMethod in theMethods)
                    {
                        var theParameters = theMethod.GetParameters();
                        if (theParameters.Length == 3)
                        {
                            try
                            {
                                if (Operators.CompareString(theParameters[2].ParameterType.Name, "NumericEvents", false) == 0)
                                {
                                    // A method whose third parameter is named ValueChanged and
                                    // typed NumericEvents adds "ValueChanged, " to the list.
                                    parameterNames = parameterNames + theParameters[2].Name + ", ";
                                }
                            }
                            catch (Exception ex5)
                            {
                                ProjectData.SetProjectError(ex5);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
                catch (Exception ex7)
                {
                    ProjectData.SetProjectError(ex7);
                    ProjectData.ClearProjectError();
                }

                // The flag lets wiring happen once per editing control instance; the grid can
                // reuse one control across edits, and without the flag the handlers would be added
                // again on each edit.
                if (!theEditingControl.EventsAssigned)
                {
                    theEditingControl.EventsAssigned = true;
                    var theEvents = theColumn.box.GetType().GetEvents();
                    foreach (var theEvent in theEvents)
                    {
                        try
                        {
                            // GetMethod looks up a public method on the column named "box_" plus
                            // the event name; if there is none, the event is skipped.
                            var theSub = theColumn.GetType().GetMethod("box_" + theEvent.Name);
                            // The check is a substring match on the joined list, so an event name
                            // that appears inside a longer listed name also passes.
                            if (!(theSub == null) & Strings.InStr(parameterNames, theEvent.Name, CompareMethod.Binary) > 0)
                            {
                                var Handler = new BoxEventRelay(theColumn, "box_" + theEvent.Name);
                                // The relay is attached as a plain EventHandler; an event with a
                                // different delegate type makes AddEventHandler throw, and the
                                // catch skips that event.
                                theEvent.AddEventHandler(theEditingControl, new EventHandler(Handler.Relay));
                            }
                        }
                        catch (Exception ex9)
                        {
                            ProjectData.SetProjectError(ex9);
                            ProjectData.ClearProjectError();
                        }
                    }
                }
            }
            
            /// <summary>
            /// The grid creates an instance of this type when editing starts, which the cast in
            /// InitializeEditingControl depends on.
            /// </summary>
            public override Type EditType
            {
                get
                {
                    var EditType = typeof(DataGridViewNumericEditingControl);
                    return EditType;
                }
            }
            /// <summary>
            /// Declares double as the cell's value type, the type the grid converts edited values
            /// to.
            /// </summary>
            public override Type ValueType
            {
                get
                {
                    var Type = typeof(double);
                    return Type;
                }
            }
        }
    }

}
