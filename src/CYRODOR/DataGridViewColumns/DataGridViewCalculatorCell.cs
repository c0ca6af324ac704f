/*
 * Paints a double-valued grid cell with the owning column's currency symbol, delimiter and
 * zero-padded decimals, and sets up the grid's calculator editing control when editing starts.
 * InitializeEditingControl copies writable properties from the column's box onto the editing
 * control. It then loads the cell value as text, or the control's DefaultValue when the cell is
 * empty. Next it lists the third-parameter names of three-parameter methods on the containing form
 * whose type is named CalculatorEvents. Box events named in that list and backed by a public box_
 * method on the column get a BoxEventRelay handler, attached only once per editing control through
 * its EventsAssigned flag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MTA.DataGridViewColumns;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;

namespace CYRODOR.DataGridViewColumns
{
    public class DataGridViewCalculatorCell: DataGridViewBoxCell
    {

        /// <summary>
        /// Culture decimal separator, read once at construction; Paint swaps it for the column
        /// delimiter when the two differ.
        /// </summary>
        private String DecimalSeparator;

        //ctor
        public DataGridViewCalculatorCell()
            : base()
        {
            DecimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }

        //Formats the value with the column's currency symbol, delimiter and decimal places before painting
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // A null value throws in ToString, and an owning column that is not a
            // DataGridViewCalculatorColumn throws in the cast; either way the catch paints the
            // grid's own formattedValue instead.
            try
            {
                string valueString = value.ToString();
                // An empty value string skips all decoration and is painted unchanged.
                if (valueString != String.Empty)
                {
                    var C = new MTA.DataGridViewColumns.DataGridViewCalculatorColumn();
                    C = (DataGridViewCalculatorColumn)OwningColumn;

                    if ((C.CurrencySymbol != String.Empty))
                    {
                        // The symbol is prefixed before the delimiter steps, so "$" and "12.5"
                        // give "$ 12.5", and later searches run over the whole prefixed string.
                        valueString = (C.CurrencySymbol + " " + valueString);
                    }
                    if ((C.box.DelimiterChar != DecimalSeparator))
                    {
                        // Replaces every occurrence of the separator with the delimiter, starting
                        // at position 1 with no count limit (-1), using a binary comparison.
                        valueString = Strings.Replace(valueString, DecimalSeparator, C.box.DelimiterChar, 1, -1, CompareMethod.Binary);
                    }
                    // A failure while padding is swallowed, so the string built so far is still
                    // painted.
                    try
                    {
                        if (C.box.DecimalLength > 0)
                        {
                            // InStr is 1-based and returns 0 when the delimiter is absent, so a
                            // positive index also counts the characters up to and including the
                            // delimiter.
                            int DelimiterIndex = Strings.InStr(valueString, C.box.DelimiterChar, CompareMethod.Binary);
                            if (DelimiterIndex > 0)
                            {
                                // Length minus the index is the number of digits after the
                                // delimiter: "$ 12,5" has length 6 and its comma at 5, giving 1
                                // digit, so with DecimalLength 2 one zero is added to make "$
                                // 12,50". Longer fractions are not shortened.
                                if ((valueString.Length - DelimiterIndex) < C.box.DecimalLength)
                                {
                                    valueString = valueString + new string('0', (C.box.DecimalLength - (valueString.Length - DelimiterIndex)));
                                }
                            }
                            else
                            {
                                // With no delimiter present, the delimiter and DecimalLength zeros
                                // are appended, so "7" with "," and 2 becomes "7,00".
                                valueString = valueString + C.box.DelimiterChar + new string('0', (C.box.DecimalLength));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                // The raw value is passed through unchanged and only the decorated string is used
                // as the drawn text.
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, valueString, errorText, cellStyle, advancedBorderStyle, paintParts);
            }
            catch (Exception Ex)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            }

        }

        //Override the InitializeEditingControl so I can pass in the value and settings to my custom editing control
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The grid builds its editing control from the type EditType returns, so it can be
            // cast to the calculator control here.
            DataGridViewCalculatorEditingControl ctl = (DataGridViewCalculatorEditingControl)DataGridView.EditingControl;

            var C = new MTA.DataGridViewColumns.DataGridViewCalculatorColumn();
            C = (DataGridViewCalculatorColumn)OwningColumn;

            //Copy all properties from the column's box
            System.Reflection.PropertyInfo[] PropInfo;
            // Each property is copied inside its own try, so one failing getter or setter does not
            // stop the others.
            PropInfo = C.box.GetType().GetProperties();
            int I = 0;
            foreach (var P in PropInfo)
            {
                try
                {
                    // Copying Parent would move the editing control into the box's container, so
                    // Parent is excluded, and WindowTarget is skipped as well.
                    if ((P.CanWrite & P.Name != "Parent" & P.Name != "WindowTarget"))
                    {
                        if ((P.GetIndexParameters().Length == 0))
                        {
                            P.SetValue(ctl, P.GetValue(C.box, null), null);
                        }
                        else
                        {
                            System.Reflection.ParameterInfo[] PI;
                            PI = P.GetIndexParameters();
                            object PIO = new object();
                            for (I = 0; I <= (PI.Length - 1); I++)
                            {
                                NewLateBinding.LateCall(PIO, null, "SetValue", new object[] { PI.GetValue(0), 0 }, null, null, null, true);
                            }
                            P.SetValue(ctl, P.GetValue(C.box, (object[])PIO), null);
                        }
                    }
                }
                catch (Exception Exc)
                {
                }
            }

            // This runs after the reflective copy, so a symbol already set on the box wins and the
            // column's symbol is only a fallback.
            if (C.CurrencySymbol != string.Empty && C.box.CurrencySymbol == string.Empty)
            {
                ctl.CurrencySymbol = C.CurrencySymbol;
            }
            ctl.BorderStyle = C.box.BorderStyle;

            try
            {
                // An empty stored value shows DefaultValue, or blank text when DefaultValue is 0;
                // any other value is converted to double and shown in current-culture form.
                if (this.GetValue(rowIndex).ToString() == string.Empty)
                {
                    if (ctl.DefaultValue == 0)
                    {
                        ctl.Text = String.Empty;
                    }
                    else
                    {
                        ctl.Text = ctl.DefaultValue.ToString();
                    }
                } else
                {
                    ctl.Text = (Convert.ToDouble(this.GetValue(rowIndex))).ToString();
                }
            }
            catch (Exception Ex)
            {
                if (ctl.DefaultValue == 0)
                {
                    ctl.Text = String.Empty;
                } else
                {
                    ctl.Text = ctl.DefaultValue.ToString();
                }
            }

            //Assign events
            string Events = string.Empty;
            try
            {
                // The grid's containing Form is searched; without one no events are relayed.
                var F = DataGridView.FindForm();
                System.Reflection.MethodInfo[] MInfo;
                // Public and non-public, static and instance methods of the form are all scanned.
                // A missing form makes GetType throw, which leaves the list empty.
                MInfo = F.GetType().GetMethods(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                foreach (var M in MInfo)
                {
                    System.Reflection.ParameterInfo[] MPInfo;
                    MPInfo = M.GetParameters();
                    if (MPInfo.Length == 3)
                    {
                        try
                        {
                            if (MPInfo[2].ParameterType.Name == "CalculatorEvents")
                            {
                                // The parameter's name, not the method's, is collected, so a
                                // parameter name must contain a box event name to enable that
                                // event.
                                Events = Events + MPInfo[2].Name + ", ";
                            }
                        }
                        catch (Exception Ex)
                        {
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
            }

            // The grid reuses the same editing control for later edits, so this flag keeps the
            // handlers from being attached again.
            if (!ctl.EventsAssigned)
            {
                ctl.EventsAssigned = true;
                System.Reflection.EventInfo[] EInfo;
                EInfo = C.box.GetType().GetEvents();
                foreach (var E in EInfo)
                {
                    try
                    {
                        System.Reflection.MethodInfo MInfo;
                        MInfo = C.GetType().GetMethod("box_" + E.Name);

                        // InStr is a substring test on the comma-joined list, so an event name
                        // contained in a longer listed name also matches.
                        if ((MInfo != null & Strings.InStr(Events, E.Name, CompareMethod.Binary) > 0))
                        {
                            var i = new CYRODOR.DataGridViewColumns.BoxEventRelay(C, "box_" + E.Name);
                            // The handler is built as a plain EventHandler, so AddEventHandler
                            // throws for events of other delegate types, and the catch skips them.
                            E.AddEventHandler(ctl, new System.EventHandler(i.Relay));
                        }
                    }
                    catch (Exception Ex)
                    {
                    }
                }
            }

            
        }

        //Override the EditType property so I can tie it to my custom editing control
        public override Type EditType
        {
            get
            {
                return typeof(CYRODOR.DataGridViewColumns.DataGridViewCalculatorEditingControl);
            }
        }

        //Returns the type of the cell's value
        public override Type ValueType
        {
            get
            {
                return typeof(double);
            }
        }

       
    }
}
