/*
 * Defines the application's settings records with their default values, plus the file paths they
 * are kept under. Each settings class is a plain set of public properties with initializers, so a
 * newly constructed instance already holds the defaults. Fonts cannot be written directly as XML
 * text, so font settings are declared as SerializableFont. That wrapper hides the Font from XML
 * serialization and exposes it as a string, and FontXmlConverter does the conversion both ways.
 * Implicit conversions let code assign a Font to these properties and read one back without
 * handling the wrapper.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Syncfusion.Windows.Forms.Grid;

namespace Prime.Tools
{
    public class MyXml
    {
        /// <summary>
        /// Paths are computed once from the startup folder when the class is first used; they are
        /// not readonly, so other code can reassign them.
        /// </summary>
        public static string SettingsGeneralPath = Application.StartupPath + @"/MyGeneral.xml";
        public static string SettingsOptionsPath = Application.StartupPath + @"/MyOptions.xml";
        public static string SettingsPosPath = Application.StartupPath + @"/MyPos.xml";
        public static string SettingsStylingPath = Application.StartupPath + @"/MyStyling.xml";

        /// <summary>
        /// Connection and folder settings; any property not set after construction keeps the
        /// default given here.
        /// </summary>
        public class MyGeneral
        {
            public string Encryption { get; set; } = string.Empty;
            public string Database { get; set; } = @"prime";
            public bool FireBase { get; set; } = true;
            public bool IsAutomatic { get; set; } = true;
            public bool IsPrimary { get; set; } = true;
            public string Key { get; set; } = string.Empty;
            public bool MySqlAsService { get; set; } = true;
            public string Server { get; set; } = @"127.0.0.1";
            public string DbPassword { get; set; } = "";
            /// <summary>
            /// 3306 is MySQL's standard port, matching the local server address used as the
            /// default.
            /// </summary>
            public int DbPort { get; set; } = 3306;
            public string UniqueFtpId { get; set; } = string.Empty;
            public string UniqueFtpName { get; set; } = string.Empty;

            /// <summary>
            /// The folder defaults end with a backslash, so a file name can be appended directly,
            /// e.g. "C:\App" as startup folder gives "C:\App\frx\".
            /// </summary>
            public string ReportPath { get; set; } = Application.StartupPath + @"\frx\";
            public string ImagesPath { get; set; } = Application.StartupPath + @"\Images\";
            public string BackupPath { get; set; } = Application.StartupPath + @"\Backups\";
        }

        /// <summary>
        /// General behaviour options; most are switches, with defaults given by the initializers.
        /// </summary>
        public class MyOptions
        {
            public bool AllowMultiData { get; set; } = false;
            public bool AllowAddDb { get; set; } = true;
            public bool AllowDeleteDb { get; set; } = false;
            public bool UpdateAsFile { get; set; } = false;
            public bool CheckPatchesAlways { get; set; } = true;
            public bool AllowZeroWorkerSalary { get; set; } = true;
            public bool AllowPosEditPrice { get; set; } = true;


            public bool AllowEditTotal { get; set; } = false;
            public bool AllowEditSubtotal { get; set; } = false;

            public bool ShowVoucherBankDetails { get; set; } = false;
            public bool ShowVoucherDueDateHighlight { get; set; } = false;

            public bool ShowInvoiceVoucherAndOldBalance { get; set; } = true;
            public bool ShowPosPriceInInvoice { get; set; } = true;
            public bool ShowInactiveAccounts { get; set; } = true;
            public bool ShowNotifications { get; set; } = true;
            public bool ShowOptionsUcAccount { get; set; } = false;
            public bool ShowSimpleContextUcAccount { get; set; } = true;
            public int CurrencyStyle { get; set; } = 3;

            public bool SetUnitColorEmptyBeforeNew { get; set; } = false;
            public bool HideOpenQty { get; set; } = true;
            public bool UseAvgSalesPrice { get; set; } = false;
            public bool UseLastCostInInvoice { get; set; } = true;
            public bool UseLastSalesPrice { get; set; } = false;
            public bool MainTotals { get; set; } = false;
            public bool EnglishTranslations { get; set; } = true;
            public bool InvoiceEditCost { get; set; } = false;

            public int TopNumber { get; set; } = 3;
            public bool InvoiceShowDesc2 { get; set; } = false;
            public bool InvoiceHideDetailsInOrders { get; set; } = true;
            public bool CloseAccountAfterChoose { get; set; } = true;
            public bool CloseVoucherOnEsc { get; set; } = true;
            public bool BackupOnClose { get; set; } = false;
            public bool BackupOnOpen { get; set; } = true;

            public bool SearchInChooseItemAccountOnEnter { get; set; } = false;
            public bool UseChooseItem2 { get; set; } = false;
            public bool JournalInvoiceAddRowOnKeyDown { get; set; } = true;
            public bool DblClickStockToDetails { get; set; } = true;
            public bool DblClickAccountsToDetails { get; set; } = true;
            public bool RefreshAfterDblClickStockToDetails { get; set; } = true;
            public bool RefreshAfterDblClickAccountsToDetails { get; set; } = true;
            public bool ZeroQtyWarningInvoice { get; set; } = false;
            public bool ZeroPriceWarningInvoice { get; set; } = false;
            public bool DesignReport { get; set; } = false;
            public bool ShowInvoiceBankDetails { get; set; } = false;
            public bool UseInvoiceStretchImage { get; set; } = false;

            public bool SelectDepCatConJobDefault { get; set; } = true;

            /// <summary>
            /// The column name lists start empty rather than null, so callers can add to or
            /// enumerate them without a null check.
            /// </summary>
            public System.Collections.Generic.List<string> InvoiceHiddenColumnsSales { get; set; } = new System.Collections.Generic.List<string>();
            public System.Collections.Generic.List<string> InvoiceHiddenColumnsPurchase { get; set; } = new System.Collections.Generic.List<string>();
            public System.Collections.Generic.List<string> InvoiceHiddenColumnsOthers { get; set; } = new System.Collections.Generic.List<string>();
            
            public int AccountSalary { get; set; } = 6310001;

            public int AccountStockVariation { get; set; } = 6050001;
            public int AccountAdjustIn { get; set; } = 6050002;
            public int AccountAdjustOut { get; set; } = 3700002;
            public int AccountProduction { get; set; } = 3700003;


            public decimal BarcodeDigitsCount { get; set; } = 2;
            public string BarcodeDigitsValuesLeft { get; set; } = "";
            public string BarcodeDigitsValuesRight { get; set; } = "";
            public decimal BarcodeCostPercentage { get; set; } = 10;
            public bool BarcodeUseCur2 { get; set; } = false;

            public string BankName { get; set; } = string.Empty;
            public string BankBranch { get; set; } = string.Empty;
            public string BankAddress { get; set; } = string.Empty;
            public string BankPhone { get; set; } = string.Empty;
            public string BankBeneficiary { get; set; } = string.Empty;
            public string BankSwift { get; set; } = string.Empty;
            public string BankAcc { get; set; } = string.Empty;
            public string BankIban { get; set; } = string.Empty;
        }
        
        /// <summary>
        /// Point-of-sale layout, printing and grid column settings.
        /// </summary>
        public class MyPos
        {
            public bool AllowPosZeroPrice { get; set; } = false;
            public bool AllowPosZeroQty { get; set; } = false;

            public bool ShowQtyWeightNavigationPos2 { get; set; } = true;
            public bool PrinterOn { get; set; } = true;
            /// <summary>
            /// The Font is turned into a SerializableFont by the implicit conversion, so it is
            /// stored as text like the other settings.
            /// </summary>
            public SerializableFont InvoiceMainFont { get; set; } = new Font("Tahoma", 14, FontStyle.Bold);
            public string InvoiceMessage { get; set; } = "";
            public bool ShowHeaderPhoneAndAddress { get; set; } = false;
            public SerializableFont InvoiceSecondFont { get; set; } = new Font("Tahoma", 9, FontStyle.Bold);
            public int InvoiceWidth { get; set; } = 300;
            public int PosCategoryColumns { get; set; } = 6;
            public int PosCategoryRows { get; set; } = 2;
            public int PosItemColumns { get; set; } = 8;
            public int PosItemRows { get; set; } = 5;
            public string Printer1 { get; set; } = string.Empty;
            public int Printer1Count { get; set; } = 1;
            public int ColumnsFontSize { get; set; } = 9;
            public bool ShowGridItem { get; set; } = true;
            public bool ShowGridName { get; set; } = true;
            public bool ShowGridQty { get; set; } = true;
            public bool ShowGridPack { get; set; } = false;
            public bool ShowGridAllQty { get; set; } = false;
            public bool ShowGridUnit { get; set; } = false;
            public bool ShowGridWeight { get; set; } = false;
            public bool ShowGridPrice { get; set; } = true;
            public bool ShowGridSubtotal { get; set; } = true;
            public bool ShowGridDiscount { get; set; } = true;
            public bool ShowGridTotal { get; set; } = true;
            public bool ShowGridNotes { get; set; } = false;
            public bool ShowGridBarcode { get; set; } = false;
            public bool ShowGridVat { get; set; } = false;
            public bool ShowInvColumnPack { get; set; } = false;
            public bool ShowInvColumnDiscount { get; set; } = false;
            public bool ShowInvCashChange { get; set; } = true;
            public bool ShowInvOtherCurrencies { get; set; } = true;
            public bool ShowInvTotalDiscount { get; set; } = true;
            public bool ShowInvUnitPrice { get; set; } = false;
            public bool ShowPosDesign1 { get; set; } = true;
            public bool ShowPosPrice { get; set; } = true;
            public bool ShowPosUnitWeight { get; set; } = true;

            public bool GroupQtyByItem { get; set; } = true;

        }

        /// <summary>
        /// Appearance settings; colours are kept as strings produced by ColorToString rather than
        /// as Color values.
        /// </summary>
        public class MyStyling
        {
            public bool AffectBackgroundColor { get; set; } = true;
            public int CaptionAlign { get; set; } = 2;
            public SerializableFont CaptionFont { get; set; } = new Font("Tahoma", 12, FontStyle.Bold);
            public string CaptionForeColor { get; set; } = NorviLin.CodeTecFunctions.ColorToString(Color.Black);
            public bool DropShadow { get; set; } = true;
            public string FormBackColor { get; set; } = NorviLin.CodeTecFunctions.ColorToString(Color.White);
            public int FormColor { get; set; } = 1;
            public SerializableFont FormFont { get; set; } = new Font("Tahoma", 9, FontStyle.Bold);
            public string FormForeColor { get; set; } = NorviLin.CodeTecFunctions.ColorToString(Color.Black);
            public bool RightToLeft { get; set; } = false;
            public bool ShowIcon { get; set; } = true;
            public bool TouchMode { get; set; } = false;
            public bool ShowCustomersListRightSide { get; set; } = false;
            public bool UseStyleInGridGroupingControl { get; set; } = true;
            public bool UseOptimizationInGridGroupingControl { get; set; } = true;

            /// <summary>
            /// The alignment is stored as the enum member's name, e.g. "Left".
            /// </summary>
            public string GridHorizontalAlign { get; set; } = GridHorizontalAlignment.Left.ToString();
        }

        /// <summary>
        /// Grid column options; HiddenColumns is a single string, unlike the per-invoice lists in
        /// MyOptions.
        /// </summary>
        public class MyGridColumns
        {
            public bool AutoFill { get; set; } = false;
            public string HiddenColumns { get; set; } = string.Empty;

            public bool GridExcelFilter { get; set; } = true;
        }
    }

    /// <summary>
    /// Wraps a Font so XML serialization writes it as one text element.
    /// </summary>
    public class SerializableFont
    {
        /// <summary>
        /// The parameterless constructor is what XmlSerializer calls before setting properties; the
        /// font starts as null.
        /// </summary>
        public SerializableFont()
        {
            FontValue = null;
        }

        public SerializableFont(Font font)
        {
            FontValue = font;
        }

        /// <summary>
        /// The Font itself is left out of the XML; SerializeFontAttribute carries it as text
        /// instead.
        /// </summary>
        [XmlIgnore]
        public Font FontValue { get; set; }

        /// <summary>
        /// The element keeps the name FontValue. Reading converts the current font to text, and
        /// writing parses the text back, leaving FontValue null if parsing fails.
        /// </summary>
        [XmlElement("FontValue")]
        public string SerializeFontAttribute
        {
            get => FontXmlConverter.ConvertToString(FontValue);
            set => FontValue = FontXmlConverter.ConvertToFont(value);
        }

        /// <summary>
        /// A null wrapper converts to a null Font instead of throwing.
        /// </summary>
        public static implicit operator Font(SerializableFont serializableFont)
        {
            return serializableFont?.FontValue;
        }

        /// <summary>
        /// A new wrapper is created every time, even for a null Font, which gives a wrapper whose
        /// FontValue is null.
        /// </summary>
        public static implicit operator SerializableFont(Font font)
        {
            return new SerializableFont(font);
        }
    }

    /// <summary>
    /// Converts between Font and text through the TypeConverter registered for Font; the calls pass
    /// no culture, so the current culture is used.
    /// </summary>
    public static class FontXmlConverter
    {
        public static string ConvertToString(Font font)
        {
            try
            {
                // A null font yields null without calling the converter.
                if (font == null) return null;
                var converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Font));
                return converter.ConvertToString(font);
            }
            catch
            {
                // A conversion error is swallowed: it is only written to debug output, and the
                // method falls through to return null.
                System.Diagnostics.Debug.WriteLine("Unable to convert");
            }

            return null;
        }

        public static Font ConvertToFont(string fontString)
        {
            try
            {
                var converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Font));
                // Null or malformed text can make the converter throw; the catch below turns that
                // into a null result.
                return (Font)converter.ConvertFromString(fontString);
            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Unable to convert");
            }

            // A null result leaves the calling SerializableFont without a font, so the implicit
            // conversion to Font also gives null.
            return null;
        }
    }

}
