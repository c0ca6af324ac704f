using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;

namespace MTA.DataGridViewColumns
{
    /// <summary>
    /// Cell of the Picture column: its value names a picture file in the column's PicturesPath
    /// (with or without its extension); the cell and its PictureBox editor show that picture,
    /// and the value stays as text where there is no such file.
    /// </summary>
    public class DataGridViewPictureCell : DataGridViewBoxCell
    {
        public override Type EditType => typeof(DataGridViewPictureEditingControl);
        public override Type ValueType => typeof(string);

        // The picture that value names in folder, or null.
        internal static Image LoadPicture(string folder, object value)
        {
            string name = Convert.ToString(value);
            if (name == string.Empty || !Directory.Exists(folder ?? string.Empty))
                return null;
            string file = Path.Combine(folder, name);
            if (!File.Exists(file))
            {
                string[] files = Directory.GetFiles(folder, name + ".*");
                if (files.Length == 0)
                    return null;
                file = files[0];
            }
            try
            {
                using (var stream = File.OpenRead(file))
                using (var image = Image.FromStream(stream))
                    return new Bitmap(image);
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            Image picture = LoadPicture((OwningColumn as DataGridViewPictureColumn)?.PicturesPath, value);
            if (picture == null)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, string.Empty, errorText, cellStyle, advancedBorderStyle, paintParts);
            using (picture)
            {
                float scale = Math.Min((cellBounds.Width - 4f) / picture.Width, (cellBounds.Height - 4f) / picture.Height);
                var size = new SizeF(picture.Width * scale, picture.Height * scale);
                graphics.DrawImage(picture, cellBounds.X + (cellBounds.Width - size.Width) / 2, cellBounds.Y + (cellBounds.Height - size.Height) / 2, size.Width, size.Height);
            }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var ctl = (DataGridViewPictureEditingControl)DataGridView.EditingControl;
            var C = (DataGridViewPictureColumn)OwningColumn;
            BoxEventRelay.Attach(DataGridView, C, C.box, ctl, ref ctl.EventsAssigned, "PictureEvents");
            ctl.SizeMode = PictureBoxSizeMode.Zoom;
            ctl.Text = Convert.ToString(GetValue(rowIndex));
            ctl.Image = LoadPicture(C.PicturesPath, ctl.Text);
        }
    }
}
