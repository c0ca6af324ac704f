/*
 * Makes CalculatorBox serve as the DataGridView's editing control for calculator cells. The grid
 * reads and writes its Text through the formatted-value members, and OnTextChanged flags the
 * current cell dirty on each change. OnValidated turns the column delimiter back into the culture
 * separator, converts the text to a double and writes it into the current cell. EventsAssigned is
 * set by the owning cell so events are relayed only once per control instance.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.ComponentModel;

namespace CYRODOR.DataGridViewColumns
{
    class DataGridViewCalculatorEditingControl: CalculatorBox, IDataGridViewEditingControl
    {

        private DataGridView dataGridViewControl;
        private bool valueIsChanged = false;
        private int rowIndexNum;
        public bool EventsAssigned;
        public bool ProptsAssigned;

        /// <summary>
        /// Culture separator that OnValidated restores in place of the delimiter before converting.
        /// </summary>
        private String DecimalSeparator;

        //ctor
        public DataGridViewCalculatorEditingControl()
            : base()
        {
            //Here I do some basic initialization of variables and properties. 
            valueIsChanged = false;
            EventsAssigned = false;
            ProptsAssigned = false;
            DecimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }

        //Property which allows the DataGridView control to get/set the formatted value of the editing control
        public object EditingControlFormattedValue
        {
            get
            {
                return Text.ToString();
            }
            set
            {
                if (value is string)
                {
                    // Only strings are accepted; they are parsed with the current culture and
                    // re-rendered, so "3.50" becomes "3.5" and non-numeric text throws
                    // FormatException.
                    Text = (double.Parse(value.ToString())).ToString();
                }
            }

        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return Text.ToString();
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
        }

        public int EditingControlRowIndex
        {
            get
            {
                return rowIndexNum;
            }
            set
            {
                rowIndexNum = value;
            }
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Returning true keeps every key, including arrows, Tab and Enter, in the control
            // instead of letting the grid act on it.
            return true;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            //If the control is empty, load the default value
            if (Text.ToString() == string.Empty)
            {
                // Uses the same rule as the cell: a DefaultValue of 0 means blank text.
                if (DefaultValue == 0)
                {
                    Text = string.Empty;
                }
                else
                {
                    Text = DefaultValue.ToString();
                }
                // Flags a change even though nothing was typed, so the grid treats the loaded
                // default as a value to commit.
                valueIsChanged = true;
            }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridViewControl;
            }
            set
            {
                dataGridViewControl = value;
            }
        }

        public bool EditingControlValueChanged
        {
            get
            {
                return valueIsChanged;
            }
            set
            {
                valueIsChanged = value;
            }
        }

        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }

        //Override the OnTextChanged so I can notify the DataGridView that the contents have been changed
        protected override void OnTextChanged(EventArgs e)
        {
            try
            {
                //value of the cell has changed
                valueIsChanged = true;
                // With no grid assigned yet, this call throws; base.OnTextChanged is then skipped
                // and the warning below is shown.
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
                base.OnTextChanged(e);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Please insert numbers in Valid Numeric format!", "DataGridViewColumns .NET assembly",  MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }

        protected override void OnValidated(EventArgs e)
        {
            try
            {
                // Example: delimiter "," and separator "." turn "12,5" into "12.5" and then 12.5.
                // IIf evaluates both branches, so Replace runs even when no swap is needed.
                EditingControlDataGridView.CurrentCell.Value = (Convert.ToDouble(Interaction.IIf(DelimiterChar == DecimalSeparator, Text, Strings.Replace(Text, DelimiterChar, DecimalSeparator, 1, -1, CompareMethod.Binary))));
            }
            catch (Exception Ex)
            {
                // notEmptyOnly comes from the base class; the warning is suppressed only for empty
                // text while notEmptyOnly is false.
                if (!(!notEmptyOnly & Text == string.Empty))
                {
                    MessageBox.Show("Please insert numbers in Valid Numeric format!", "DataGridViewColumns .NET assembly", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Runs whether or not conversion succeeded, so rejected text stays in the control
            // while the cell keeps its previous value.
            base.OnValidated(e);
        }

    }
}
