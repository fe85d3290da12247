/*
 * Edits application settings held in three stores and saves them together. Per-user flags, paths,
 * barcode and bank fields go to the SettingsOptions and SettingsGeneral objects, which are written
 * to XML. Shared values go to the first row of the options table through a context that stays open
 * for the form's lifetime. Home-menu visibility goes to its own XML file. The Load handler copies
 * every store into the controls, and the Save button (or Ctrl+S) copies them back, commits the
 * database, saves Properties.Settings, reloads startup data and rewrites the XML files before
 * closing. Other buttons run one-off bulk updates directly on the database.
 */
using NorviLin;
using Prime.Data;
using Prime.Reports;
using Prime.Tools;
using static Prime.Tools.MyClasses;
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static NorviLin.CodeTecNumbers;
using static Prime.Tools.MyHelperExtensions;
using static Prime.Tools.MyInformation;
using static Prime.Tools.MyStyles;
using static Prime.Tools.MyXml;
using static Prime.Tools.MyXml.MyOptions;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    public partial class FrmSetting : DevExpress.XtraEditors.XtraForm
    {
        // Context
        private readonly Entities _ctx;
        /// <summary>
        /// First options row, read once in the constructor and tracked by _ctx, so field edits in
        /// BtnSave_Click reach the database through _ctx.SaveChanges. FirstOrDefault gives null on
        /// an empty table; Load and Save then throw and end in their logged-error catch.
        /// </summary>
        private readonly option _option;
        /// <summary>
        /// Collects the menu entries read back from flwMenuItems. It is created fresh in the Load
        /// handler and filled by GetList during save.
        /// </summary>
        ArrayList _myMenu;

        /// <summary>
        /// InitializeComponent must run first, because the style call and all later handlers use
        /// the designer-created controls. The context created here is kept and not disposed, since
        /// _option stays attached to it until the save.
        /// </summary>
        public FrmSetting()
        {
            InitializeComponent();

            // Styles
            MyStyles.ApplyFormStyle(this);

            // Context
            _ctx = new DbContext();

            // Options
            _option = _ctx.options.FirstOrDefault();
        }

        /// <summary>
        /// Copies every control value back to its store, then persists in a fixed order. A failure
        /// anywhere jumps to the outer catch and leaves the form open. Stores already assigned keep
        /// their new in-memory values, but nothing after the failing step is written.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // These are .NET CurrencyPositivePattern codes: 2 places the symbol before the
                // number with a space (for example "$ 1,500.00"), and 3 places it after (for
                // example "1,500.00 $"). The Load handler maps them back the same way, treating
                // any value other than 2 as right.
                SettingsOptions.CurrencyStyle = radLeft.Checked ? 2 : 3;

                SettingsOptions.ZeroQtyWarningInvoice = chkZeroQtyWarningInvoice.Checked;
                SettingsOptions.ZeroPriceWarningInvoice = chkZeroPriceWarningInvoice.Checked;
                SettingsOptions.EnglishTranslations = chkUseEnglish.Checked;

                // IntegerValue is a long, and this unchecked cast keeps only the low 32 bits of
                // larger values.
                SettingsOptions.TopNumber = (int)txtTopNumber.IntegerValue;

                SettingsOptions.ShowInactiveAccounts = chkShowInactiveAccounts.Checked;

                SettingsOptions.UpdateAsFile = chkUpdateAsFile.Checked;

                SettingsOptions.SetUnitColorEmptyBeforeNew = cbxEmptyUnitColorOnInsert.Checked;

                SettingsOptions.JournalInvoiceAddRowOnKeyDown = chkJournalAddNewRowOKeyDown.Checked;

                SettingsOptions.HideOpenQty = chkHideOpenQty.Checked;

                // General
                SettingsOptions.ShowNotifications = chkShowNotifications.Checked;
                SettingsOptions.DblClickAccountsToDetails = chkDblClickAccountDetail.Checked;
                SettingsOptions.DblClickStockToDetails = chkDblClickStockDetail.Checked;

                SettingsOptions.BackupOnOpen = chkBackupOnOpen.Checked;
                SettingsOptions.BackupOnClose = chkBackupOnClose.Checked;

                SettingsOptions.AllowEditTotal = chkAllowEditTotal.Checked;
                SettingsOptions.AllowEditSubtotal = chkAllowEditSubtotal.Checked;

                SettingsOptions.RefreshAfterDblClickAccountsToDetails = chkRefreshDblClickAccountDetail.Checked;
                SettingsOptions.RefreshAfterDblClickStockToDetails = chkRefreshDblClickStockDetail.Checked;

                SettingsOptions.AllowPosEditPrice = chkPosEditPrice.Checked;
                SettingsOptions.InvoiceEditCost = chkEditInvoiceCost.Checked;

                SettingsOptions.ShowVoucherBankDetails = chkShowVoucherBankDetails.Checked;
                SettingsOptions.ShowInvoiceVoucherAndOldBalance = chkShowInvoiceVoucherDetails.Checked;

                SettingsOptions.CheckPatchesAlways = chkStartupPatch.Checked;

                SettingsOptions.UseAvgSalesPrice = chkUseAvgSalesPrice.Checked;
                SettingsOptions.UseLastSalesPrice = chkUseLastSalesPrice.Checked;
                SettingsOptions.UseLastCostInInvoice = chkUseLastCostInInvoice.Checked;
                SettingsOptions.InvoiceHideDetailsInOrders = chkInvoiceHideDetailsInOrders.Checked;
                SettingsOptions.InvoiceShowDesc2 = chkInvoiceShowDesc2.Checked;
                SettingsOptions.CloseAccountAfterChoose = chkCloseAccountAfterChoose.Checked;

                SettingsOptions.ShowVoucherDueDateHighlight = chkShowVoucherDueDateHighlight.Checked;

                SettingsOptions.AllowZeroWorkerSalary = chkAllowZeroWorkerSalary.Checked;

                SettingsOptions.CloseVoucherOnEsc = chkCloseVoucherByEsc.Checked;

                SettingsOptions.MainTotals = chkMainTotals.Checked;

                SettingsOptions.ShowPosPriceInInvoice = chkShowPosPriceInInvoice.Checked;

                SettingsOptions.ShowInvoiceBankDetails = chkInvShowBank.Checked;
                SettingsOptions.UseInvoiceStretchImage = chkInvStretchImage.Checked;

                SettingsOptions.SelectDepCatConJobDefault = chkSelectDepCatConJobDefault.Checked;

                SettingsOptions.ShowOptionsUcAccount = chkShowOptionsUcAccount.Checked;
                SettingsOptions.ShowSimpleContextUcAccount = chkShowSimpleContextAccount.Checked;
                SettingsOptions.SearchInChooseItemAccountOnEnter = chkSearchInChooseItemAccountOnEnter.Checked;

                SettingsOptions.UseChooseItem2 = chkUseChooseItem2.Checked;
                

                // Paths are stored exactly as typed or as picked through fbd. An empty box saves
                // an empty path.
                SettingsGeneral.ImagesPath = txtChangeImagesPath.Text;
                SettingsGeneral.BackupPath = txtChangeAutoBackupPath.Text;

                // Checkbox state is stored in the options row as the integers 1 and 0. The Load
                // handler treats only 1 as checked.
                _option.AutoClosePos = chkPosAutoClose.Checked ? 1 : 0;
                _option.AllowMultiPrice = chkMultiPrice.Checked ? 1 : 0;

                _option.BigData = chkBigData.Checked ? 1 : 0;

                _option.CurrencyDecimalDigit = (int)numCurrencyDigits.Value;
                _option.NumberDecimalDigit = (int)numNumberDigits.Value;

                // The moving-average-cost checkbox is stored in the AllowFTP column. The Load
                // handler reads it back from the same column.
                _option.AllowFTP = chkUseMovingAvgCost.Checked ? 1 : 0;
                _option.AccountByCurrency = chkUseAccountByCurrency.Checked ? 1 : 0;
                _option.VatIncluded = chkVatIncluded.Checked ? 1 : 0;
                _option.UsePriceWithPack = chkPriceWithPack.Checked ? 1 : 0;
                _option.UseQtyWithPack = chkQtyWithPack.Checked ? 1 : 0;

                _option.AutoNbLetter = txtAutoNbLetter.Text;

                // This value only becomes durable when Properties.Settings.Default.Save runs
                // further down.
                Properties.Settings.Default.PastDetailsMonths = (int)numPastDetailsMonths.Value;

                SettingsOptions.BarcodeCostPercentage = numBarcodeCostPercentage.Value;
                SettingsOptions.BarcodeDigitsCount = numBarcodeDigitsCount.Value;
                SettingsOptions.BarcodeDigitsValuesLeft = txtBarcodeDigitsValuesLeft.Text;
                SettingsOptions.BarcodeDigitsValuesRight = txtBarcodeDigitsValuesRight.Text;
                SettingsOptions.BarcodeUseCur2 = chkBarcodeUseCur2.Checked;


                // SelectedValue is a PID of type_price, because LoadDefaults set ValueMember to
                // "PID". GetIntegerNumber turns the object into an int.
                _option.PIDPos = CodeTecNumbers.GetIntegerNumber(cbxPriceType.SelectedValue);

                // Menu write
                var myMenu = new ClsMenuItems
                {
                    Name = "Menu Items"
                };

                // Appends one MyMenu per checkbox to _myMenu, in the panel's control order. That
                // order matches the order of MenuRoot.MyMenu, because the Load handler added the
                // boxes in that order.
                GetList(flwMenuItems);
                myMenu.MyMenu = _myMenu;
                // A failure writing the menu file only shows a message. The rest of the save
                // carries on, so the other settings are still stored.
                try
                {
                    MyObjectXmlSerializer<ClsMenuItems>.Save(myMenu, MenuListFileName);
                }
                catch (Exception ex)
                {
                    _ = MessageBox.Show("Unable to save customer object!" + Environment.NewLine + Environment.NewLine + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                SettingsOptions.BankName = txtName.Text;
                SettingsOptions.BankBranch = txtBranch.Text;
                SettingsOptions.BankAddress = txtAddress.Text;
                SettingsOptions.BankPhone = txtPhone.Text;
                SettingsOptions.BankBeneficiary = txtBeneficiary.Text;
                SettingsOptions.BankSwift = txtSwift.Text;
                SettingsOptions.BankAcc = txtAcc.Text;
                SettingsOptions.BankIban = txtIBAN.Text;
                

                // Commits the tracked _option changes through the long-lived context.
                _ = _ctx.SaveChanges();

                // Must before Load Start UP Data
                Properties.Settings.Default.Save();


                // Reloads startup data after both the database commit and the settings save, so it
                // reads the values written just above.
                MyDb.LoadStartUpData();

                // To write files
                MyFunctions.XmlWrite(SettingsOptions);
                // The XML writes come after the reload, so anything LoadStartUpData sets on these
                // objects is written as well.
                MyFunctions.XmlWrite(SettingsGeneral);


                // Reached only when every step above succeeded.
                Close();
            }
            catch (Exception ex)
            {
                // Any exception from the assignments or the persistence steps lands here, and the
                // form stays open with its current control values.
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so Ctrl+S reaches this handler while any child control
        /// has focus and runs the full save, including closing the form.
        /// </summary>
        private void FrmSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
                BtnSave_Click(sender, e);
        }

        /// <summary>
        /// Pushes every stored value into its control. Everything runs in one try block, so the
        /// first exception stops the filling and leaves the remaining controls at their designer
        /// defaults.
        /// </summary>
        private void FrmSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // Must run before cbxPriceType.SelectedValue is assigned below, because the value
                // can only match once DataSource and ValueMember are set.
                LoadDefaults();

                // The suffix is added on each load of a new form instance. The designer text comes
                // from resources, so it appears once per opened form.
                chkQtyWithPack.Text += " (Only POS)";

                // Number formats options
                if (SettingsOptions.CurrencyStyle == 2)
                    radLeft.Checked = true;
                else
                    radRight.Checked = true;

                // English check
                chkUseEnglish.Checked = SettingsOptions.EnglishTranslations;

                // Is hidden the open related qty
                chkHideOpenQty.Checked = SettingsOptions.HideOpenQty;

                // Show Not Active Accounts checkbox
                chkShowInactiveAccounts.Checked = SettingsOptions.ShowInactiveAccounts;

                // To start a new row on KeyDown event on journal and invoices
                chkJournalAddNewRowOKeyDown.Checked = SettingsOptions.JournalInvoiceAddRowOnKeyDown;

                // Top number
                txtTopNumber.IntegerValue = SettingsOptions.TopNumber;

                // Show message when qty is zero, applies for invoice purpose
                chkZeroQtyWarningInvoice.Checked = SettingsOptions.ZeroQtyWarningInvoice;
                chkZeroPriceWarningInvoice.Checked = SettingsOptions.ZeroPriceWarningInvoice;

                // Update as file
                chkUpdateAsFile.Checked = SettingsOptions.UpdateAsFile;

                // Clear the unit color before a new entry
                cbxEmptyUnitColorOnInsert.Checked = SettingsOptions.SetUnitColorEmptyBeforeNew;

                // General
                chkDblClickAccountDetail.Checked = SettingsOptions.DblClickAccountsToDetails;
                chkDblClickStockDetail.Checked = SettingsOptions.DblClickStockToDetails;
                chkBackupOnOpen.Checked = SettingsOptions.BackupOnOpen;
                chkBackupOnClose.Checked = SettingsOptions.BackupOnClose;
                chkAllowEditTotal.Checked = SettingsOptions.AllowEditTotal;
                chkAllowEditSubtotal.Checked = SettingsOptions.AllowEditSubtotal;
                chkUseAvgSalesPrice.Checked = SettingsOptions.UseAvgSalesPrice;
                chkUseLastSalesPrice.Checked = SettingsOptions.UseLastSalesPrice;
                chkUseLastCostInInvoice.Checked = SettingsOptions.UseLastCostInInvoice;
                chkRefreshDblClickAccountDetail.Checked = SettingsOptions.RefreshAfterDblClickAccountsToDetails;
                chkRefreshDblClickStockDetail.Checked = SettingsOptions.RefreshAfterDblClickStockToDetails;
                chkPosEditPrice.Checked = SettingsOptions.AllowPosEditPrice;
                chkEditInvoiceCost.Checked = SettingsOptions.InvoiceEditCost;
                chkShowVoucherBankDetails.Checked = SettingsOptions.ShowVoucherBankDetails;
                chkShowInvoiceVoucherDetails.Checked = SettingsOptions.ShowInvoiceVoucherAndOldBalance;
                chkStartupPatch.Checked = SettingsOptions.CheckPatchesAlways;
                chkShowNotifications.Checked = SettingsOptions.ShowNotifications;
                chkInvoiceHideDetailsInOrders.Checked = SettingsOptions.InvoiceHideDetailsInOrders;
                chkInvoiceShowDesc2.Checked = SettingsOptions.InvoiceShowDesc2;
                chkCloseAccountAfterChoose.Checked = SettingsOptions.CloseAccountAfterChoose;

                chkShowVoucherDueDateHighlight.Checked = SettingsOptions.ShowVoucherDueDateHighlight;

                chkAllowZeroWorkerSalary.Checked = SettingsOptions.AllowZeroWorkerSalary;

                chkCloseVoucherByEsc.Checked = SettingsOptions.CloseVoucherOnEsc;

                chkMainTotals.Checked = SettingsOptions.MainTotals;

                chkShowPosPriceInInvoice.Checked = SettingsOptions.ShowPosPriceInInvoice;

                chkInvShowBank.Checked = SettingsOptions.ShowInvoiceBankDetails;
                chkInvStretchImage.Checked = SettingsOptions.UseInvoiceStretchImage;

                chkSelectDepCatConJobDefault.Checked = SettingsOptions.SelectDepCatConJobDefault;

                chkShowOptionsUcAccount.Checked = SettingsOptions.ShowOptionsUcAccount;
                chkShowSimpleContextAccount.Checked = SettingsOptions.ShowSimpleContextUcAccount;
                chkSearchInChooseItemAccountOnEnter.Checked = SettingsOptions.SearchInChooseItemAccountOnEnter;
                chkUseChooseItem2.Checked = SettingsOptions.UseChooseItem2;


                // Options
                chkPosAutoClose.Checked = _option.AutoClosePos == 1;
                chkMultiPrice.Checked = _option.AllowMultiPrice == 1;
                chkBigData.Checked = _option.BigData == 1;

                // Digits Numbers
                numCurrencyDigits.Value = _option.CurrencyDecimalDigit;
                // Setting NumericUpDown.Value outside its Minimum..Maximum range (Maximum is 10 in
                // the designer) throws. That would stop the load here.
                numNumberDigits.Value = _option.NumberDecimalDigit;


                // When no type_price row has this PID, the combo does not take the value.
                cbxPriceType.SelectedValue = _option.PIDPos;

                // Paths
                txtChangeImagesPath.Text = SettingsGeneral.ImagesPath;
                txtChangeAutoBackupPath.Text = SettingsGeneral.BackupPath;

                // Controls for currency
                MyStyles.ControlDecimalStyle(tblShowHide, LcCurrencyName);

                // Same 1/0 mapping as the other option-row flags: only 1 checks the box.
                chkUseAccountByCurrency.Checked = _option.AccountByCurrency == 1;
                chkVatIncluded.Checked = _option.VatIncluded == 1;
                chkPriceWithPack.Checked = _option.UsePriceWithPack == 1;
                chkQtyWithPack.Checked = _option.UseQtyWithPack == 1;

                txtAutoNbLetter.Text = _option.AutoNbLetter;

                // Same range rule as the digit controls. A stored value outside the control's
                // limits throws and ends the load.
                numPastDetailsMonths.Value = Properties.Settings.Default.PastDetailsMonths;

                numBarcodeCostPercentage.Value = SettingsOptions.BarcodeCostPercentage;
                numBarcodeDigitsCount.Value = SettingsOptions.BarcodeDigitsCount;
                txtBarcodeDigitsValuesLeft.Text = SettingsOptions.BarcodeDigitsValuesLeft;
                // The hint text is set here in code rather than through resources, so it does not
                // change with the English-translation flag.
                lblBarcodeDigitsValuesHint.Text = @"Leave empty to generate random digits";
                txtBarcodeDigitsValuesRight.Text = SettingsOptions.BarcodeDigitsValuesRight;
                chkBarcodeUseCur2.Checked = SettingsOptions.BarcodeUseCur2;

                // AllowFTP drives the moving-average-cost checkbox, mirroring the save.
                chkUseMovingAvgCost.Checked = _option.AllowFTP == 1;

                //Menu read
                _myMenu = new ArrayList();
                // Builds one checkbox per menu entry, in the list's order. That order is what
                // GetList reads back on save.
                foreach (MyMenu item in MenuRoot.MyMenu)
                {
                    // The Name carries the entry's Name and the Text carries its Text, so GetList
                    // can rebuild the same MyMenu values from the box. Entries whose text is
                    // exactly "|" get a Bisque background instead of white.
                    var CheckBox = new CheckBox
                    {
                        AutoSize = false,
                        Width = 150,
                        Text = item.Text,
                        Name = item.Name,
                        BackColor = item.Text.Equals("|") ? Color.Bisque : Color.White,
                        Checked = item.Shown
                    };

                    flwMenuItems.Controls.Add(CheckBox);
                }

                txtName.Text = SettingsOptions.BankName;
                txtBranch.Text = SettingsOptions.BankBranch;
                txtAddress.Text = SettingsOptions.BankAddress;
                txtPhone.Text = SettingsOptions.BankPhone;
                txtBeneficiary.Text = SettingsOptions.BankBeneficiary;
                txtSwift.Text = SettingsOptions.BankSwift;
                txtAcc.Text = SettingsOptions.BankAcc;
                txtIBAN.Text = SettingsOptions.BankIban;

                // The price-type combo can only be changed when the ShowPosTools option is 1. Its
                // value is still saved either way.
                cbxPriceType.Enabled = Options.ShowPosTools == 1;
            }
            catch (Exception ex)
            {
                // Shows and logs the error. The form stays open with whatever controls were filled
                // before the failure.
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// fbd is shared with the images button. Cancelling leaves the text box unchanged.
        /// </summary>
        private void BtnChangeAutoBackupPath_Click(object sender, EventArgs e)
        {
            if (fbd.ShowDialog() == DialogResult.OK)
                txtChangeAutoBackupPath.Text = fbd.SelectedPath;
        }

        /// <summary>
        /// Uses the same dialog instance as the backup-path button, so it can open on the folder
        /// picked there.
        /// </summary>
        private void BtnChangeImagesPath_Click(object sender, EventArgs e)
        {
            if (fbd.ShowDialog() == DialogResult.OK)
                txtChangeImagesPath.Text = fbd.SelectedPath;
        }

        /// <summary>
        /// Recomputes Qty on every item row from MyQty, using the current state of chkQtyWithPack
        /// rather than the saved option. It then writes the result into DrQty or CrQty and runs a
        /// stock check. Two confirmations guard it.
        /// </summary>
        private void btnCheckQtyWithPack_Click(object sender, EventArgs e)
        {
            var prg = new CodeTecProgress();
            try
            {
                var resNo = Msg.ShowQuestionMessage("Continue?", MessageBoxButtons.YesNo);
                if (resNo == DialogResult.No)
                    return;
                var tb = new TextBox();
                var frm = new FrmInputDialog(tb);
                _ = frm.ShowDialog();
                // Proceeds only if the typed text equals today's day plus month as a number. For
                // day 15 of month 3, the required text is "18". Any other entry, including an
                // empty one, returns silently.
                if (tb.Text != (DateTime.Now.Day + DateTime.Now.Month).ToString())
                    return;
                prg.StartProgress();
                using (var db = new DbContext())
                {
                    var items = db.items.ToList();
                    items.ForEach(s =>
                    {
                        // Pack is applied only to rows whose Item1 differs from their Barcode.
                        // With MyQty 3 and Pack 12, Qty becomes 36; otherwise Qty equals MyQty.
                        if (chkQtyWithPack.Checked && !s.Item1.Equals(s.Barcode))
                        {
                            s.Qty = s.MyQty * s.Pack;
                        }
                        else
                        {
                            s.Qty = s.MyQty;
                        }
                        // Rows with a positive DrQty take the new Qty on the debit side. All
                        // others, including rows at zero, take it on the credit side.
                        if (s.DrQty > 0)
                            s.DrQty = s.Qty;
                        else
                            s.CrQty = s.Qty;
                    });
                    _ = db.SaveChanges();
                }
                // Runs after the item changes are committed, so the check sees the new quantities.
                MyDb.CheckStock();
                Msg.ShowOkMessage();
            }
            catch (Exception ex)
            {

                Msg.ShowErrorMessageWithLog(ex);
            }
            finally
            {
                // Runs on every exit, including both early returns before StartProgress.
                prg.StopProgress();
            }

        }

        // Capital Letters on Accounts
        private void btnLettersAllLower_Click(object sender, EventArgs e)
        {
            try
            {
                // Lowercases whole columns with separate UPDATE statements. Table names come from
                // the model, and each statement runs only when its checkbox is checked; with none
                // checked, nothing runs but the OK message still shows.
                var qryAcc = $"UPDATE {_ctx.GetTableName<account>()} SET Name = LOWER(Name);";
                var qryCat = $"UPDATE {_ctx.GetTableName<category>()} SET CatName = LOWER(CatName);";
                var qryStk = $"UPDATE {_ctx.GetTableName<stock>()} SET Description = LOWER(Description);";
                // Statements run one by one with no shown transaction. If a later one fails, the
                // earlier ones stay applied and the catch reports the error.
                using (var db = new DbContext())
                {
                    if (chkAccountsCapital.Checked)
                        _ = db.Database.ExecuteSqlCommand(qryAcc);
                    if (chkCategoriesCapital.Checked)
                        _ = db.Database.ExecuteSqlCommand(qryCat);
                    if (chkStockCapital.Checked)
                        _ = db.Database.ExecuteSqlCommand(qryStk);
                }
                Msg.ShowOkMessage();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnLettersAllUpper_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the lowercase handler, using UPPER on the same three columns.
                var qryAcc = $"UPDATE {_ctx.GetTableName<account>()} SET Name = UPPER(Name);";
                var qryCat = $"UPDATE {_ctx.GetTableName<category>()} SET CatName = UPPER(CatName);";
                var qryStk = $"UPDATE {_ctx.GetTableName<stock>()} SET Description = UPPER(Description);";
                using (var db = new DbContext())
                {
                    if (chkAccountsCapital.Checked)
                        _ = db.Database.ExecuteSqlCommand(qryAcc);
                    if (chkCategoriesCapital.Checked)
                        _ = db.Database.ExecuteSqlCommand(qryCat);
                    if (chkStockCapital.Checked)
                        _ = db.Database.ExecuteSqlCommand(qryStk);
                }
                Msg.ShowOkMessage();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnLettersFirstUpper_Click(object sender, EventArgs e)
        {
            try
            {
                // Uppercases only the first character and keeps the rest unchanged. "sales"
                // becomes "Sales", and "hELLO" becomes "HELLO". UCASE, LEFT, SUBSTRING and CONCAT
                // are MySQL-style functions.
                var qryAcc = $@"UPDATE {_ctx.GetTableName<account>()} SET Name =
CONCAT(UCASE(LEFT(Name, 1)), SUBSTRING(Name, 2));";
                var qryCat = $@"UPDATE {_ctx.GetTableName<category>()} SET CatName =
CONCAT(UCASE(LEFT(CatName, 1)), SUBSTRING(CatName, 2));";
                var qryStk = $@"UPDATE {_ctx.GetTableName<stock>()} SET Description =
CONCAT(UCASE(LEFT(Description, 1)), SUBSTRING(Description, 2));";
                using (var db = new DbContext())
                {
                    if (chkAccountsCapital.Checked)
                        _ = db.Database.ExecuteSqlCommand(qryAcc);
                    if (chkCategoriesCapital.Checked)
                        _ = db.Database.ExecuteSqlCommand(qryCat);
                    if (chkStockCapital.Checked)
                        _ = db.Database.ExecuteSqlCommand(qryStk);
                }
                Msg.ShowOkMessage();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Both radio buttons share this handler. Switching fires it twice, once for the box being
        /// unchecked and once for the box being checked. Each call reads radLeft.Checked, so the
        /// preview ends in the final state.
        /// </summary>
        private void radCurLeftRight_CheckedChanged(object sender, EventArgs e)
        {
            int currencyStyle = radLeft.Checked ? 2 : 3; // 2 for leftpattern, 3 for rightpattern

            // The preview uses the digit count already stored in Options, not the
            // numCurrencyDigits value being edited, so changing that box does not change the
            // preview until saved.
            txtCurrency.TextBox.CurrencyDecimalDigits = MyInformation.Options.CurrencyDecimalDigit;
            txtCurrency.TextBox.CurrencySymbol = MyInformation.LcCurrencyName;
            txtCurrency.TextBox.CurrencyPositivePattern = currencyStyle;
            txtCurrency.ButtonStyle = ButtonAppearance.Office2010;
        }

        /// <summary>
        /// Binds the price-type combo to all type_price rows. Errors are logged and swallowed here,
        /// so the Load handler continues with an unbound combo.
        /// </summary>
        private void LoadDefaults()
        {
            try
            {
                cbxPriceType.DataSource = _ctx.type_price.ToList();
                // The displayed column follows the stored translation flag, not the unsaved
                // chkUseEnglish state.
                cbxPriceType.DisplayMember = SettingsOptions.EnglishTranslations ? "en" : "ar";
                cbxPriceType.ValueMember = "PID";
            }
            catch (Exception ex)
            {

                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Walks the control tree depth-first and appends a MyMenu for each CheckBox it meets. It
        /// only descends into non-checkbox controls that have children, so nested checkboxes are
        /// found at any depth.
        /// </summary>
        private void GetList(Control control)
        {
            foreach (Control item in control.Controls)
            {
                if (item is CheckBox myCbx)
                {
                    var myMenu = new MyMenu
                    {
                        Name = myCbx.Name,
                        Text = myCbx.Text,
                        Shown = myCbx.Checked
                    };

                    _ = _myMenu.Add(myMenu);
                }
                else
                {
                    // Controls that are neither checkboxes nor containers are skipped.
                    if (item.HasChildren)
                    {
                        GetList(item);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the defaults dialog modally. Its result is ignored, and nothing on this form is
        /// refreshed afterwards.
        /// </summary>
        private void btnDefaults_Click(object sender, EventArgs e)
        {
            var frm = new FrmDefaults();
            _ = frm.ShowDialog();
        }

        /// <summary>
        /// Only delegates to the shared helper and touches no setting on this form.
        /// </summary>
        private void BtnCreateShortcut_Click(object sender, EventArgs e)
        {
            MyFunctions.CreateShortcutDesktop();
        }
    }
}
