/*
 * Event argument classes, nested inside MyEvents, that carry a picked value such as an account,
 * price, size, stock item, keypad number, payment or date range. Most pair that value with a bool
 * saying whether the pick succeeded. None contain logic, so whatever fills them decides what each
 * field means.
 */
using System;
using Prime.Data;
using static Prime.Tools.MyTypes;

namespace Prime.Tools
{
    /// <summary>
    /// MyEvents has no members of its own and only groups the nested types, which are referred to
    /// as MyEvents.X.
    /// </summary>
    public class MyEvents
    {
        public class ChooseViewAccountEventArgs : EventArgs
        {
            public int Aid { get; set; }
            public account Account { get; set; }
            public bool Success { get; set; }
        }

        public class ChoosePriceTypeEventArgs : EventArgs
        {
            public double PriceValue { get; set; }
            public bool Success { get; set; }
        }

        public class ChooseSizeEventArgs : EventArgs
        {
            /// <summary>
            /// TypePrice resolves through the static using of MyTypes.
            /// </summary>
            public TypePrice PriceType { get; set; }
            public string SizeName { get; set; }
            public bool Success { get; set; }
        }

        public class ChooseStockEventArgs : EventArgs
        {
            /// <summary>
            /// Item starts as a new stock instance, so readers get an object rather than null until
            /// it is replaced.
            /// </summary>
            public stock Item { get; set; } = new stock();
            public bool ItemChosenSuccess { get; set; }
            /// <summary>
            /// Cancel is separate from ItemChosenSuccess, and both start false.
            /// </summary>
            public bool Cancel { get; set; } = false;
        }

        public class KeypadEventArgs : EventArgs
        {
            public double ChosenKeypadNumber { get; set; }
            public bool KeypadNumberSuccess { get; set; }
        }

        /// <summary>
        /// No arithmetic is done here; how these amounts relate is left to the code that sets them.
        /// </summary>
        public class PaymentMadeEventArgs : EventArgs
        {
            public double CashRemaining { get; set; }
            public double CashTendered { get; set; }
            public double DiscountAmount { get; set; }
            public double DiscountPerc { get; set; }
            public bool PaymentSuccess { get; set; }
            public double Total { get; set; }
            public int Aid { get; set; }
            public int CurId { get; set; }
            public bool PrintInvoice { get; set; }
        }

        public class SoldByUnitEventArgs : EventArgs
        {
            public string ItemId { get; set; }
            public double Qty { get; set; }
            public double SalePrice { get; set; }
            public bool Success { get; set; }
        }
        public class ChooseDateEventArgs : EventArgs
        {
            public DateTime DateFrom { get; set; }
            public DateTime DateTo { get; set; }
            public string Notes { get; set; }
            public bool Success { get; set; }
        }
    }
}
