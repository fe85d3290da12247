/*
 * Button and key handlers for the invoice form, plus a helper that applies one invoice line to its
 * cached stock record. The handlers read and write rows of dataGridView1 and look up stock and
 * barcode records in the Local cache of _ctx. They also open chooser, voucher and print dialogs.
 * The fields they share are _ctx, _tranxId, _state, _usePriceAndCostCur2, _account1, _invoice and
 * _journal. The pay and print handlers stop with a warning while _state is Insert, because they
 * need the saved invoice or journal. Most handlers catch exceptions and report them through
 * ShowErrorMessageWithLog instead of letting them escape.
 */
using NorviLin;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting.Native;
using FastReport;
using FastReport.Utils;
using Prime.Choose;
using Prime.Data;
using Prime.Invoices;
using Prime.Reports;
using Prime.Tools;
using static Prime.Tools.MyClasses;
using static Prime.Tools.MyEvents;
using static Prime.Tools.MyTransactions;
using static Prime.Tools.MyTypes;
using Syncfusion.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Prime.Manage
{
   public partial class FrmManageInvoice : XtraForm
   {
      /// <summary>
      /// Writes costs for transactions 3 and 7, blends the average sale price for transaction 1
      /// while inserting, and always ends by adjusting Qty. Example: unitPrice 10 and rate 1.5 give
      /// a local cost of 15; with rate2 3 and no second-currency pricing, the second cost is 15 / 3
      /// = 5. If the item is missing from Local, First throws and the error is logged, so not even
      /// Qty changes.
      /// </summary>
      private void RecordUpdate(string item, double qty, int supplierId, double unitPrice, double rate, string barcode, double rate2)
      {
         try
         {
            var s = _ctx.stocks.Local.First(s => s.Item == item);

            if (_tranxId == 3 || _tranxId == 7)
            {
               // When the line's barcode is the item code itself, costs go to the stock record;
               // otherwise they go to the matching barcode record.
               if (item.Equals(barcode))
               {
                  s.Supplier_ID = supplierId;
                  // With AllowFTP equal to 1, only the last-cost fields move and Cost_Price keeps
                  // its old value.
                  if (MyInformation.Options.AllowFTP == 1)
                  {
                     s.LastCostLC = Math.Round(unitPrice * rate, 3);
                     // With _usePriceAndCostCur2 the unit price is already in the second currency
                     // and is stored unchanged; otherwise the local cost is divided by rate2.
                     s.LastCost2 = _usePriceAndCostCur2 ? unitPrice : Math.Round((unitPrice * rate) / rate2, 3);
                  }
                  else
                  {
                     s.Cost_Price = Math.Round(unitPrice * rate, 3);
                     s.Cost2 = _usePriceAndCostCur2 ? unitPrice : Math.Round((unitPrice * rate) / rate2, 3);
                     s.LastCostLC = Math.Round(unitPrice * rate, 3);
                     s.LastCost2 = _usePriceAndCostCur2 ? unitPrice : Math.Round((unitPrice * rate) / rate2, 3);
                  }
               }
               else
               {
                  var b = _ctx.barcodes.Local.First(s => s.Barcode1 == barcode);

                  // Barcode costs are written only when AllowFTP is 0, and this branch leaves the
                  // stock's Supplier_ID untouched.
                  if (MyInformation.Options.AllowFTP == 0)
                  {
                     b.Cost_Price = Math.Round(unitPrice * rate, 3);
                     b.Cost_Price2 = _usePriceAndCostCur2 ? unitPrice : Math.Round((unitPrice * rate) / rate2, 3);
                  }
               }
            }

            // Weighted average of the old price over current stock and the new price over this
            // line's qty. Example: Sale_Price1 20, Qty 10, unitPrice 5, rate 2, qty 10 gives (200
            // + 100) / 20 = 15. Negative stock counts as zero, so it cannot pull the average.
            if (_tranxId == 1 && MyInformation.SettingsOptions.UseAvgSalesPrice && _state == State.Insert)
            {
               // With no positive price yet, the line's local price is taken directly, without
               // rounding.
               if (s.Sale_Price1 <= 0)
               {
                  s.Sale_Price1 = unitPrice * rate;
                  if (_usePriceAndCostCur2)
                     s.Sale_Price_Cur2 = unitPrice;
               }
               else
               {
                  var qty1 = s.Qty;
                  if (s.Qty <= 0) qty1 = 0;
                  s.Sale_Price1 = Math.Round(((s.Sale_Price1 * qty1) + (unitPrice * rate * qty)) / (qty1 + qty), 3);
                  if (_usePriceAndCostCur2)
                     s.Sale_Price_Cur2 = Math.Round(((s.Sale_Price_Cur2 * qty1) + (unitPrice * qty)) / (qty1 + qty), 3);
               }
            }

            // Transactions 2, 3, 6 and 7 add to stock, and every other transaction subtracts. This
            // runs after the blending above, so the average uses Qty from before this line.
            if (_tranxId is 3 or 2 or 6 or 7)
               s.Qty += qty;
            else
               s.Qty -= qty;
         }
         catch (Exception e)
         {
            MyInformation.Msg.ShowErrorMessageWithLog(e);
         }
      }

      /// <summary>
      /// Opens the item chooser, then updates the row count shown on the form.
      /// </summary>
      private void bdgAdd_Click(object sender, EventArgs e)
      {
         RecordChoose();
         RecordCount();
      }

      /// <summary>
      /// Removes the row that owns the first selected cell, then recounts and re-totals so the
      /// totals match the remaining rows.
      /// </summary>
      private void bdgDelete_Click(object sender, EventArgs e)
      {
         if (dataGridView1.Rows.Count > 0)
         {
            var deleteRowFromDataGrid = dataGridView1.SelectedCells[0].OwningRow;
            dataGridView1.Rows.Remove(deleteRowFromDataGrid);
         }

         RecordCount();
         RecordSum();
      }

      /// <summary>
      /// Looks up the typed text as an item code first, then as a barcode, and falls back to the
      /// chooser when neither matches. A stock match passes zero price and cost. A barcode match
      /// passes that barcode's second-currency or local price and cost, chosen by
      /// _usePriceAndCostCur2. Both matches add a quantity of 1. The box is cleared only on
      /// success, so after an error the text stays for another try.
      /// </summary>
      private void bdgFind_Click(object sender, EventArgs e)
      {
         try
         {
            var s = _ctx.stocks.Local.FirstOrDefault(s => s.Item == bdgItem.Text.Trim());
            if (s != null)
               RecordAdd(s, s.Item, s.Pack, 0, 0, 1);
            else
            {
               var b = _ctx.barcodes.Local.FirstOrDefault(s => s.Barcode1 == bdgItem.Text.Trim());
               if (b != null)
                  RecordAdd(b.stock, b.Barcode1, b.Pack, _usePriceAndCostCur2 ? b.Sale_Price2 : (double)b.Sale_Price1, _usePriceAndCostCur2 ? b.Cost_Price2 : b.Cost_Price, 1);
               else
                  RecordChoose();
            }

            RecordCount();
            bdgItem.Clear();
         }
         catch (Exception x)
         {
            MyInformation.Msg.ShowErrorMessageWithLog(x);
         }
      }

      /// <summary>
      /// Pressing Return in the item box runs the same lookup as the Find button.
      /// </summary>
      private void bdgItem_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {
            bdgFind_Click(sender, e);
         }
      }

      /// <summary>
      /// UseChooseItem2 picks the chooser form, and both branches fill the main item fields only
      /// when a non-null item was chosen successfully. Afterwards stocks.Load() queries stock rows
      /// into the Local cache that this file's lookups search.
      /// </summary>
      private void btnAddMainItem_Click(object sender, EventArgs e)
      {
         try
         {
            if (MyInformation.SettingsOptions.UseChooseItem2)
            {
               var f = new FrmChooseItem2(true, true);
               f.ChooseStock += delegate (object _, ChooseStockEventArgs args)
                  {
                     if (!args.ItemChosenSuccess) return;
                     if (args.Item == null) return;
                     txtMainItem.Text = args.Item.Item;
                     txtMainDescription.Text = args.Item.Description;
                     txtMainDescription2.Text = args.Item.Description2;
                  };

               f.ShowDialog();
            }
            else
            {
               var f = new FrmChooseItem(true, true);
               f.ChooseStock += delegate (object _, ChooseStockEventArgs args)
                  {
                     if (!args.ItemChosenSuccess) return;
                     if (args.Item == null) return;
                     txtMainItem.Text = args.Item.Item;
                     txtMainDescription.Text = args.Item.Description;
                     txtMainDescription2.Text = args.Item.Description2;
                  };

               f.ShowDialog();
            }

            _ctx.stocks.Load();
         }
         catch (Exception x)
         {
            MyInformation.Msg.ShowErrorMessageWithLog(x);
         }
      }

      private void btnClose_Click(object sender, EventArgs e)
      {
         Close();
      }

      /// <summary>
      /// Opens a voucher prefilled with the invoice total and InvID. Accounts whose AID begins with
      /// 401 or 428 get a Pay voucher, and all others get a Receipt.
      /// </summary>
      private void btnPay_Click(object sender, EventArgs e)
      {
         try
         {
            if (_state == State.Insert)
            {
               MyInformation.Msg.ShowWarningMessage(Properties.Resources.msg_SaveBeforePrint);
               return;
            }

            var voucher = Voucher.Receipt;
            if (_account1.AID.ToString().StartsWith("401") || _account1.AID.ToString().StartsWith("428"))
               voucher = Voucher.Pay;

            var f = new FrmManageVoucher(State.Insert, (int)voucher, _account1.AID, MyInformation.Defaults.CashID, 0, 0)
            {
               txtAmount =
               {
                  DecimalValue = (decimal)_invoice.Total
               },
               txtInvID =
               {
                  Text = _invoice.InvID.ToString() ?? ""
               }
            };

            f.ShowDialog();
            // A separate short-lived context re-reads the account, so the label shows the balance
            // after the voucher dialog. If the account is no longer found, _account1 becomes null
            // and the label keeps its old text.
            using var ctx = new DbContext();
            _account1 = ctx.accounts.FirstOrDefault(s => s.AID == _account1.AID);
            if (_account1 != null)
               lblAcc1Balance.Text = MyFunctions.SetCurrencyFormat(_account1.Balance, _accCurrencyName);
         }
         catch (Exception x)
         {
            MyInformation.Msg.ShowErrorMessageWithLog(x);
         }
      }

      private void BtnPrint_Click(object sender, EventArgs e)
      {
         if (_state == State.Insert)
         {
            MyInformation.Msg.ShowWarningMessage(Properties.Resources.msg_SaveBeforePrint);
            return;
         }

         // Uses the InvEn layout when EnglishTranslations is on and InvAr otherwise, both keyed by
         // the saved journal's JID.
         if (!MyInformation.SettingsOptions.EnglishTranslations)
         {
            var f = new InvInvoice(InvInvoice.MyType.InvAr, _journal.JID);
            f.ShowDialog();
         }
         else
         {
            var f = new InvInvoice(InvInvoice.MyType.InvEn, _journal.JID);
            f.ShowDialog();
         }
      }

      /// <summary>
      /// Always prints the InvAr layout, whatever the translation setting.
      /// </summary>
      private void btnPrintAr_Click(object sender, EventArgs e)
      {
         try
         {
            if (_state == State.Insert)
            {
               MyInformation.Msg.ShowWarningMessage(Properties.Resources.msg_SaveBeforePrint);
               return;
            }

            var f = new InvInvoice(InvInvoice.MyType.InvAr, _journal.JID);
            f.ShowDialog();
         }
         catch (Exception x)
         {
            MyInformation.Msg.ShowErrorMessageWithLog(x);
         }
      }

      /// <summary>
      /// Always prints the InvEn layout, whatever the translation setting.
      /// </summary>
      private void btnPrintEn_Click(object sender, EventArgs e)
      {
         try
         {
            if (_state == State.Insert)
            {
               MyInformation.Msg.ShowWarningMessage(Properties.Resources.msg_SaveBeforePrint);
               return;
            }

            var f = new InvInvoice(InvInvoice.MyType.InvEn, _journal.JID);
            f.ShowDialog();
         }
         catch (Exception x)
         {
            MyInformation.Msg.ShowErrorMessageWithLog(x);
         }
      }

      /// <summary>
      /// Prints the Pos layout for the saved journal.
      /// </summary>
      private void btnPrintPOS1_Click(object sender, EventArgs e)
      {
         try
         {
            if (_state == State.Insert)
            {
               MyInformation.Msg.ShowWarningMessage(Properties.Resources.msg_SaveBeforePrint);
               return;
            }

            var f = new InvInvoice(InvInvoice.MyType.Pos, _journal.JID);
            f.ShowDialog();
         }
         catch (Exception x)
         {
            MyInformation.Msg.ShowErrorMessageWithLog(x);
         }
      }

      /// <summary>
      /// Rebuilds the grid from the database rather than from Local. It takes the newest
      /// transaction-14 line for the main item, copies its Qty into the main quantity, and lists
      /// every transaction-15 line that shares that line's InvID.
      /// </summary>
      private void btnRefresh_Click(object sender, EventArgs e)
      {
         try
         {
            if (string.IsNullOrEmpty(txtMainItem.Text))
            {
               errorProvider1.SetError(txtMainItem, Properties.Resources.msg_Required);
               return;
            }

            // The grid is cleared before the lookup, so when the main item has no transaction-14
            // line the grid stays empty.
            dataGridView1.Rows.Clear();

            var mainItem = _ctx.items.OrderByDescending(s => s.Date).FirstOrDefault(s => s.TranxID == 14 && s.Item1 == txtMainItem.Text);
            if (mainItem == null) return;
            txtMainQty.DoubleValue = mainItem.Qty;
            var items = _ctx.items.Where(s => s.InvID == mainItem.InvID && s.TranxID == 15).ToList();

            if (items.Count > 0)
               foreach (var item in items)
               {
                  dataGridView1.Rows.Add();
                  var row = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
                  row.Cells[colItem.Index].Value = item.Item1;
                  row.Cells[colBarcode.Index].Value = item.Barcode;
                  row.Cells[colDescription.Index].Value = item.stock.Description;
                  row.Cells[colDescription2.Index].Value = item.stock.Description2;
                  row.Cells[colNotes.Index].Value = item.Notes;
                  row.Cells[colTotalQty.Index].Value = item.Qty;
                  row.Cells[colMyQty.Index].Value = item.MyQty;
                  row.Cells[colPack.Index].Value = item.Pack;
                  row.Cells[colUnit.Index].Value = item.stock.Unit;
                  // Cost shows Cost2 or CostLC depending on _usePriceAndCostCur2, while On Hand
                  // shows the stock's current Qty rather than a value stored with the line.
                  row.Cells[colCost.Index].Value = _usePriceAndCostCur2 ? item.Cost2 : item.CostLC;
                  row.Cells[colUnit_Price.Index].Value = item.UnitPrice;
                  row.Cells[colSubtotal.Index].Value = item.Subtotal;
                  row.Cells[colDiscountPerc.Index].Value = item.DiscountPerc;
                  row.Cells[colVatPerc.Index].Value = item.VatPerc;
                  row.Cells[colTotal.Index].Value = item.Total;
                  row.Cells[colOnHand.Index].Value = item.stock.Qty;
               }
         }
         catch (Exception x)
         {
            MyInformation.Msg.ShowErrorMessageWithLog(x);
         }
      }

      /// <summary>
      /// Recomputes each row's unit price in the currency chosen in cbxCurr, then re-totals with
      /// RecordSum. If a row's item is missing from Local, First throws and the loop stops there;
      /// rows before it keep their new prices.
      /// </summary>
      private void btnRefreshCurrencyAndPrice_Click(object sender, EventArgs e)
      {
         try
         {
            dataGridView1.Rows.Cast<DataGridViewRow>().ForEach((row) =>
            {
               var myItem = row.Cells[colItem.Index].Value.ToString();
               var myBarcode = row.Cells[colBarcode.Index].Value.ToString();
               var s = _ctx.stocks.Local.First(s => s.Item == myItem);
               var curId = ElveVoNumbers.GetIntegerNumber(cbxCurr.SelectedValue, false);
               var myRate = MyInformation.Currencies.First(s => s.CurID == curId).CurRate;

               // Text in txtRate replaces the listed rate only when the listed rate is positive.
               if (!string.IsNullOrEmpty(txtRate.Text))
               {
                  double xRate = double.Parse(txtRate.Text);
                  if (myRate > 0)
                     myRate = xRate;
               }

               double myPrice;
               // For base-item rows, price type names 2, 3 and 4 select Sale_Price1, Sale_Price2
               // and Sale_Price3, and any other type selects Cost_Price. Example: Sale_Price1 30
               // at rate 1.5 gives 20.
               if (myItem.Equals(myBarcode))
               {
                  if (cbxPriceType.Text == ClsTypePrice.GetName(2))
                     myPrice = Math.Round(s.Sale_Price1 / myRate, 3);
                  else if (cbxPriceType.Text == ClsTypePrice.GetName(3))
                     myPrice = Math.Round(s.Sale_Price2 / myRate, 3);
                  else if (cbxPriceType.Text == ClsTypePrice.GetName(4))
                     myPrice = Math.Round(s.Sale_Price3 / myRate, 3);
                  else
                     myPrice = Math.Round(s.Cost_Price / myRate, 3);

                  row.Cells[colUnit_Price.Index].Value = myPrice;
               }
               else
               {
                  // Non-base barcodes take the stored cost for transactions 3, 4, 14 and 15 and
                  // Sale_Price1 otherwise. These values are divided by the rate, and a row
                  // whose barcode is not found keeps its old price.
                  var isCostRow = _tranxId is 3 or 4 or 14 or 15;
                  var b = _ctx.barcodes.Local.FirstOrDefault(s => s.Barcode1 == myBarcode);
                  if (b != null)
                  {
                     myPrice = Math.Round((isCostRow ? b.Cost_Price : b.Sale_Price1) / myRate, 3);
                     row.Cells[colUnit_Price.Index].Value = myPrice;
                  }
               }
            });

            RecordSum();
         }
         catch (Exception x)
         {
            MyInformation.Msg.ShowErrorMessageWithLog(x);
         }
      }
   }
}
