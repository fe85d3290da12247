/*
 * Lets the user pick one of up to three sizes, each tied to a sale-price tier, and reports the
 * choice through the chooseSize event. The caller passes in the tiers that apply, and on load only
 * the buttons for those tiers are shown. Each size button raises the event with its own text and
 * tier and then closes the form. The close button ends the dialog with Cancel and does not raise
 * the event, so listeners hear nothing when the user backs out.
 */
using Prime.Tools;
using static Prime.Tools.MyEvents;
using System;
using System.Collections.Generic;
using static Prime.Tools.MyTypes;

namespace Prime.General
{
    public partial class FrmSize : Syncfusion.Windows.Forms.Office2010Form
    {
        public FrmSize(List<TypePrice> sizeList)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false);
            _sizeList = sizeList;
        }

        #region Fields
        /// <summary>
        /// Holds the caller's list as given; it is read only in FrmSize_Load, so changing it after
        /// the form has loaded has no effect on the buttons.
        /// </summary>
        private readonly List<TypePrice> _sizeList;
        #endregion

        #region Event

        public delegate void ChooseSizeEvent(object sender, ChooseSizeEventArgs e);
        public event ChooseSizeEvent chooseSize;
        #endregion

        #region Event Controls

        private void btnLarge_Click(object sender, EventArgs e)
        {
            try
            {
                // The event is raised before Close, so subscribers handle the choice while the
                // form still exists. Large maps to SalePrice3, Medium to SalePrice2 and Small to
                // SalePrice1. With no subscriber the form just closes.
                chooseSize?.Invoke(this, new ChooseSizeEventArgs { Success = true, SizeName = btnLarge.Text, PriceType = TypePrice.SalePrice3 });
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        private void btnMedium_Click(object sender, EventArgs e)
        {
            try
            {
                chooseSize?.Invoke(this, new ChooseSizeEventArgs { Success = true, SizeName = btnMedium.Text, PriceType = TypePrice.SalePrice2 });
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        private void btnSmall_Click(object sender, EventArgs e)
        {
            try
            {
                chooseSize?.Invoke(this, new ChooseSizeEventArgs { Success = true, SizeName = btnSmall.Text, PriceType = TypePrice.SalePrice1 });
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        private void FrmSize_Load(object sender, EventArgs e)
        {
            // Show is called only for tiers found in the list; a button whose tier is missing
            // keeps whatever visibility its designer resources give it.
            if (_sizeList.Exists(i => i == TypePrice.SalePrice1))
                btnSmall.Show();

            if (_sizeList.Exists(i => i == TypePrice.SalePrice2))
                btnMedium.Show();

            if (_sizeList.Exists(i => i == TypePrice.SalePrice3))
                btnLarge.Show();

            // Focus starts on Close, so pressing Enter or Space straight away cancels instead of
            // picking a size.
            btnClose.Focus();
        }
        #endregion
    }
}
