/*
 * Edits the point-of-sale settings held in MyInformation.SettingsPos. frmSettings_Load copies each
 * stored value into a control, and btnSave_Click checks four required fields, copies the controls
 * back and writes the object with MyFunctions.XmlWrite before closing. fontDialog1 and fontDialog2
 * hold the chosen invoice fonts across loading, the change buttons, the test print and saving; the
 * font text boxes only echo the font name and face. The test print sends a sample receipt to the
 * named printer using the current unsaved width and fonts. The flag buttons store a UI culture,
 * then restart or exit the application.
 */
using Prime.General;
using Prime.Properties;
using Prime.Tools;
using static Prime.Tools.MyXml;
using Syncfusion.Windows.Forms;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;

namespace PrimePOS
{
    public partial class FrmSettings : Office2010Form
    {
        public FrmSettings()
        {
            // Controls must exist before the shared Office 2010 styling can be applied to them.
            InitializeComponent();

            MyStyles.Office2010FormStyle(this);
        }

        #region Buttons

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// On any failure, whether validation or an exception, the form stays open and nothing is
        /// written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Every check runs even after one fails, so all empty fields get an error icon at
                // once rather than one per attempt.
                var cancel = false;

                // NumericUpDown.Value always stays within its range, but Text can be cleared by
                // the user, so emptiness is tested on Text.
                if (string.IsNullOrEmpty(numWidth.Text))
                {
                    errorProvider1.SetIconAlignment(numWidth, ErrorIconAlignment.MiddleLeft);
                    errorProvider1.SetError(numWidth, Resources.msg_Required);
                    cancel = true;
                }
                if (string.IsNullOrEmpty(numColumnsFontSize.Text))
                {
                    errorProvider1.SetIconAlignment(numColumnsFontSize, ErrorIconAlignment.MiddleLeft);
                    errorProvider1.SetError(numColumnsFontSize, Resources.msg_Required);
                    cancel = true;
                }
                if (string.IsNullOrEmpty(txtMainFont.Text))
                {
                    errorProvider1.SetIconAlignment(txtMainFont, ErrorIconAlignment.MiddleLeft);
                    errorProvider1.SetError(txtMainFont, Resources.msg_Required);
                    cancel = true;
                }
                if (string.IsNullOrEmpty(txtSecondFont.Text))
                {
                    errorProvider1.SetIconAlignment(txtSecondFont, ErrorIconAlignment.MiddleLeft);
                    errorProvider1.SetError(txtSecondFont, Resources.msg_Required);
                    cancel = true;
                }

                // Returning here leaves SettingsPos untouched; no field is copied until every
                // required field passes.
                if (cancel) return;

                MyInformation.SettingsPos.InvoiceWidth = (int)numWidth.Value;
                // Fonts are read from the dialogs, not from the text boxes, which only show the
                // name; converting to SerializableFont is what lets them go into the XML file.
                MyInformation.SettingsPos.InvoiceMainFont = (SerializableFont)fontDialog1.Font;
                MyInformation.SettingsPos.InvoiceSecondFont = (SerializableFont)fontDialog2.Font;

                MyInformation.SettingsPos.Printer1 = txtPrinter.Text;
                MyInformation.SettingsPos.Printer1Count = (int)numCountMain.Value;
                MyInformation.SettingsPos.PrinterOn = chkPrinterOn.Checked;
                MyInformation.SettingsPos.ColumnsFontSize = (int)numColumnsFontSize.Value;
                
                MyInformation.SettingsPos.PosCategoryColumns = (int)numCatsCols.Value;
                MyInformation.SettingsPos.PosCategoryRows = (int)numCatsRows.Value;                
                MyInformation.SettingsPos.PosItemColumns = (int)numItemCols.Value;
                MyInformation.SettingsPos.PosItemRows = (int)numItemRows.Value;

