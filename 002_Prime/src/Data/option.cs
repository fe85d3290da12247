/*
 * Holds one row of option values, all int except the AutoNbLetter string, such as pack use,
 * decimal digit counts and whether VAT is included. This class does not limit which int values are
 * allowed.
 */
namespace Prime.Data
{
    public partial class option
    {
        public int ID { get; set; }
        public int ShowPosTools { get; set; }
        public int AllowMultiPrice { get; set; }
        public int UsePriceWithPack { get; set; }
        public int UseQtyWithPack { get; set; }
        public int NumberDecimalDigit { get; set; }
        public int CurrencyDecimalDigit { get; set; }
        public int AllowFTP { get; set; }
        public int PIDPos { get; set; }
        public int AutoClosePos { get; set; }
        public string AutoNbLetter { get; set; }
        public int BigData { get; set; }
        public int AccountByCurrency { get; set; }
        public int VatIncluded { get; set; }
    }
}
