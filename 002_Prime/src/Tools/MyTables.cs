/*
 * Holds the database table name for each data entity, resolved through MyFunctions.GetTableName
 * when the class is first used. Other code, such as the table lists in the backup export, refers
 * to tables through these fields instead of literal strings. The fields are public static and not
 * readonly, so any code can reassign them at runtime.
 */
namespace Prime.Tools
{
    public class MyTables
    {
        /// <summary>
        /// Static initializers run in declaration order the first time any field of the class is
        /// accessed.
        /// </summary>
        public static string TblAccount = MyFunctions.GetTableName<Data.account>();
        public static string TblBalance = MyFunctions.GetTableName<Data.balance>();
        public static string TblBarcode = MyFunctions.GetTableName<Data.barcode>();
        public static string TblCategory = MyFunctions.GetTableName<Data.category>();
        public static string TblColor = MyFunctions.GetTableName<Data.color>();
        public static string TblContact = MyFunctions.GetTableName<Data.contact>();
        public static string TblCurrency = MyFunctions.GetTableName<Data.currency>();
        /// <summary>
        /// The @ prefix is needed because default is a C# keyword.
        /// </summary>
        public static string TblDefault = MyFunctions.GetTableName<Data.@default>();
        public static string TblDepartment = MyFunctions.GetTableName<Data.department>();
        public static string TblHistory = MyFunctions.GetTableName<Data.history>();
        public static string TblInvoice = MyFunctions.GetTableName<Data.invoice>();
        public static string TblItem = MyFunctions.GetTableName<Data.item>();
        public static string TblJournal = MyFunctions.GetTableName<Data.journal>();
        public static string TblNext = MyFunctions.GetTableName<Data.next>();
        public static string TblNextBarcode = MyFunctions.GetTableName<Data.next_barcode>();
        public static string TblOption = MyFunctions.GetTableName<Data.option>();
        /// <summary>
        /// TblOther maps to the others entity.
        /// </summary>
        public static string TblOther = MyFunctions.GetTableName<Data.others>();
        public static string TblPayment = MyFunctions.GetTableName<Data.payment>();
        public static string TblPrivilege = MyFunctions.GetTableName<Data.privilege>();
        /// <summary>
        /// TblProfit maps to the profit_loss entity.
        /// </summary>
        public static string TblProfit = MyFunctions.GetTableName<Data.profit_loss>();
        public static string TblSAccount = MyFunctions.GetTableName<Data.saccount>();
        public static string TblSchedule = MyFunctions.GetTableName<Data.schedule>();
        public static string TblSetting = MyFunctions.GetTableName<Data.setting>();
        public static string TblShift = MyFunctions.GetTableName<Data.shift>();
        public static string TblStock = MyFunctions.GetTableName<Data.stock>();
        public static string TblTransfer = MyFunctions.GetTableName<Data.transfer>();
        public static string TblTranslation = MyFunctions.GetTableName<Data.translation>();
        public static string TblTypeAcc = MyFunctions.GetTableName<Data.type_acc>();
        public static string TblTypeHistory = MyFunctions.GetTableName<Data.type_history>();
        public static string TblTypeOthers = MyFunctions.GetTableName<Data.type_others>();
        public static string TblTypePrice = MyFunctions.GetTableName<Data.type_price>();
        public static string TblTypeTranx = MyFunctions.GetTableName<Data.type_tranx>();
        /// <summary>
        /// TblUser maps to user_login, not to an entity named user.
        /// </summary>
        public static string TblUser = MyFunctions.GetTableName<Data.user_login>();
        public static string TblVoucher = MyFunctions.GetTableName<Data.voucher>();
        public static string TblWarehouse = MyFunctions.GetTableName<Data.warehouse>();
    }
}