                MyInformation.SettingsPos.ShowInvCashChange = chkCashChange.Checked;
                MyInformation.SettingsPos.ShowInvOtherCurrencies = chkOtherCurr.Checked;
                MyInformation.SettingsPos.ShowInvTotalDiscount = chkOverallDisc.Checked;
                MyInformation.SettingsPos.GroupQtyByItem = chkGroupItems.Checked;
                // These three are radio buttons in one container, so at most one of them is true;
                // the None option is stored as all three being false and has no field of its own.
                MyInformation.SettingsPos.ShowInvColumnDiscount = chkColDiscount.Checked;
                MyInformation.SettingsPos.ShowInvColumnPack = chkColPack.Checked;
                MyInformation.SettingsPos.ShowInvUnitPrice = chkColUnitPrice.Checked;

                MyInformation.SettingsPos.InvoiceMessage = rtxInvoiceMessage.Text;
                MyInformation.SettingsPos.ShowHeaderPhoneAndAddress = chkShowPhoneAndAddress.Checked;

                MyInformation.SettingsPos.ShowGridItem = chkShowGridItem.Checked;
                MyInformation.SettingsPos.ShowGridName = chkShowGridName.Checked;
                MyInformation.SettingsPos.ShowGridQty = chkShowGridQty.Checked;
                MyInformation.SettingsPos.ShowGridPack = chkShowGridPack.Checked;
                MyInformation.SettingsPos.ShowGridAllQty = chkShowGridAllQty.Checked;
                MyInformation.SettingsPos.ShowGridWeight = chkShowGridWeight.Checked;
                MyInformation.SettingsPos.ShowGridUnit = chkShowGridUnit.Checked;
                MyInformation.SettingsPos.ShowGridPrice = chkShowGridPrice.Checked;
                MyInformation.SettingsPos.ShowGridSubtotal = chkShowGridSubtotal.Checked;
                MyInformation.SettingsPos.ShowGridDiscount = chkShowGridDiscount.Checked;
                MyInformation.SettingsPos.ShowGridTotal = chkShowGridTotal.Checked;
                MyInformation.SettingsPos.ShowGridNotes = chkShowGridNotes.Checked;
                MyInformation.SettingsPos.ShowGridBarcode = chkShowGridBarcode.Checked;
                MyInformation.SettingsPos.ShowGridVat = chkShowGridVat.Checked;

                // Barcode and touch are a radio pair, so a single flag is enough: true means
                // barcode, false means touch.
                MyInformation.SettingsPos.ShowPosDesign1 = radDesignBarcode.Checked;
                MyInformation.SettingsPos.ShowPosPrice = chkPosPrice.Checked;
                MyInformation.SettingsPos.ShowPosUnitWeight = chkPosUnitWeight.Checked;                
                MyInformation.SettingsPos.AllowPosZeroPrice = chkPosZeroPrice.Checked;
                MyInformation.SettingsPos.AllowPosZeroQty = chkPosZeroQty.Checked;
                MyInformation.SettingsPos.ShowQtyWeightNavigationPos2 = chkShowWeightQty.Checked;

                // Everything above only changed the in-memory object; this call persists it, and
                // an exception here skips Close so the user can retry.
                MyFunctions.XmlWrite(MyInformation.SettingsPos);

                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        #endregion

