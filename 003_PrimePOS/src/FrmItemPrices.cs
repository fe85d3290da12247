/*
 * Shows up to three sale prices of one stock item as buttons in a modal dialog and reports the one
 * picked through the ChoosePrice event. The load handler shows a price button only when that price
 * is nonzero and adds its formatted amount to the button caption. A click on a shown button raises
 * ChoosePrice with Success true and that price, then closes the form. The close button closes
 * without raising the event, so a subscriber hears nothing when the user backs out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Prime;
using Prime.Tools;
using static Prime.Tools.MyEvents;
using static Prime.Tools.MyInformation;
using Syncfusion.Windows.Forms;

namespace PrimePOS
{
    public class FrmItemPrices : Office2010Form
    {
        /// <summary>
        /// Set once in the constructor and read only by the load and click handlers; a null item
        /// makes those handlers throw, which is caught and shown as an error.
        /// </summary>
        private readonly Prime.Data.stock _currItem;
        public event ChoosePriceEvent ChoosePrice;
        public delegate void ChoosePriceEvent(object sender, ChoosePriceTypeEventArgs e);

        private Button btnPrice2;
        private TableLayoutPanel tblSize;
        private Button btnPrice1;
        private Button btnPrice3;
        private Button btnClose;
        private System.ComponentModel.IContainer components = null;

        public FrmItemPrices(Prime.Data.stock item)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false);
            _currItem = item;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrice1_Click(object sender, EventArgs e)
        {
            try
            {
                // The event is raised before Close, so the subscriber runs while this dialog is
                // still open; if the subscriber throws, Close is skipped and the dialog stays up.
                ChoosePrice?.Invoke(this, new ChoosePriceTypeEventArgs
                {
                    Success = true,
                    PriceValue = _currItem.Sale_Price1
                });
                Close();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnPrice2_Click(object sender, EventArgs e)
        {
            try
            {
                ChoosePrice?.Invoke(this, new ChoosePriceTypeEventArgs
                {
                    Success = true,
                    PriceValue = _currItem.Sale_Price2
                });
                Close();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnPrice3_Click(object sender, EventArgs e)
        {
            try
            {
                ChoosePrice?.Invoke(this, new ChoosePriceTypeEventArgs
                {
                    Success = true,
                    PriceValue = _currItem.Sale_Price3
                });
                Close();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void frmItemPrices_Load(object sender, EventArgs e)
        {
            try
            {
                // Only an exact zero hides a button, so a negative price still appears; for
                // example Sale_Price1 = 0 and Sale_Price2 = 5 shows only the second button.
                if (_currItem.Sale_Price1 != 0)
                {
                    btnPrice1.Show();
                    // The amount goes on a new line under the caption loaded from resources, so
                    // the button reads caption, then amount.
                    btnPrice1.Text += "\r\n" + MyFunctions.SetLocalCurrencyFormat(_currItem.Sale_Price1);
                }
                else btnPrice1.Hide();

                if (_currItem.Sale_Price2 != 0)
                {
                    btnPrice2.Show();
                    btnPrice2.Text += "\r\n" + MyFunctions.SetLocalCurrencyFormat(_currItem.Sale_Price2);
                }
                else btnPrice2.Hide();

                if (_currItem.Sale_Price3 != 0)
                {
                    btnPrice3.Show();
                    btnPrice3.Text += "\r\n" + MyFunctions.SetLocalCurrencyFormat(_currItem.Sale_Price3);
                }
                else btnPrice3.Hide();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three price buttons sit in row 0, columns 0 to 2, and the close button spans all
        /// three columns in row 2; its DialogResult of Cancel also ends the modal loop when
        /// clicked.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmItemPrices));
            btnPrice2 = new Button();
            tblSize = new TableLayoutPanel();
            btnPrice1 = new Button();
            btnPrice3 = new Button();
            btnClose = new Button();
            tblSize.SuspendLayout();
            SuspendLayout();

            // btnPrice2
            resources.ApplyResources(btnPrice2, "btnPrice2");
            btnPrice2.BackColor = Color.FromArgb(255, 255, 192);
            btnPrice2.Name = "btnPrice2";
            btnPrice2.UseVisualStyleBackColor = false;
            btnPrice2.Click += btnPrice2_Click;

            // tblSize
            resources.ApplyResources(tblSize, "tblSize");
            tblSize.Controls.Add(btnPrice1, 0, 0);
            tblSize.Controls.Add(btnPrice2, 1, 0);
            tblSize.Controls.Add(btnPrice3, 2, 0);
            tblSize.Controls.Add(btnClose, 0, 2);
            tblSize.Name = "tblSize";

            // btnPrice1
            resources.ApplyResources(btnPrice1, "btnPrice1");
            btnPrice1.BackColor = Color.FromArgb(255, 224, 192);
            btnPrice1.Name = "btnPrice1";
            btnPrice1.UseVisualStyleBackColor = false;
            btnPrice1.Click += btnPrice1_Click;

            // btnPrice3
            resources.ApplyResources(btnPrice3, "btnPrice3");
            btnPrice3.BackColor = Color.FromArgb(192, 255, 192);
            btnPrice3.Name = "btnPrice3";
            btnPrice3.UseVisualStyleBackColor = false;
            btnPrice3.Click += btnPrice3_Click;

            // btnClose
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.BackColor = Color.FromArgb(255, 192, 192);
            tblSize.SetColumnSpan(btnClose, 3);
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Name = "btnClose";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;

            // FrmItemPrices
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tblSize);
            Name = "FrmItemPrices";
            Load += frmItemPrices_Load;
            tblSize.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
