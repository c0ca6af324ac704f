/*
 * A string-valued grid cell that edits through DataGridViewMemoEditingControl and gives new rows
 * an empty string. InitializeEditingControl follows the same steps as the calculator cell. It
 * copies writable properties from the owning DataGridViewMemoColumn's box onto the editing control
 * and loads the cell's text. It then lists the third-parameter names of three-parameter form
 * methods typed MemoEvents. Finally, once per editing control, it relays each box event that is
 * both listed and backed by a box_ method on the column through a BoxEventRelay.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MTA.DataGridViewColumns;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CYRODOR.DataGridViewColumns
{
    public class DataGridViewMemoCell: DataGridViewBoxCell
    {
        //ctor
        public DataGridViewMemoCell()
            : base()
        {
        }

        //Override the InitializeEditingControl so I can pass in the value and settings to my custom editing control
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The grid creates its editing control from EditType, so it can be cast to the memo
            // control here.
            DataGridViewMemoEditingControl ctl = (DataGridViewMemoEditingControl)DataGridView.EditingControl;

            var C = new MTA.DataGridViewColumns.DataGridViewMemoColumn();
            C = (DataGridViewMemoColumn)OwningColumn;

            //Copy all properties from the column's box
            System.Reflection.PropertyInfo[] PropInfo;
            // Each property is copied inside its own try, so one failing getter or setter leaves
            // the rest unaffected.
            PropInfo = C.box.GetType().GetProperties();
            int I = 0;
            foreach (var P in PropInfo)
            {
                try
                {
                    // Copying Parent would move the editing control into the box's container, so
                    // Parent is excluded, and WindowTarget is skipped too.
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

            try
            {
                // Non-empty values are shown as their ToString text with no numeric conversion. A
                // null value throws here, throws again in the catch's retry, and ends as empty
                // text.
                if (this.GetValue(rowIndex).ToString() == string.Empty)
                {
                    ctl.Text = String.Empty;
                } else
                {
                    ctl.Text = this.GetValue(rowIndex).ToString();
                }
            }
            catch (Exception Ex)
            {
                try
                {
                    ctl.Text = this.GetValue(rowIndex).ToString();
                } catch(Exception ex)
                {
                    ctl.Text = String.Empty;
                }
            }

            //Assign events
            string Events = string.Empty;
            try
            {
                // The grid's containing Form is searched; without one no handler names are
                // gathered and no events are attached.
                var F = DataGridView.FindForm();
                System.Reflection.MethodInfo[] MInfo;
                // Methods of every visibility and both static and instance kinds are scanned;
                // without a form, GetType throws and the list stays empty.
                MInfo = F.GetType().GetMethods(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                foreach (var M in MInfo)
                {
                    System.Reflection.ParameterInfo[] MPInfo;
                    MPInfo = M.GetParameters();
                    if (MPInfo.Length == 3)
                    {
                        try
                        {
                            // Only a third parameter whose type is named MemoEvents counts, and
                            // its name is what is later matched against box event names.
                            if (MPInfo[2].ParameterType.Name == "MemoEvents")
                            {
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

            // The grid reuses its editing control across edits, so this flag stops handlers from
            // being attached twice.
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

                        // InStr is a substring test, so an event name contained in a longer listed
                        // name also matches.
                        if ((MInfo != null & Strings.InStr(Events, E.Name, CompareMethod.Binary) > 0))
                        {
                            var i = new CYRODOR.DataGridViewColumns.BoxEventRelay(C, "box_" + E.Name);
                            // Events whose delegate type is not EventHandler make AddEventHandler
                            // throw, and the catch skips them.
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
                return typeof(CYRODOR.DataGridViewColumns.DataGridViewMemoEditingControl);
            }
        }

        //Returns the type of the cell's value
        public override Type ValueType
        {
            get
            {
                // The grid stores and formats this cell's value as a string.
                return typeof(string);
            }
        }

        //Override the default New Value for Cell to Empty String
        public override object DefaultNewRowValue
        {
            get
            {
                // New rows start with an empty string rather than null, so editing a new row takes
                // the empty-text branch.
                return string.Empty;
            }
        }

	}
}