        /// <summary>
        /// Runs before the form is shown. A stored number outside a NumericUpDown's Minimum/Maximum
        /// makes the Value setter throw, and the catch then skips every assignment after it.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            try
            {
                txtPrinter.Text = MyInformation.SettingsPos.Printer1;
                numCountMain.Value = MyInformation.SettingsPos.Printer1Count;                
                numWidth.Value = MyInformation.SettingsPos.InvoiceWidth;
                numColumnsFontSize.Value = MyInformation.SettingsPos.ColumnsFontSize;

                Font mainFont, secondFont;
                // The cast back from SerializableFont can yield null, which is why both results
                // are checked before use.
                fontDialog1.Font = mainFont = (Font)MyInformation.SettingsPos.InvoiceMainFont;
                fontDialog2.Font = secondFont = (Font)MyInformation.SettingsPos.InvoiceSecondFont;

                // With a null font, the text box keeps its designer text and font.
                if (mainFont != null)
                {
                    txtMainFont.Text = @"Font: " + mainFont.Name;
                    txtMainFont.Font = mainFont;
                }
                if (secondFont != null)
                {
                    txtSecondFont.Text = @"Font: " + secondFont.Name;
                    txtSecondFont.Font = secondFont;
                }

                chkPrinterOn.Checked = MyInformation.SettingsPos.PrinterOn;
                numCatsCols.Value = MyInformation.SettingsPos.PosCategoryColumns;
                numCatsRows.Value = MyInformation.SettingsPos.PosCategoryRows;
                numItemCols.Value = MyInformation.SettingsPos.PosItemColumns;
                numItemRows.Value = MyInformation.SettingsPos.PosItemRows;

                chkCashChange.Checked = MyInformation.SettingsPos.ShowInvCashChange;
                chkOtherCurr.Checked = MyInformation.SettingsPos.ShowInvOtherCurrencies;
                chkOverallDisc.Checked = MyInformation.SettingsPos.ShowInvTotalDiscount;
                chkGroupItems.Checked = MyInformation.SettingsPos.GroupQtyByItem;
                chkColDiscount.Checked = MyInformation.SettingsPos.ShowInvColumnDiscount;
                chkColUnitPrice.Checked = MyInformation.SettingsPos.ShowInvUnitPrice;
                chkColPack.Checked = MyInformation.SettingsPos.ShowInvColumnPack;
                // Assigned after the other three so None reflects the stored flags: with all three
                // false it becomes the selected radio; otherwise it is cleared and the stored
                // column stays selected.
                chkNone.Checked = !MyInformation.SettingsPos.ShowInvColumnDiscount && !MyInformation.SettingsPos.ShowInvUnitPrice && !MyInformation.SettingsPos.ShowInvColumnPack;

                rtxInvoiceMessage.Text = MyInformation.SettingsPos.InvoiceMessage;
                chkShowPhoneAndAddress.Checked = MyInformation.SettingsPos.ShowHeaderPhoneAndAddress;

                chkShowGridItem.Checked = MyInformation.SettingsPos.ShowGridItem;
                chkShowGridName.Checked = MyInformation.SettingsPos.ShowGridName;
                chkShowGridQty.Checked = MyInformation.SettingsPos.ShowGridQty;
                chkShowGridPack.Checked = MyInformation.SettingsPos.ShowGridPack;
                chkShowGridAllQty.Checked = MyInformation.SettingsPos.ShowGridAllQty;
                chkShowGridUnit.Checked = MyInformation.SettingsPos.ShowGridUnit;
                chkShowGridWeight.Checked = MyInformation.SettingsPos.ShowGridWeight;
                chkShowGridPrice.Checked = MyInformation.SettingsPos.ShowGridPrice;
                chkShowGridSubtotal.Checked = MyInformation.SettingsPos.ShowGridSubtotal;
                chkShowGridDiscount.Checked = MyInformation.SettingsPos.ShowGridDiscount;
                chkShowGridTotal.Checked = MyInformation.SettingsPos.ShowGridTotal;
                chkShowGridNotes.Checked = MyInformation.SettingsPos.ShowGridNotes;
                chkShowGridBarcode.Checked = MyInformation.SettingsPos.ShowGridBarcode;
                chkShowGridVat.Checked = MyInformation.SettingsPos.ShowGridVat;

                radDesignBarcode.Checked = MyInformation.SettingsPos.ShowPosDesign1;
                // Both radios are set explicitly so the pair always matches the single stored
                // flag.
                radDesignTouch.Checked = !MyInformation.SettingsPos.ShowPosDesign1;
                chkPosPrice.Checked = MyInformation.SettingsPos.ShowPosPrice;
                chkPosUnitWeight.Checked = MyInformation.SettingsPos.ShowPosUnitWeight;
                chkPosZeroPrice.Checked = MyInformation.SettingsPos.AllowPosZeroPrice;
                chkPosZeroQty.Checked = MyInformation.SettingsPos.AllowPosZeroQty;
                chkShowWeightQty.Checked = MyInformation.SettingsPos.ShowQtyWeightNavigationPos2;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void frmSettings_Shown(object sender, EventArgs e)
        {
            // Focus only works once the form is visible, which is why this is done in Shown rather
            // than Load.
            numWidth.Focus();
        }

        private void btnChange_Main_Click(object sender, EventArgs e)
        {
            // The printer text box is passed to the dialog; whatever txtPrinter.Text holds
            // afterwards is what Save stores and what the test print uses.
            var frm = new FrmPrintingOptions(txtPrinter);
            frm.ShowDialog();
        }

        private void btnChangeMainFont_Click(object sender, EventArgs e)
        {
            try
            {
                var result = fontDialog1.ShowDialog();
                // Cancelling leaves the dialog's previous font in place, so both the display and
                // the value Save reads stay unchanged.
                if (result != DialogResult.OK) return;

                var mFont = fontDialog1.Font;
                txtMainFont.Text = @"Font: " + mFont.Name;
                // The text box is drawn in the chosen font as a preview.
                txtMainFont.Font = mFont;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnChangeSecondFont_Click(object sender, EventArgs e)
        {
            try
            {
                var result = fontDialog2.ShowDialog();
                if (result != DialogResult.OK) return;

                var mFont = fontDialog2.Font;
                txtSecondFont.Text = @"Font: " + mFont.Name;
                txtSecondFont.Font = mFont;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing goes straight to the document; the dialog is only linked to it here and
                // is not shown.
                var pd = new PrintDialog();
                var pp = new PrintDocument();
                pd.Document = pp;

                pp.PrintPage += CreateTestReceipt;

                // With an empty name, the document keeps its default printer settings.
                if (!string.IsNullOrEmpty(txtPrinter.Text))
                    pp.PrinterSettings.PrinterName = txtPrinter.Text;

                // An unknown printer name makes the settings invalid, and the method then returns
                // without printing or showing a message.
                if (pp.PrinterSettings.IsValid)
                {
                    pp.Print();
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Draws a one-page sample receipt from the unsaved width and fonts. Example with width
        /// 280, height1 20 and height2 15: company box at y 10 (30 high), address at 47, phone at
        /// 72, user and number at 102, date at 137, column headers at 167, a rule at 187, item rows
        /// at 197, 214, 231 and 248, a second rule at 265 and the message at 283.
        /// </summary>
        private void CreateTestReceipt(object sender, PrintPageEventArgs e)
        {
            var sFormatLeft = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoClip };
            var sFormatCenter = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoClip };
            var sFormatRight = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoClip };

            var graphic = e.Graphics;            

            var font1 = fontDialog1.Font;
            // Casting to int drops the fraction of the line height, so every row step below is a
            // whole number of units.
            int height1 = (int)font1.GetHeight();

            var font2 = fontDialog2.Font;
            int height2 = (int)font2.GetHeight();

            var width = (int)numWidth.Value;

            const int startX = 1;
            const int startY = 10;
            // y is an offset added to startY. The first box is drawn at startY alone, so y only
            // takes effect from the second row onward.
            int y = 20;

            var position = new Rectangle(startX, startY, width, height1 + 10);
            graphic.DrawString(MyInformation.Settings.Company, font1, Brushes.Black, position, sFormatCenter);
            graphic.DrawRectangle(Pens.Black, position);
            // The step after the company line uses the second font's height, not the first.
            y += height2 + 2;

            position = new Rectangle(startX, startY + y, width, height2 + 10);
            graphic.DrawString(MyInformation.Settings.Address, font2, Brushes.Black, position, sFormatCenter);
            graphic.DrawRectangle(Pens.Black, position);
            y += height2 + 10;

            position = new Rectangle(startX, startY + y, width, height2 + 10);
            graphic.DrawString(MyInformation.Settings.Phone, font2, Brushes.Black, position, sFormatCenter);
            graphic.DrawRectangle(Pens.Black, position);
            y += height2 + 15;

            // User and receipt number split the width in half and share one row that is twice the
            // second font's height plus 10.
            position = new Rectangle(startX, startY + y, width / 2, height2 * 2 + 10);
            graphic.DrawString("User : " + MyInformation.User.UID, font2, Brushes.Black, position, sFormatLeft);

            position = new Rectangle(startX + width / 2, startY + y, width / 2, height2 * 2 + 10);
            graphic.DrawString("# [ 21 ]", font2, Brushes.Black, position, sFormatCenter);
            y += height2 + 20;

            position = new Rectangle(startX, startY + y, width, height2 + 10);
            graphic.DrawString(DateTime.Now.ToString(CultureInfo.CurrentCulture), font2, Brushes.Black, position, sFormatCenter);
            y += height2 + 15;

            // The columns take 3/5, 1/5 and 1/5 of the width. Multiplying before dividing keeps
            // integer math usable: 280 * 3 / 5 = 168, whereas 3 / 5 alone would be 0.
            position = new Rectangle(startX, startY + y, width * 3 / 5, height2);
            graphic.DrawString("Name", font2, Brushes.Black, position, sFormatLeft);

            position = new Rectangle(startX + width * 3 / 5, startY + y, width / 5, height2);
            graphic.DrawString("Qty", font2, Brushes.Black, position, sFormatRight);

            position = new Rectangle(startX + width * 4 / 5, startY + y, width / 5, height2);
            graphic.DrawString("Price", font2, Brushes.Black, position, sFormatRight);

            y += height2 + 5;
            graphic.DrawLine(Pens.Black, new Point(startX, startY + y), new Point(startX + width, startY + y));
            // Adds back less than the line's preceding step, so the first item sits height2 - 5
            // below the rule.
            y += height2 - 5;

            // Four sample rows, i = 1 to 4, with quantities 2, 4, 6, 8 and prices 1002, 1004,
            // 1006, 1008.
            for (int i = 1; i < 5; i++)
            {
                var name = "Name " + i;
                var qty = i * 2;
                var price = 1000 + i * 2;

                position = new Rectangle(startX, startY + y, width * 3 / 5, height2);
                graphic.DrawString(name, font2, Brushes.Black, position, sFormatLeft);

                position = new Rectangle(startX + width * 3 / 5, startY + y, width / 5, height2);
                graphic.DrawString(qty + "", font2, Brushes.Black, position, sFormatRight);

                position = new Rectangle(startX + width * 4 / 5, startY + y, width / 5, height2);
                graphic.DrawString(price + "", font2, Brushes.Black, position, sFormatRight);

                y += height2 + 2;
            }

            graphic.DrawLine(Pens.Black, new Point(startX, startY + y), new Point(startX + width, startY + y));
            y += height2 + 3;
            position = new Rectangle(startX, startY + y, width, height2 + 10);
            graphic.DrawString("This is a test message", font2, Brushes.Black, position, sFormatCenter);
        }

        #region Language

        private void btnAr_Click(object sender, EventArgs e)
        {
            ChangeLanguage("ar");
        }

        private void btnDe_Click(object sender, EventArgs e)
        {
            ChangeLanguage("de");
        }

        private void btnEn_Click(object sender, EventArgs e)
        {
            ChangeLanguage("en");
        }

        private void btnFr_Click(object sender, EventArgs e)
        {
            ChangeLanguage("fr");
        }

        /// <summary>
        /// The culture is saved to user settings before asking, so the choice persists whichever
        /// answer is given; both answers end the current process.
        /// </summary>
        private void ChangeLanguage(string language)
        {
            Settings.Default.CultureUI = language;
            Settings.Default.Save();

            var result = MyInformation.Msg.ShowQuestionMessage(Resources.msg_RestartApp, MessageBoxButtons.YesNo);
            // Yes restarts the application; any other answer exits it instead of keeping it
            // running.
            if (result == DialogResult.Yes) Application.Restart();
            else Application.Exit();
        }

        #endregion
    }
}
