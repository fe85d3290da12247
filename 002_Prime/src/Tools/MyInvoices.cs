/*
 * Draws point-of-sale receipts onto a print page with System.Drawing. It produces a customer
 * receipt from invoice item rows (type 1), a customer receipt from text table rows plus payment
 * details (type 2), a ticket listing only the rows routed to one printer, and a day-closing sales
 * summary built from database queries. Every public method takes the Graphics from its
 * PrintPageEventArgs, resets the shared cursor (_startX, _startY, _offset) and draws top to
 * bottom, moving _offset down after each row. The private helpers DrawLine and
 * Set2StringsLeftRight draw at the current cursor and advance it, so they work only after a public
 * method has set _graphic. Fonts, width and string formats are read from settings once, in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prime.Properties;
using NorviLin;
using static Prime.Tools.MyEvents;
using Prime.Data;
using System.Drawing;
using System.Drawing.Printing;

namespace Prime.Tools
{
    public class MyInvoices
    {
        /// <summary>
        /// Font for every row except the company title and the boxed totals; its height drives
        /// nearly every vertical step.
        /// </summary>
        private readonly Font _fontBody;
        /// <summary>
        /// Body font height truncated to an int; row heights and _offset steps are built from it,
        /// so fractional heights are dropped on each row.
        /// </summary>
        private readonly int _fontBodyHeight;
        private readonly Font _fontTitle;
        private readonly int _fontTitleHeight;
        /// <summary>
        /// The three formats share vertical centring and differ only in horizontal alignment; they
        /// are reused across all methods.
        /// </summary>
        private readonly StringFormat _stringFormatCenter;
        private readonly StringFormat _stringFormatLeft;
        private readonly StringFormat _stringFormatRight;
        /// <summary>
        /// Printable width in the page's graphics units; column boundaries are fractions of it
        /// computed with integer division.
        /// </summary>
        private readonly int _widthInvoice;
        /// <summary>
        /// Graphics of the page being printed, replaced at the start of each public method;
        /// DrawLine and Set2StringsLeftRight draw through it.
        /// </summary>
        private Graphics _graphic;

        /// <summary>
        /// Scratch layout rectangle, overwritten before every draw; it carries no meaning between
        /// calls.
        /// </summary>
        private Rectangle _rec;

        /// <summary>
        /// Left edge of the layout; reset to 1 by each public method.
        /// </summary>
        private int _startX;
        /// <summary>
        /// Top of the layout; every row after the title is drawn at _startY + _offset.
        /// </summary>
        private int _startY;
        /// <summary>
        /// Running vertical cursor below _startY; each drawn row adds its height plus spacing here,
        /// so the order of draw calls fixes the layout.
        /// </summary>
        private int _offset;

        /// <summary>
        /// Builds the formats and caches fonts and width from MyInformation.SettingsPos, so a
        /// settings change after construction is not seen by an existing instance.
        /// </summary>
        public MyInvoices()
        {
            // NoClip lets text spill past its rectangle instead of being cut, which matters for
            // long descriptions in narrow columns.
            _stringFormatLeft = new StringFormat()
                {Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoClip};
            _stringFormatCenter = new StringFormat()
                {Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoClip};
            _stringFormatRight = new StringFormat()
                {Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoClip};

            // Title font height is used only for the height of the title and cashier boxes, not
            // for advancing _offset.
            _fontTitle = MyInformation.SettingsPos.InvoiceMainFont;
            _fontTitleHeight = (int) _fontTitle.GetHeight();

            _fontBody = MyInformation.SettingsPos.InvoiceSecondFont;
            _fontBodyHeight = (int) _fontBody.GetHeight();

            _widthInvoice = MyInformation.SettingsPos.InvoiceWidth;
        }

        /// <summary>
        /// Draws the type 1 customer receipt from invoice item rows: header, column titles, one row
        /// per item, totals, optional currency conversions, cash details, customer block and footer
        /// message. All drawing sits in a try, so an exception leaves the page as drawn so far and
        /// is reported through the message service.
        /// </summary>
        public void InvoicePosType1Main(PrintPageEventArgs e, int myRef, int invId, List<view_items> invItems,
            invoice myInvoice, view_accounts customer)
        {
            try
            {
                _graphic = e.Graphics;
                _startX = 1;
                // The title box is drawn at _startY itself; _offset starts at 20 so that the next
                // rows begin below it.
                _startY = 10; _offset = 20;

                _rec = new Rectangle(_startX, _startY, _widthInvoice, _fontTitleHeight + 10);
                _graphic.DrawString($"{MyInformation.Settings.Company}",
                    _fontTitle, Brushes.Black, _rec, _stringFormatCenter);
                _graphic.DrawRectangle(Pens.Black, _rec);
                // The step after the title uses the body height, not the title height: with body
                // height 15 the address box starts at 10 + 20 + 17 = 47.
                _offset += _fontBodyHeight + 2;

                // Address and phone lines each need a non-empty value and the shared header flag;
                // either can be skipped independently.
                if (!string.IsNullOrEmpty(MyInformation.Settings.Address) && MyInformation.SettingsPos.ShowHeaderPhoneAndAddress)
                {
                    _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice, _fontBodyHeight + 10);
                    _graphic.DrawString($"{MyInformation.Settings.Address}",
                        _fontBody, Brushes.Black, _rec, _stringFormatCenter);
                    _graphic.DrawRectangle(Pens.Black, _rec);
                    _offset += _fontBodyHeight + 10;
                }

                if (!string.IsNullOrEmpty(MyInformation.Settings.Phone) && MyInformation.SettingsPos.ShowHeaderPhoneAndAddress)
                {
                    _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice, _fontBodyHeight + 10);
                    _graphic.DrawString($"{MyInformation.Settings.Phone}",
                        _fontBody, Brushes.Black, _rec, _stringFormatCenter);
                    _graphic.DrawRectangle(Pens.Black, _rec);
                    _offset += _fontBodyHeight + 15;
                }

                // Both halves are centred and 10 extra units are added below this line.
                Set2StringsLeftRight(_stringFormatCenter, _stringFormatCenter, 
                    $"Cashier #{MyInformation.User.UID}", $"# [ {myRef} ]", 10);
                // The invoice id is wrapped in "00 " and " 00"; the time is the moment of
                // printing, not a stored invoice date.
                Set2StringsLeftRight(_stringFormatLeft, _stringFormatRight, $"00 {invId} 00", $"{DateTime.Now:dd.MM.yyyy HH:mm}", 10);

                var showUnit = MyInformation.SettingsPos.ShowInvUnitPrice;
                var showDiscount = MyInformation.SettingsPos.ShowInvColumnDiscount;
                var showPack = MyInformation.SettingsPos.ShowInvColumnPack;
                // When no optional column is enabled, the description widens from 2/5 to 3/5 of
                // the width. With width 280: description 0-168, qty 168-224, price 224-280;
                // otherwise description 0-112, qty 112-168, optional column 168-224, price
                // 224-280.
                var showNone = !showUnit && !showDiscount && !showPack;

                // Description header; its width matches the item rows below so values line up
                // under their titles.
                _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice * (showNone ? 3 : 2) / 5, _fontBodyHeight);
                _graphic.DrawString($"{Resources.msg_Description}",
                    _fontBody, Brushes.Black, _rec, _stringFormatLeft);
                _rec = new Rectangle(_startX + _widthInvoice * (showNone ? 3 : 2) / 5, _startY + _offset, _widthInvoice / 5, _fontBodyHeight);
                _graphic.DrawString($"{Resources.msg_Qty}",
                    _fontBody, Brushes.Black, _rec, _stringFormatRight);

                // At most one optional column is printed, chosen in the order unit price,
                // discount, pack; the same order is repeated for each item row.
                if (showUnit)
                {
                    _rec = new Rectangle(_startX + _widthInvoice * 3 / 5, _startY + _offset, _widthInvoice / 5, _fontBodyHeight);
                    _graphic.DrawString($"Unit",
                        _fontBody, Brushes.Black, _rec, _stringFormatRight);
                }
                else if (showDiscount)
                {
                    _rec = new Rectangle(_startX + _widthInvoice * 3 / 5, _startY + _offset, _widthInvoice / 5, _fontBodyHeight);
                    _graphic.DrawString($"%",
                        _fontBody, Brushes.Black, _rec, _stringFormatRight);
                }
                else if (showPack)
                {
                    _rec = new Rectangle(_startX + _widthInvoice * 3 / 5, _startY + _offset, _widthInvoice / 5, _fontBodyHeight);
                    _graphic.DrawString($"Pack",
                        _fontBody, Brushes.Black, _rec, _stringFormatRight);
                }

                _rec = new Rectangle(_startX + _widthInvoice * 4 / 5, _startY + _offset, _widthInvoice / 5, _fontBodyHeight);
                _graphic.DrawString($"{Resources.msg_Price}",
                    _fontBody, Brushes.Black, _rec, _stringFormatRight);
                // Moves below the header row before DrawLine, which draws the rule and advances
                // one more body height.
                _offset += _fontBodyHeight;

                DrawLine();
                // Items are stacked one body height apart with no gap, in list order.
                foreach (var item in invItems)
                {
                    var desc = item.Description;
                    var unit = item.Unit;
                    var discount = item.DiscountPerc;
                    var qty = item.Qty;
                    var total = item.Total;

                    // The unit is appended as " x<unit>" only when it is non-empty and the weight
                    // setting is on.
                    if (unit != "" && MyInformation.SettingsPos.ShowPosUnitWeight) desc += " x" + unit;

                    _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice * (showNone ? 3 : 2) / 5, _fontBodyHeight);
                    _graphic.DrawString($"{desc}",
                        _fontBody, Brushes.Black, _rec, _stringFormatLeft);
                    _rec = new Rectangle(_startX + _widthInvoice * (showNone ? 3 : 2) / 5, _startY + _offset, _widthInvoice / 5, _fontBodyHeight);
                    _graphic.DrawString($"{qty}",
                        _fontBody, Brushes.Black, _rec, _stringFormatRight);

                    if (showUnit)
                    {
                        _rec = new Rectangle(_startX + _widthInvoice * 3 / 5, _startY + _offset, _widthInvoice / 5, _fontBodyHeight);
                        _graphic.DrawString($"{item.UnitPrice}",
                            _fontBody, Brushes.Black, _rec, _stringFormatRight);
                    }
                    else if (showDiscount)
                    {
                        _rec = new Rectangle(_startX + _widthInvoice * 3 / 5, _startY + _offset, _widthInvoice / 5, _fontBodyHeight);
                        _graphic.DrawString($"{discount}",
                            _fontBody, Brushes.Black, _rec, _stringFormatRight);
                    }
                    else if (showPack)
                    {
                        _rec = new Rectangle(_startX + _widthInvoice * (3) / 5, _startY + _offset, _widthInvoice / 5, _fontBodyHeight);
                        _graphic.DrawString($"{item.Pack}",
                            _fontBody, Brushes.Black, _rec, _stringFormatRight);
                    }

                    _rec = new Rectangle(_startX + _widthInvoice * 4 / 5, _startY + _offset, _widthInvoice / 5, _fontBodyHeight);
                    _graphic.DrawString($"{total}",
                        _fontBody, Brushes.Black, _rec, _stringFormatRight);
                    _offset += _fontBodyHeight;
                }

                // Rule under the last item, then one body height of space before the totals.
                _graphic.DrawLine(Pens.Black, new Point(_startX, _startY + _offset), new Point(_startX + _widthInvoice, _startY + _offset));
                _offset += _fontBodyHeight;

                // Subtotal and discount lines appear only when the setting is on and the invoice
                // discount is non-zero; the subtotal shown is the invoice Gross.
                if (MyInformation.SettingsPos.ShowInvTotalDiscount && myInvoice.Discount != 0d)
                {
                    Set2StringsLeftRight(_stringFormatLeft, _stringFormatRight, $"{Resources.msg_Subtotal}", $"{MyFunctions.SetLocalCurrencyFormat(myInvoice.Gross)}");
                    Set2StringsLeftRight(_stringFormatLeft, _stringFormatRight, $"{Resources.msg_Discount}", $"{MyFunctions.SetLocalCurrencyFormat(myInvoice.Discount)}");
                    // Ten '=' characters on each half act as an underline above the total.
                    Set2StringsLeftRight(_stringFormatLeft, _stringFormatRight, $"".PadRight(10, '='), $"".PadLeft(10, '='));
                }
                // The total is always printed, formatted by the local currency formatter.
                Set2StringsLeftRight(_stringFormatLeft, _stringFormatRight, $"{Resources.msg_Total}", $"{MyFunctions.SetLocalCurrencyFormat(myInvoice.Total)}");

                // Converts the total into the second and third currencies as Total * rate of entry
                // 0 / rate of entry n, rounded to 2 places; with total 100, rate 1 for entry 0 and
                // 0.5 for entry 1, the left box shows 200. Entries 0, 1 and 2 of Currencies are
                // all read.
                if (MyInformation.SettingsPos.ShowInvOtherCurrencies)
                {
                    _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice / 2, _fontBodyHeight + 5);
                    _graphic.DrawRectangle(Pens.Black, _rec);
                    _graphic.DrawString($"{Math.Round(myInvoice.Total * MyInformation.Currencies[0].CurRate / MyInformation.Currencies[1].CurRate, 2)} {MyInformation.Currencies[1].CurName}",
                        _fontBody, Brushes.Black, _rec, _stringFormatCenter);

                    _rec = new Rectangle(_startX + _widthInvoice / 2, _startY + _offset, _widthInvoice / 2, _fontBodyHeight + 5);
                    _graphic.DrawRectangle(Pens.Black, _rec);
                    _graphic.DrawString($"{Math.Round(myInvoice.Total * MyInformation.Currencies[0].CurRate / MyInformation.Currencies[2].CurRate, 2)} {MyInformation.Currencies[2].CurName}",
                        _fontBody, Brushes.Black, _rec, _stringFormatCenter);
                    // Both boxes sit on the same row, so the offset advances once after them.
                    _offset += _fontBodyHeight + 15;
                }
                else
                {
                    // Without the currency boxes, a second '=' rule closes the totals block.
                    Set2StringsLeftRight(_stringFormatLeft, _stringFormatRight, $"".PadRight(10, '='), $"".PadLeft(10, '='));
                }

                // Cash tendered and change come from the invoice's CusPaid and CusChange values.
                if (MyInformation.SettingsPos.ShowInvCashChange)
                {
                    Set2StringsLeftRight(_stringFormatLeft, _stringFormatRight, $"Cash Tendered", $"{MyFunctions.SetLocalCurrencyFormat(myInvoice.CusPaid)}");
                    Set2StringsLeftRight(_stringFormatLeft, _stringFormatRight, $"Cash Change", $"{MyFunctions.SetLocalCurrencyFormat(myInvoice.CusChange)}");
                }

                // Customer details print only when the invoice customer is not the default cash
                // account.
                if (MyInformation.Defaults.CashID != customer.AID)
                {
                    // _startX / 3 is 0 in integer division, so these lines start at x 0. The box
                    // is two lines plus 10 tall but the cursor moves one line, and with vertical
                    // centring each line's text sits about half a line plus 5 below the cursor.
                    _rec = new Rectangle(_startX / 3, _startY + _offset, _widthInvoice, _fontBodyHeight * 2 + 10);
                    _graphic.DrawString($"Name     : {customer.Name}", _fontBody, Brushes.Black, _rec, _stringFormatLeft);
                    _offset += _fontBodyHeight;
                    _rec = new Rectangle(_startX / 3, _startY + _offset, _widthInvoice, _fontBodyHeight * 2 + 10);
                    _graphic.DrawString($"Phone    : {customer.Phone}", _fontBody, Brushes.Black, _rec, _stringFormatLeft);
                    _offset += _fontBodyHeight;
                    _rec = new Rectangle(_startX / 3, _startY + _offset, _widthInvoice, _fontBodyHeight * 2 + 10);
                    _graphic.DrawString($"Address : {customer.Address}", _fontBody, Brushes.Black, _rec, _stringFormatLeft);
                    _offset += _fontBodyHeight + 15;

                    _graphic.DrawLine(Pens.Black, new Point(_startX, _startY + _offset), new Point(_startX + _widthInvoice, _startY + _offset));
                    _offset += _fontBodyHeight;
                }

                // Footer message from settings is the last item; _offset is not advanced after it.
                _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice, _fontBodyHeight + 10);
                _graphic.DrawString($"{MyInformation.SettingsPos.InvoiceMessage}",
                    _fontBody, Brushes.Black, _rec, _stringFormatCenter);
                // Writes the final vertical offset to the console.
                Console.WriteLine("End: " + _offset);
            }
            catch (Exception ex)
            {
                // The true argument is passed along with the exception to the shared error display
                // and log.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Draws the type 2 customer receipt from text table rows and a payment event. Unlike type
        /// 1, address and phone boxes are always drawn, line totals are computed here from price
        /// times quantity, and the grand total is boxed in the title font. This method has no try
        /// block of its own.
        /// </summary>
        public void InvoicePosType2Main(PrintPageEventArgs e, int myRef, int invId, 
            List<InvoiceTable> list, PaymentMadeEventArgs paymentEvent, view_accounts customer)
        {
            _graphic = e.Graphics;
            _startX = 1;
            _startY = 10;
            _offset = 20;


            _rec = new Rectangle(_startX, _startY, _widthInvoice, _fontTitleHeight + 10);
            _graphic.DrawString($"{MyInformation.Settings.Company}",
                _fontTitle, Brushes.Black, _rec, _stringFormatCenter);
            _graphic.DrawRectangle(Pens.Black, _rec);
            // Same offset scheme as type 1: the title box is at _startY and the cursor starts at
            // 20 plus one body line plus 2.
            _offset = _offset + _fontBodyHeight + 2;

            _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice, _fontBodyHeight + 10);
            _graphic.DrawString($"{MyInformation.Settings.Address}",
                _fontBody, Brushes.Black, _rec, _stringFormatCenter);
            _graphic.DrawRectangle(Pens.Black, _rec);
            _offset = _offset + _fontBodyHeight + 10;

            _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice, _fontBodyHeight + 10);
            _graphic.DrawString($"{MyInformation.Settings.Phone}",
                _fontBody, Brushes.Black, _rec, _stringFormatCenter);
            _graphic.DrawRectangle(Pens.Black, _rec);
            _offset = _offset + _fontBodyHeight + 15;

            // The cashier is identified by username here, where type 1 prints the user id.
            Set2StringsLeftRight(_stringFormatCenter, _stringFormatCenter,
                $"Cashier : {MyInformation.User.Username}", $"# [ {myRef} ]", 10);
            Set2StringsLeftRight(_stringFormatLeft, _stringFormatRight, $"00 {invId} 00", $"{DateTime.Now:dd.MM.yyyy HH:mm}", 10);


            // Four columns at 4/10, 2/10, 2/10 and 2/10 of the width; with width 300: name 0-120,
            // price 120-180, qty 180-240, total 240-300.
            _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice * 4 / 10, _fontBodyHeight);
            _graphic.DrawString($"Name", _fontBody, Brushes.Black, _rec, _stringFormatLeft);
            _rec = new Rectangle(_startX + _widthInvoice * 4 / 10, _startY + _offset, _widthInvoice * 2 / 10, _fontBodyHeight);
            _graphic.DrawString($"Price", _fontBody, Brushes.Black, _rec, _stringFormatRight);
            _rec = new Rectangle(_startX + _widthInvoice * 6 / 10, _startY + _offset, _widthInvoice * 2 / 10, _fontBodyHeight);
            _graphic.DrawString($"Qty", _fontBody, Brushes.Black, _rec, _stringFormatCenter);
            _rec = new Rectangle(_startX + _widthInvoice * 8 / 10, _startY + _offset, _widthInvoice * 2 / 10, _fontBodyHeight);
            _graphic.DrawString($"Total", _fontBody, Brushes.Black, _rec, _stringFormatRight);
            // The header row is followed by the rule 5 units lower, then the cursor moves back up
            // 5, giving exactly two body heights between the header and the first item.
            _offset = _offset + _fontBodyHeight + 5;
            _graphic.DrawLine(Pens.Black, new Point(_startX, _startY + _offset), new Point(_startX + _widthInvoice, _startY + _offset));
            _offset = _offset + _fontBodyHeight - 5;

            foreach (var item in list)
            {
                var desc = item.Description;
                // Quantity and Price are stored as text and parsed to doubles; the printed line
                // total is their product, e.g. "2.5" and "4" give 10.
                var qty = CodeTecNumbers.GetDoubleNumber(item.Quantity);
                var pr = CodeTecNumbers.GetDoubleNumber(item.Price);

                _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice * 4 / 10, _fontBodyHeight);
                _graphic.DrawString($"{desc}",
                    _fontBody, Brushes.Black, _rec, _stringFormatLeft);
                _rec = new Rectangle(_startX + _widthInvoice * 4 / 10, _startY + _offset, _widthInvoice * 2 / 10, _fontBodyHeight);
                _graphic.DrawString($"{pr}",
                    _fontBody, Brushes.Black, _rec, _stringFormatRight);
                _rec = new Rectangle(_startX + _widthInvoice * 6 / 10, _startY + _offset, _widthInvoice * 2 / 10, _fontBodyHeight);
                _graphic.DrawString($"{qty}",
                    _fontBody, Brushes.Black, _rec, _stringFormatCenter);
                _rec = new Rectangle(_startX + _widthInvoice * 8 / 10, _startY + _offset, _widthInvoice * 2 / 10, _fontBodyHeight);
                _graphic.DrawString($"{pr * qty}",
                    _fontBody, Brushes.Black, _rec, _stringFormatRight);
                // Item rows are spaced one body height plus 2.
                _offset = _offset + _fontBodyHeight + 2;
            }

            _graphic.DrawLine(Pens.Black, new Point(_startX, _startY + _offset), new Point(_startX + _widthInvoice, _startY + _offset));
            _offset = _offset + _fontBodyHeight;


            // The discount block needs a positive discount percentage and the setting. The
            // subtotal is rebuilt as Total + DiscountAmount, so a total of 90 with a discount of
            // 10 prints 100.
            if (paymentEvent.DiscountPerc > 0d && MyInformation.SettingsPos.ShowInvTotalDiscount)
            {
                // These boxes start 20 units left of the middle and are right-aligned; PadLeft
                // gives the values a fixed character width.
                _rec = new Rectangle(_startX + _widthInvoice / 2 - 20, _startY + _offset, _widthInvoice / 2 + 20, _fontBodyHeight + 10);
                _graphic.DrawString($"{Resources.msg_Subtotal}:{CodeTecNumbers.SetCommas(paymentEvent.Total + paymentEvent.DiscountAmount).PadLeft(10)}",
                    _fontBody, Brushes.Black, _rec, _stringFormatRight);
                _offset = _offset + _fontBodyHeight;

                _rec = new Rectangle(_startX + _widthInvoice / 2 - 20, _startY + _offset, _widthInvoice / 2 + 20, _fontBodyHeight + 10);
                // The discount is printed as a percentage such as "10%", not as an amount.
                _graphic.DrawString($"{Resources.msg_Discount}:{(paymentEvent.DiscountPerc + "%").PadLeft(9)}",
                    _fontBody, Brushes.Black, _rec, _stringFormatRight);
                _offset = _offset + _fontBodyHeight;

                _rec = new Rectangle(_startX + _widthInvoice / 2 - 20, _startY + _offset, _widthInvoice / 2 + 20, _fontBodyHeight + 10);
                _graphic.DrawString($"{Resources.msg_Total}:{CodeTecNumbers.SetCommas(paymentEvent.Total).PadLeft(10)}",
                    _fontBody, Brushes.Black, _rec, _stringFormatRight);
                _offset = _offset + _fontBodyHeight + 10;
            }

            // The grand total box is two body lines plus 10 tall, but the cursor advances only one
            // line plus 20.
            _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice, _fontBodyHeight * 2 + 10);
            _graphic.DrawRectangle(Pens.Black, _rec);
            _graphic.DrawString($"{MyFunctions.SetLocalCurrencyFormat(paymentEvent.Total)}",
                _fontTitle, Brushes.Black, _rec, _stringFormatCenter);
            _offset = _offset + _fontBodyHeight + 20;

            if (MyInformation.SettingsPos.ShowInvCashChange)
            {
                // Both _startX / 3 and _startX * 2 / 3 are 0 in integer division, so the tendered
                // label starts at x 0 and its value at half the width.
                _rec = new Rectangle(_startX / 3, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
                _graphic.DrawString($"Cash Tendered".PadRight(15) + ":", _fontBody, Brushes.Black, _rec, _stringFormatLeft);

                _rec = new Rectangle(_startX * 2 / 3 + _widthInvoice / 2, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
                _graphic.DrawString($"{CodeTecNumbers.SetCommas(paymentEvent.CashTendered)}", _fontBody, Brushes.Black, _rec, _stringFormatLeft);
                _offset += _fontBodyHeight;

                // The change row starts at _startX (1) rather than 0, so it is offset by one unit
                // from the tendered row.
                _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
                _graphic.DrawString($"Cash Change".PadRight(15) + ":", _fontBody, Brushes.Black, _rec, _stringFormatLeft);

                _rec = new Rectangle(_startX + _widthInvoice / 2, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
                _graphic.DrawString($"{CodeTecNumbers.SetCommas(paymentEvent.CashRemaining)}", _fontBody, Brushes.Black, _rec, _stringFormatLeft);
                _offset = _offset + _fontBodyHeight + 15;
            }

            // Same conversion as type 1, Total * rate of entry 0 / rate of entry n rounded to 2
            // places, but formatted with commas.
            if (MyInformation.SettingsPos.ShowInvOtherCurrencies)
            {
                _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice / 2, _fontBodyHeight + 5);
                _graphic.DrawRectangle(Pens.Black, _rec);
                _graphic.DrawString($"{CodeTecNumbers.SetCommas(Math.Round((paymentEvent.Total * MyInformation.Currencies[0].CurRate / MyInformation.Currencies[1].CurRate), 2))} {MyInformation.Currencies[1].CurName}",
                    _fontBody, Brushes.Black, _rec, _stringFormatCenter);

                _rec = new Rectangle(_startX + _widthInvoice / 2, _startY + _offset, _widthInvoice / 2, _fontBodyHeight + 5);
                _graphic.DrawRectangle(Pens.Black, _rec);
                _graphic.DrawString($"{CodeTecNumbers.SetCommas(Math.Round((paymentEvent.Total * MyInformation.Currencies[0].CurRate / MyInformation.Currencies[2].CurRate), 2))} {MyInformation.Currencies[2].CurName}",
                    _fontBody, Brushes.Black, _rec, _stringFormatCenter);
                _offset = _offset + _fontBodyHeight + 15;
            }

            // Same customer block as type 1, shown only for a non-cash customer account.
            if (MyInformation.Defaults.CashID != customer.AID)
            {
                _rec = new Rectangle(_startX / 3, _startY + _offset, _widthInvoice, _fontBodyHeight * 2 + 10);
                _graphic.DrawString($"Name     : {customer.Name}", _fontBody, Brushes.Black, _rec, _stringFormatLeft);
                _offset += _fontBodyHeight;
                _rec = new Rectangle(_startX / 3, _startY + _offset, _widthInvoice, _fontBodyHeight * 2 + 10);
                _graphic.DrawString($"Phone   : {customer.Phone}", _fontBody, Brushes.Black, _rec, _stringFormatLeft);
                _offset += _fontBodyHeight;
                _rec = new Rectangle(_startX / 3, _startY + _offset, _widthInvoice, _fontBodyHeight * 2 + 10);
                _graphic.DrawString($"Address : {customer.Address}", _fontBody, Brushes.Black, _rec, _stringFormatLeft);
                _offset += _fontBodyHeight + 15;

                _graphic.DrawLine(Pens.Black, new Point(_startX, _startY + _offset), new Point(_startX + _widthInvoice, _startY + _offset));
                _offset += _fontBodyHeight;
            }

            _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice, _fontBodyHeight + 10);
            _graphic.DrawString($"{MyInformation.SettingsPos.InvoiceMessage}",
                _fontBody, Brushes.Black, _rec, _stringFormatCenter);
        }

        /// <summary>
        /// Draws a full-width rule at the cursor, then advances one body height plus addHeight;
        /// InvoicePosType1Main calls it after its column header.
        /// </summary>
        private void DrawLine(int addHeight = 0)
        {
            _graphic.DrawLine(Pens.Black, new Point(_startX, _startY + _offset), new Point(_startX + _widthInvoice, _startY + _offset));
            _offset += _fontBodyHeight + addHeight;
        }

        /// <summary>
        /// Draws a ticket that lists name, quantity and notes only for the rows whose Printer text
        /// equals the given printer number, under a title and a cashier/reference line. Prices and
        /// totals are not printed.
        /// </summary>
        public void InvoicePosType2Secondary(PrintPageEventArgs e, MyTypes.PrinterNumber printerType, int invoiceRef, List<InvoiceTable> list)
        {
            _graphic = e.Graphics;
            _startX = 1;
            _startY = 10;
            _offset = 20;


            _rec = new Rectangle(_startX, _startY, _widthInvoice, _fontTitleHeight + 10);
            _graphic.DrawString($"{MyInformation.Settings.Company}",
                _fontTitle, Brushes.Black, _rec, _stringFormatCenter);
            _graphic.DrawRectangle(Pens.Black, _rec);
            _offset = _offset + _fontBodyHeight + 2;

            // Cashier and reference each fill half the width in boxes two lines plus 10 tall; the
            // cursor then advances one line plus 20.
            _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
            _graphic.DrawString($"Cashier : {MyInformation.User.Username}", _fontBody, Brushes.Black, _rec, _stringFormatCenter);
            _rec = new Rectangle(_startX + _widthInvoice / 2, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
            _graphic.DrawString($"# [ {invoiceRef} ]", _fontBody, Brushes.Black, _rec, _stringFormatCenter);
            _offset = _offset + _fontBodyHeight + 20;

            // Two columns: name over the left 2/3, quantity centred in the right 1/3.
            _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice * 2 / 3, _fontBodyHeight);
            _graphic.DrawString($"Name", _fontBody, Brushes.Black, _rec, _stringFormatLeft);
            _rec = new Rectangle(_startX + _widthInvoice * 2 / 3, _startY + _offset, _widthInvoice / 3, _fontBodyHeight);
            _graphic.DrawString($"Qty", _fontBody, Brushes.Black, _rec, _stringFormatCenter);
            _offset = _offset + _fontBodyHeight + 5;
            _graphic.DrawLine(Pens.Black, new Point(_startX, _startY + _offset), new Point(_startX + _widthInvoice, _startY + _offset));
            _offset = _offset + _fontBodyHeight - 5;

            foreach (var item in list)
            {
                var desc = item.Description;
                var printer = item.Printer;
                // Quantity is printed as stored text, without parsing.
                var qty = item.Quantity;
                var notes = item.Notes;

                // The printer number is compared as text: a printerType with value 2 matches only
                // rows whose Printer is exactly "2", and every other row is skipped without moving
                // the cursor.
                if (printer != ((int)printerType).ToString()) continue;

                _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice * 2 / 3, _fontBodyHeight);
                _graphic.DrawString($"{desc}",
                    _fontBody, Brushes.Black, _rec, _stringFormatLeft);
                _rec = new Rectangle(_startX + _widthInvoice * 2 / 3, _startY + _offset, _widthInvoice / 3, _fontBodyHeight);
                _graphic.DrawString($"{qty}",
                    _fontBody, Brushes.Black, _rec, _stringFormatCenter);
                _offset = _offset + _fontBodyHeight + 2;

                // Non-blank notes print on their own full-width line below the item, prefixed with
                // " -->".
                if (!string.IsNullOrWhiteSpace(notes))
                {
                    _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice, _fontBodyHeight);
                    _graphic.DrawString($" -->{notes}",
                        _fontBody, Brushes.Black, _rec, _stringFormatLeft);
                    _offset = _offset + _fontBodyHeight + 2;
                }
            }


        }
        /// <summary>
        /// Prints the day-closing summary: it loads qualifying invoices and their items, groups
        /// sold quantities and totals by cashier, transaction type, stock description and notes,
        /// then prints subtotal, discount, others and net total boxes. from and to are read only
        /// when specificDate is true; shiftId 0 means every shift.
        /// </summary>
        public void ReceiptClosingDay(PrintPageEventArgs e, bool specificDate = false,
           DateTime from = new DateTime(), DateTime to = new DateTime(), int shiftId = 0)
        {
            try
            {
                using (var db = new DbContext())
                {
                    // Base filter: closed invoices with TranxID 8 whose account is not the default
                    // cash account, ordered by InvID; the result is loaded into memory before the
                    // later filters.
                    var invoices = db.invoices.OrderBy(x => x.InvID)
                        .Where(s => s.Closed == 1 && s.AID != MyInformation.Defaults.CashID && s.TranxID == 8).ToList();

                    // A date range selects invoices already marked as day-closed whose Date lies
                    // between the date parts of from and to; without one, only invoices not yet
                    // day-closed are taken.
                    if (specificDate)
                        invoices = invoices.Where(s => s.CloseDay == 1 &&
                                                       s.Date >= from.Date && s.Date <= to.Date).ToList();
                    else
                        invoices = invoices.Where(s => s.CloseDay == 0).ToList();

                    if (shiftId != 0)
                        invoices = invoices.Where(s => s.Shift_ID == shiftId).ToList();

                    // The whole items table is loaded, then each item is kept if any selected
                    // invoice has its InvID.
                    List<item> items = db.items.ToList().Where(s => invoices.Any(i => i.InvID == s.InvID)).ToList();

                    _graphic = e.Graphics;
                    _startX = 1;
                    _startY = 10;
                    _offset = 20;

                    var rec = new Rectangle(_startX, _startY, _widthInvoice, _fontTitleHeight + 10);
                    _graphic.DrawString($"{MyInformation.Settings.Company}",
                        _fontTitle, Brushes.Black, rec, _stringFormatCenter);
                    _graphic.DrawRectangle(Pens.Black, rec);
                    _offset += _fontBodyHeight + 2;

                    rec = new Rectangle(_startX, _startY + _offset, _widthInvoice, _fontBodyHeight + 10);
                    _graphic.DrawString($"{DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture)}",
                        _fontBody, Brushes.Black, rec, _stringFormatCenter);
                    _offset += _fontBodyHeight + 15;

                    // Accumulates the grouped item totals; it becomes the subtotal printed at the
                    // end.
                    double sales = 0d;
                    rec = new Rectangle(_startX, _startY + _offset, _widthInvoice / 2, _fontBodyHeight);
                    _graphic.DrawString($"{Resources.msg_Description}",
                        _fontBody, Brushes.Black, rec, _stringFormatLeft);

                    // Summary columns split the width 1/2, 1/4, 1/4 for description, quantity and
                    // amount.
                    rec = new Rectangle(_startX + _widthInvoice / 2, _startY + _offset, _widthInvoice / 4, _fontBodyHeight);
                    _graphic.DrawString($"{Resources.msg_Qty}",
                        _fontBody, Brushes.Black, rec, _stringFormatCenter);

                    rec = new Rectangle((_startX + 3 * _widthInvoice / 4), _startY + _offset, _widthInvoice / 4, _fontBodyHeight);
                    _graphic.DrawString($"{Resources.msg_Price}",
                        _fontBody, Brushes.Black, rec, _stringFormatRight);
                    _offset += _fontBodyHeight + 5;

                    // Discount and others are summed from the invoice rows themselves, not from
                    // their items.
                    double discount = 0d, others = 0d;
                    foreach (invoice inv in invoices)
                    {
                        discount += inv.Discount;
                        others += inv.Others;
                    }

                    // Because invoices and items are in-memory lists, these joins run as LINQ to
                    // Objects against the database sets. Inner joins drop any item without a
                    // matching stock, user or transaction type. Each group becomes one printed
                    // line.
                    var query = (from i in invoices
                                 join s in items on i.InvID equals s.InvID
                                 join st in db.stocks on s.Item1 equals st.Item
                                 join u in db.user_login on i.UID equals u.UID
                                 join t in db.type_tranx on i.TranxID equals t.TranxID
                                 select new { i, s, st, u, t }).GroupBy(g => new { g.u.Username, g.t.TranxID, g.t.en, g.t.ar, g.st.Description, g.s.Notes });
                    // Ordering by username, English type name, description and notes keeps each
                    // cashier's lines together, which the heading logic below relies on.
                    var orderedItems = query.OrderBy(g => g.Key.Username).ThenBy(g=>g.Key.en).ThenBy(g=>g.Key.Description).ThenBy(g=>g.Key.Notes).Select(g =>
                        new
                        {
                            qty = g.Sum(s => s.s.Qty),
                            total_price = g.Sum(s => s.s.Total),
                            desc = g.Key.Description + " " + g.Key.Notes,
                            cashier = g.Key.Username,
                            tranx = g.Key.en + "::" + g.Key.ar,
                            tranxId = g.Key.TranxID,                      
                        })
                        .ToList();
                    // With no grouped lines, the cashier section is skipped and the totals still
                    // print, showing the summed discount and others.
                    if (orderedItems.Count > 0)
                    {
                        string cashier = "";
                        // Tracks the last printed heading; resetting it to 0 on a new cashier
                        // forces the type heading to repeat under each cashier. With the TranxID 8
                        // filter, it prints once per cashier.
                        int Tranx_ID = 0;

                        foreach (var item in orderedItems)
                        {
                            // Every grouped line's total is added before any heading is drawn, so
                            // sales covers all cashiers.
                            sales += item.total_price;
                            if (item.cashier != cashier)
                            {
                                Tranx_ID = 0;

                                rec = new Rectangle(_startX, _startY + _offset, _widthInvoice, _fontTitleHeight + 10);
                                _graphic.DrawString($"Cashier : {item.cashier}",
                                _fontBody, Brushes.Black, rec, _stringFormatCenter);
                                _graphic.DrawRectangle(Pens.Black, rec);
                                _offset = _offset + _fontBodyHeight + 20;

                                cashier = item.cashier;
                            }                          

                            if (item.tranxId != Tranx_ID)
                            {
                                _graphic.DrawLine(Pens.Black, new Point(_startX, _startY + _offset), new Point(_startX + _widthInvoice, _startY + _offset));
                                _offset = _offset + _fontBodyHeight - 5;

                                rec = new Rectangle(_startX, _startY + _offset, _widthInvoice, _fontBodyHeight + 10);
                                // A fresh StringFormat with default near alignment places the type
                                // heading at the top-left of its box.
                                _graphic.DrawString($"> Type : " + item.tranx,
                                _fontBody, Brushes.Black, rec, new StringFormat(StringFormatFlags.NoClip));
                                _offset = _offset + _fontBodyHeight + 5;

                                Tranx_ID = item.tranxId;
                            }                            

                            rec = new Rectangle(_startX, _startY + _offset, _widthInvoice / 2, _fontBodyHeight);
                            _graphic.DrawString($"{item.desc}",
                                _fontBody, Brushes.Black, rec, _stringFormatLeft);

                            rec = new Rectangle((_startX + _widthInvoice / 2), _startY + _offset, _widthInvoice / 4, _fontBodyHeight);
                            _graphic.DrawString($"{item.qty}",
                                _fontBody, Brushes.Black, rec, _stringFormatCenter);

                            rec = new Rectangle((_startX + 3 * _widthInvoice / 4), _startY + _offset, _widthInvoice / 4, _fontBodyHeight);
                            // Per-line amounts use SetCommas with its default formatting, while
                            // the totals below pass the configured decimal digits.
                            _graphic.DrawString($"{CodeTecNumbers.SetCommas(item.total_price)}",
                                _fontBody, Brushes.Black, rec, _stringFormatRight);
                            _offset += _fontBodyHeight + 5;
                        }


                    }
                    // Closing rule, then four label/value rows; each value box is two body lines
                    // plus 10 tall and drawn in the title font.
                    _graphic.DrawLine(Pens.Black, new Point(_startX, _startY + _offset), new Point(_startX + _widthInvoice, _startY + _offset));
                    _offset = _offset + _fontBodyHeight - 5;

                    rec = new Rectangle(_startX, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
                    // The subtotal, discount and others labels name the local currency; the total
                    // label uses the name of currency entry 0.
                    _graphic.DrawString($"{Resources.msg_Subtotal}\n{MyInformation.LcCurrencyName}", _fontBody, Brushes.Black, rec, _stringFormatCenter);
                    rec = new Rectangle(_startX + _widthInvoice / 2, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
                    _graphic.DrawRectangle(Pens.Black, rec);
                    _graphic.DrawString($"{CodeTecNumbers.SetCommas(sales, MyInformation.Options.CurrencyDecimalDigit)}",
                        _fontTitle, Brushes.Black, rec, _stringFormatCenter);
                    _offset = _offset + _fontBodyHeight + 20;


                    rec = new Rectangle(_startX, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
                    _graphic.DrawString($"{Resources.msg_Discount}\n{MyInformation.LcCurrencyName}", _fontBody, Brushes.Black, rec, _stringFormatCenter);
                    rec = new Rectangle(_startX + _widthInvoice / 2, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
                    _graphic.DrawRectangle(Pens.Black, rec);
                    _graphic.DrawString($"{CodeTecNumbers.SetCommas(discount, MyInformation.Options.CurrencyDecimalDigit)}",
                        _fontTitle, Brushes.Black, rec, _stringFormatCenter);
                    _offset = _offset + _fontBodyHeight + 20;

                    rec = new Rectangle(_startX, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
                    _graphic.DrawString($"Others\n{MyInformation.LcCurrencyName}", _fontBody, Brushes.Black, rec, _stringFormatCenter);
                    rec = new Rectangle(_startX + _widthInvoice / 2, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
                    _graphic.DrawRectangle(Pens.Black, rec);
                    _graphic.DrawString($"{CodeTecNumbers.SetCommas(others, MyInformation.Options.CurrencyDecimalDigit)}",
                        _fontTitle, Brushes.Black, rec, _stringFormatCenter);
                    _offset = _offset + _fontBodyHeight + 20;

                    rec = new Rectangle(_startX, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
                    _graphic.DrawString($"{Resources.msg_Total}\n{MyInformation.Currencies[0].CurName}", _fontBody, Brushes.Black, rec, _stringFormatCenter);
                    rec = new Rectangle(_startX + _widthInvoice / 2, _startY + _offset, _widthInvoice / 2, _fontBodyHeight * 2 + 10);
                    _graphic.DrawRectangle(Pens.Black, rec);
                    // Net total is sales - discount + others: sales 500, discount 20, others 5
                    // prints 485.
                    _graphic.DrawString($"{CodeTecNumbers.SetCommas(sales - discount + others, MyInformation.Options.CurrencyDecimalDigit)}",
                        _fontTitle, Brushes.Black, rec, _stringFormatCenter);

                }
            }
            catch (Exception ex)
            {
                // Any failure in the query or drawing is shown and logged; the page keeps whatever
                // was already drawn.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
        /// <summary>
        /// Draws two strings side by side at the cursor, each in half the width with its own
        /// format, then advances one body height plus addedOffset; used for label/value pairs and
        /// the header lines.
        /// </summary>
        private void Set2StringsLeftRight(StringFormat leftFormat, StringFormat rightFormat,
          string leftStr, string rightStr, int addedOffset = 0)
        {
            _rec = new Rectangle(_startX, _startY + _offset, _widthInvoice / 2, _fontBodyHeight);
            _graphic.DrawString(leftStr,
                _fontBody, Brushes.Black, _rec, leftFormat);

            _rec = new Rectangle(_startX + _widthInvoice / 2, _startY + _offset, _widthInvoice / 2, _fontBodyHeight);
            _graphic.DrawString(rightStr,
                _fontBody, Brushes.Black, _rec, rightFormat);
            _offset += _fontBodyHeight + addedOffset;
        }

        /// <summary>
        /// Row data for the type 2 receipt and the printer tickets; every field is text. Price and
        /// Quantity are parsed to numbers only in InvoicePosType2Main, and Printer holds the
        /// printer number as text.
        /// </summary>
        public class InvoiceTable
        {
            public string Description { get; set; }
            public string Notes { get; set; }
            public string Price { get; set; }
            public string Printer { get; set; }
            public string Quantity { get; set; }
        }
    }
}
