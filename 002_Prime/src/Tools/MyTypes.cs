/*
 * Holds shared numeric codes as nested constant classes and enums, so other code can compare,
 * store and switch on fixed integer values for defaults, history actions, screen states, account
 * types, prices and privileges. The types keep no state between them. Several enums give two names
 * the same value, and the two fixed-setting enums take their values from other enums here.
 */
using System;

namespace Prime.Tools
{
    public class MyTypes
    {

        /// <summary>
        /// Values repeat across fields (Unites, Department, Contact and SubCategory1 are all -1),
        /// so a value read back cannot tell which field it came from; these fields are static but
        /// not const.
        /// </summary>
        public class TypesDefaults
        {
            //Categories
            public static int Unites = -1, Colors = -2, Categories = -3 , Job = -4,
                Department = -1, Contact= -1 , Category = -4, SubCategory1 = -1,
                SubCategory2 = -2 ;   
        }

        public class History
        {  // for Delete
            /// <summary>
            /// Codes 1 to 8 cover delete and edit of each record kind, and 9 to 13 continue the
            /// same sequence for purchase edits, so all thirteen codes are distinct.
            /// </summary>
            public const int DelAccount = 1
                        , DelStock = 2
                        , DelTransaction = 3
                        , DelItem = 4
                     // for Edit
                        , EditAccount = 5
                        , EditStock = 6
                        , EditTransaction = 7
                        , EditItem = 8;
            // for Purchase Edit
            public const int EditValue = 9,
                      EditCost = 10,
                      EditPrice = 11,
                      EditQty = 12,
                      EditPack = 13;
        }

        public enum BalanceState { CloseBalance = 2, OpenBalance = 1 };
        // بيانات داخل الفاتورة 
        public enum FieldTrans { Dep = 1, Con, Cat, Job };
        public enum OptionType { String = 1, Bool, Number, Int };

        public enum Options { HideOtherCurrencies = 1, UpdateCostOnPurchaseEdit = 2 };

        // انواع الطابعات
        public enum PrinterNumber
        {
            /// <summary>
            /// No member has 0 or 1, so default(PrinterNumber) is 0, which is not a named printer.
            /// </summary>
            Kitchen = 2,
            Bar = 3,
            Shisha = 4
        };

        // حالة الشاشة
        public enum State { Insert = 1, Select, Update, View, Create = Insert, Modify = Update, Task = Select };
        
        // انواع الحسابات
        public enum TypeAccount
        {
            /// <summary>
            /// None is 0, the enum's default; the other codes are sparse, so an int that is not
            /// listed here casts without error into an unnamed value.
            /// </summary>
            None = 0,
            Capital = 101,
            Profit = 121,
            LoansIn = 168,
            Assets = 212,

            LoansOut = 255,

            Stock = 370,

            Supplier = 40,
            Customer = 41,
            Employee = 42,
            Vat = 442,

            Bank = 51,
            Cash = 53,

            Purchase = 601,
            StockVariation = 605,
            Expense = 626,
            Salaries = 631,
            Depreciation = 651,
            Sales = 701,
            Income = 778
        }
        // القروبات
        public enum TypeAccountGroup { None = 0, Loans = 1, Employee = 2, Customer = 3, Supplier = 4, Cash = 5, Bank = 6, Income = 7, Expense = 8, All = None };

        // المستويات 
        public enum TypeCategory { Cat = 1, Sub1 = 2, Sub2 = 3 };

        // انواع البيانات
        public enum TypeOthers { Units = 1, Colors, Categories, Job, AssetCategory };
        

        // اسعار المخزون
        public enum TypePrice { CostPrice = 1, SalePrice1, SalePrice2, SalePrice3, WholeSale = SalePrice1, Retail = SalePrice2, OnLine = SalePrice3 };        
        

        // الصلاحيات
        public enum TypePrivileges
        {
            /// <summary>
            /// Members count up from Account = 1 to Other = 7.
            /// </summary>
            Account = 1, Invoice, Voucher, Stock, Report, User, Other
        }

        // Fixed accounts: SG is the stock account type, Liabilities the employees' group (salaries due)
        public enum SettingsAccountsFixed { SG = (int)TypeAccount.Stock };
        /// <summary>
        /// Liabilities equals 2, the Employee group value, so casting it to TypeAccountGroup gives
        /// Employee.
        /// </summary>
        public enum SettingsAccountsGroupFixed { Liabilities = (int)TypeAccountGroup.Employee };
        

    }
}
