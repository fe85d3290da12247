/*
 * Holds application-wide state in the static fields of MyInformation, and integer privilege codes
 * grouped by area in nested classes of MyPrivileges. Fields with initialisers are set when
 * MyInformation is first touched. The rest start as null or false and must be assigned elsewhere
 * before use. Several paths are built from Application.StartupPath, so they point into the folder
 * the executable runs from.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Prime.Data;
using Syncfusion.Windows.Forms.Tools;

namespace Prime.Tools
{
    public class MyInformation
    {
        public static readonly string AppId = "RS";
        public static readonly string FireBasePath = "https://appdata.example/";
        public static readonly string FireBaseSecret = @"<FIREBASE_SECRET>";  

        /// <summary>
        /// Static initialisers run in textual order, so Msg is built here before LogFilePath reads
        /// Msg.LogFilePath below. Moving that line above this one would read a null Msg and throw
        /// during type initialisation.
        /// </summary>
        public static readonly NorviLin.CodeTecMessage Msg = new NorviLin.CodeTecMessage(Application.ProductName);
        /// <summary>
        /// This path uses a backslash, while MenuListFileName uses a forward slash. Windows file
        /// APIs accept both separators.
        /// </summary>
        public static readonly string MySqlBinPath = Application.StartupPath + @"\mysql.txt";
        /// <summary>
        /// This copies the value once at type initialisation. It is not linked to Msg afterwards,
        /// so a later change to Msg.LogFilePath is not seen here.
        /// </summary>
        public static string LogFilePath = Msg.LogFilePath;
        public static NorviLin.CodeTecMail CodeTecMail = new NorviLin.CodeTecMail(40000);
        public static string DbPassword = "";
        /// <summary>
        /// The trailing separator lets callers append a style file name directly, for example
        /// GridStylePath + "x.xml".
        /// </summary>
        public static string GridStylePath = Application.StartupPath + @"\Styles\";
        /// <summary>
        /// Null until some code assigns the grid that currently has focus, so readers must check
        /// for null.
        /// </summary>
        public static GridView FocusedGridView;
        public static bool IsRegistered = false;
        public static string MenuListFileName = $@"{Application.StartupPath}/MenuList.xml";

        /// <summary>
        /// The form and the status-bar items below start as null and stay null until the main
        /// window assigns them.
        /// </summary>
        public static FrmMain FrmMain;
        public static ToolStripStatusLabel LblLoadingStatus;
        public static ToolStripPanelItem LblSpinStatus;
        public static ToolStripLabel LblTotalStatus;
        public static string MySqlPath;

        /// <summary>
        /// The @ prefix lets the C# keyword default be used as a type name.
        /// </summary>
        public new static @default Defaults;
        public new static next Next;
        public new static option Options;
        public new static setting Settings;
        public new static user_login User;

        /// <summary>
        /// These lists start as null, not empty, until they are loaded, so calling Count or
        /// enumerating them early throws.
        /// </summary>
        public static List<contact> Contacts;
        public static List<currency> Currencies;
        public static List<department> Departments;
        public static List<field> Fields;
        public static List<others> Others;
        public static List<preference> Preferences;
        public static List<shift> Shifts;
        public static List<translation> Translations;
        public static List<type_price> TypePrice;
        public static List<type_tranx> TypeTranx;
        public static List<warehouse> Warehouses;

        public static string LcCurrencyName;
        public static bool MultiCurrency;
        public static MyXml.MyGeneral SettingsGeneral;
        public static MyXml.MyOptions SettingsOptions;
        public static MyXml.MyPos SettingsPos;
        public static MyXml.MyStyling SettingsStyling;

        public static MyClasses.ClsMenuItems MenuRoot;
    }

    /// <summary>
    /// Every code is public static int, not const or readonly. Any code can reassign one at
    /// runtime, and none can be used as a case label in a switch because they are not compile-time
    /// constants.
    /// </summary>
    public class MyPrivileges
    {
        public class P1Account
        {
            public static int Add = 100;
            public static int Delete = 101;
            public static int Edit = 102;
            public static int View = 103;
            public static int ViewTranx = 104;
            public static int Schedule = 105;
        }

        public class P2Invoice
        {
            public static int View = 120;
            public static int Sales = 121;
            public static int RSales = 122;
            public static int Purchase = 123;
            public static int RPurchase = 124;
            public static int AdjustIn = 125;
            public static int AdjustOut = 126;
            public static int OpeningQty = 127;
            public static int Pos = 128;
            public static int PosChangePrice = 129;
            /// <summary>
            /// From this field on, the codes in this group have four digits. A check that assumes
            /// each group stays within a three-digit range would miss them.
            /// </summary>
            public static int AllowEditOpenedInvoice = 1211;
            public static int AllowDelete = 1212;
            public static int AllowEditClosedInvoice = 1213;
            public static int RPos = 1214;
            public static int Transfer = 1215;
            public static int Production = 1216;
            public static int SalesOrder = 1217;
            public static int PurchaseOrder = 1218;
        }

        public class P3Voucher
        {
            public static int AddExpense = 130;
            public static int AddIncome = 131;
            public static int AllowDelete = 132;
            public static int AllowEdit = 133;
            public static int Pay = 134;
            public static int Receipt = 135;
            public static int View = 136;
            public static int JournalEntry = 137;
            public static int OpeningBudget = 138;
            public static int Credit = 139;
            public static int DebitTo = 1310;
            public static int CreditFrom = 1311;
        }

        public class P4Stock
        {
            public static int Add = 140;
            public static int Delete = 141;
            public static int Edit = 142;
            /// <summary>
            /// UpdateQty is declared before View but holds the larger value. Code that compares
            /// codes goes by value, not by declaration order.
            /// </summary>
            public static int UpdateQty = 144;
            public static int View = 143;
        }

        public class P5Report
        {
            public static int AccountTranx = 150;
            public static int StockPrices = 151;
            public static int ItemTranx = 152;
            public static int PosSales = 153;
            public static int Balances = 154;
            public static int TrialBalance = 155;
            public static int ProfitLoss = 156;
            public static int Salaries = 157;
            public static int SalesProfit = 158;
            public static int PosInvoices = 159;
            /// <summary>
            /// Like the invoice codes, the report codes switch to four digits here.
            /// </summary>
            public static int Pivot = 1510;
            public static int IncomeStatement = 1511;
        }

        public class P6User
        {
            public static int Add = 160;
            public static int Delete = 161;
            public static int Edit = 162;
            public static int View = 163;
        }

        public class P7Other
        {
            public static int Balance = 170;
            public static int Categories = 171;
            public static int CloseDay = 172;
            public static int Configs = 173;
            public static int Currencies = 174;
            public static int Profit = 175;
            public static int Settings = 176;
            public static int Journals = 177;
            public static int Maintenance = 178;
            public static int ChangeAccount = 179;
            /// <summary>
            /// The last two codes in this group also have four digits, following the same pattern
            /// as the invoice and report groups.
            /// </summary>
            public static int OtherTables = 1710;
            public static int AllowAdminAccess = 1711;
        }
    }
}
