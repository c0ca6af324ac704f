/*
 * Builds the column with a DataGridViewTimeUpDownCell as its cell template, attaches a new
 * TimeUpDownBox, keeps the cell template restricted to that cell type and stores the time display
 * format.
 */
using System;
using System.Windows.Forms;
using DtBase.Convert;
using System.Reflection;

namespace MTA.DataGridViewColumns
{
    public partial class DataGridViewTimeUpDownColumn : DataGridViewColumn
    {
        #region "New Code"

        public DataGridViewTimeUpDownColumn() : base(new DataGridViewTimeUpDownCell())
        {
            // Assigning through the box property rather than _box hooks up all event forwarding
            // during construction.
            box = new TimeUpDownBox();
            _Stencil = TimeUpDownFormats.HHMMSS12;
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("box")]
        private TimeUpDownBox _box;
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is a DataGridViewTimeUpDownCell.
                if (value != null && !(value.GetType().IsAssignableFrom(typeof(DataGridViewTimeUpDownCell))))
                {
                    throw new InvalidCastException("Must be a DataGridViewTimeUpDownCell");

                }
                base.CellTemplate = value;
            }
        }
        /// <summary>
        /// Backing field for TimeDisplayFormat; it starts as HHMMSS12, and the setter stores any
        /// value without checks.
        /// </summary>
        private TimeUpDownFormats _Stencil;
        public TimeUpDownFormats TimeDisplayFormat
        {
            get
            {
                return _Stencil;
            }
            set
            {
                this._Stencil = value;
            }
        }
        
    }
        #endregion
}
