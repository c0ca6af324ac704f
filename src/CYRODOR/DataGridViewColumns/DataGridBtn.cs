using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;

namespace CYRODOR.DataGridViewColumns
{
    /// <summary>
    /// This control class is the central of this Datagrid:
    /// Inherit from PictureBox control with added events and behavior
    /// </summary>
    public class DataGridBtn : PictureBox

    {
        /// <summary>
        /// Focus, hover and mouse-enter show imgs.gif1, while losing focus and mouse-leave show
        /// imgs.gif0. Setting Clicked stops both swaps.
        /// </summary>
        public DataGridBtn() : base()
        {
            LostFocus += DataGridBtn_LostFocus;
            MouseLeave += DataGridBtn_LostFocus;
            GotFocus += DataGridBtn_GotFocus;
            MouseHover += DataGridBtn_GotFocus;
            MouseEnter += DataGridBtn_GotFocus;
            // Starts unclicked so that the hover and focus images apply.
            Clicked = false;
            imgs = new images();
        }

        /// <summary>
        /// Event Procedure when Button loses the focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridBtn_LostFocus(object sender, EventArgs e)
        {
            // While Clicked is true, the current image is kept.
            if (!Clicked)
            {
                Image = imgs.StringImage(imgs.gif0);
            }
        }

        /// <summary>
        /// Event Procedure when Button gets the focus or when Mouse gets hover or enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridBtn_GotFocus(object sender, EventArgs e)
        {
            // While Clicked is true, hover and focus do not replace the image.
            if (!Clicked)
            {
                Image = imgs.StringImage(imgs.gif1);
            }
        }

        #region "Declarations"
        /// <summary>
        /// Public bool to flag if the Control is in State Clicked or Unclicked
        /// </summary>
        public bool Clicked;
        /// <summary>
        /// Represents the Array of images to be shown at different states
        /// </summary>
        private images imgs;
        #endregion
    }
}
