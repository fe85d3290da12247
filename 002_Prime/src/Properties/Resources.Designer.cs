namespace Prime.Properties
{
    /// <summary>
    /// Strongly typed access to Prime.Properties.Resources (Resources.resx). Public, because PrimePOS reads it too.
    /// Strings follow the current UI culture.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("Prime.Properties.Resources", typeof(Resources).Assembly);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static global::System.Drawing.Bitmap _default => (global::System.Drawing.Bitmap)ResourceManager.GetObject("_default", Culture);
        public static global::System.Drawing.Bitmap add1__Custom_ => (global::System.Drawing.Bitmap)ResourceManager.GetObject("add1__Custom_", Culture);
        public static global::System.Drawing.Bitmap Add_New_Blue => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Add_New_Blue", Culture);
        public static global::System.Drawing.Bitmap Add_New_Person_Blue => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Add_New_Person_Blue", Culture);
        public static global::System.Drawing.Bitmap ajaxloading => (global::System.Drawing.Bitmap)ResourceManager.GetObject("ajaxloading", Culture);
        public static global::System.Drawing.Bitmap apply_16x16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("apply_16x16", Culture);
        public static global::System.Drawing.Bitmap Bank64 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Bank64", Culture);
        public static string BarcodeCannotBeDeleted_msg => ResourceManager.GetString("BarcodeCannotBeDeleted_msg", Culture);
        public static string BarcodeCannotBeEqualToMainCode_msg => ResourceManager.GetString("BarcodeCannotBeEqualToMainCode_msg", Culture);
        public static string BarcodesCannotBeDeleted_msg => ResourceManager.GetString("BarcodesCannotBeDeleted_msg", Culture);
        public static string Bonus_msg => ResourceManager.GetString("Bonus_msg", Culture);
        public static global::System.Drawing.Bitmap cancel => (global::System.Drawing.Bitmap)ResourceManager.GetObject("cancel", Culture);
        public static global::System.Drawing.Bitmap cancel_16x16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("cancel_16x16", Culture);
        public static global::System.Drawing.Bitmap Capital64 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Capital64", Culture);
        public static string ChangesWillNotBeSaved_msg => ResourceManager.GetString("ChangesWillNotBeSaved_msg", Culture);
        public static global::System.Drawing.Bitmap clearfilter_16x16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("clearfilter_16x16", Culture);
        public static global::System.Drawing.Bitmap coin_add_icon => (global::System.Drawing.Bitmap)ResourceManager.GetObject("coin_add_icon", Culture);
        public static string ColumnVisibility_msg => ResourceManager.GetString("ColumnVisibility_msg", Culture);
        public static string Cost_msg => ResourceManager.GetString("Cost_msg", Culture);
        public static global::System.Drawing.Bitmap Currency64 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Currency64", Culture);
        public static global::System.Drawing.Bitmap default1 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("default1", Culture);
        public static string EditBarcode_msg => ResourceManager.GetString("EditBarcode_msg", Culture);
        public static string ExportToExcel_msg => ResourceManager.GetString("ExportToExcel_msg", Culture);
        public static global::System.Drawing.Bitmap img_About => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_About", Culture);
        public static global::System.Drawing.Bitmap img_Account => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Account", Culture);
        public static global::System.Drawing.Bitmap img_Activate => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Activate", Culture);
        public static global::System.Drawing.Bitmap img_Add16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Add16", Culture);
        public static global::System.Drawing.Bitmap img_Add_Image => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Add_Image", Culture);
        public static global::System.Drawing.Bitmap img_Add_Item => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Add_Item", Culture);
        public static global::System.Drawing.Bitmap img_Adjust_In => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Adjust_In", Culture);
        public static global::System.Drawing.Bitmap img_Adjust_Out => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Adjust_Out", Culture);
        public static global::System.Drawing.Bitmap img_Alert => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Alert", Culture);
        public static global::System.Drawing.Bitmap img_All_Accounts => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_All_Accounts", Culture);
        public static global::System.Drawing.Bitmap img_Backup => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Backup", Culture);
        public static global::System.Drawing.Bitmap img_Backward1 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Backward1", Culture);
        public static global::System.Drawing.Bitmap img_Bell => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Bell", Culture);
        public static global::System.Drawing.Bitmap img_BellOff => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_BellOff", Culture);
        public static global::System.Drawing.Bitmap img_Calculator => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Calculator", Culture);
        public static global::System.Drawing.Bitmap img_Cancel => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Cancel", Culture);
        public static global::System.Drawing.Bitmap img_Cancel24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Cancel24", Culture);
        public static global::System.Drawing.Bitmap img_Category => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Category", Culture);
        public static global::System.Drawing.Bitmap img_Check_Update => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Check_Update", Culture);
        public static global::System.Drawing.Bitmap img_Clear => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Clear", Culture);
        public static global::System.Drawing.Bitmap img_Close => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Close", Culture);
        public static global::System.Drawing.Bitmap img_Close_Order => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Close_Order", Culture);
        public static global::System.Drawing.Bitmap img_Company => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Company", Culture);
        public static global::System.Drawing.Bitmap img_Config => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Config", Culture);
        public static global::System.Drawing.Bitmap img_Currency => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Currency", Culture);
        public static global::System.Drawing.Bitmap img_Customer => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Customer", Culture);
        public static global::System.Drawing.Bitmap img_De_Flag => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_De_Flag", Culture);
        public static global::System.Drawing.Bitmap img_Down => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Down", Culture);
        public static global::System.Drawing.Bitmap img_Edit => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Edit", Culture);
        public static global::System.Drawing.Bitmap img_Email16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Email16", Culture);
        public static global::System.Drawing.Bitmap img_Excel => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Excel", Culture);
        public static global::System.Drawing.Bitmap img_exit => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_exit", Culture);
        public static global::System.Drawing.Bitmap img_Expense => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Expense", Culture);
        public static global::System.Drawing.Bitmap img_Export => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Export", Culture);
        public static global::System.Drawing.Bitmap img_Export2 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Export2", Culture);
        public static global::System.Drawing.Bitmap img_Forward1 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Forward1", Culture);
        public static global::System.Drawing.Bitmap img_Fr_Flag => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Fr_Flag", Culture);
        public static global::System.Drawing.Bitmap img_Help => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Help", Culture);
        public static global::System.Drawing.Bitmap img_Home => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Home", Culture);
        public static global::System.Drawing.Bitmap img_Import => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Import", Culture);
        public static global::System.Drawing.Bitmap img_Import2 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Import2", Culture);
        public static global::System.Drawing.Bitmap img_Income => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Income", Culture);
        public static global::System.Drawing.Bitmap img_Invoice => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Invoice", Culture);
        public static global::System.Drawing.Bitmap img_Item => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Item", Culture);
        public static global::System.Drawing.Bitmap img_Journals => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Journals", Culture);
        public static global::System.Drawing.Bitmap img_Language => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Language", Culture);
        public static global::System.Drawing.Bitmap img_List => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_List", Culture);
        public static global::System.Drawing.Bitmap img_Maintenance => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Maintenance", Culture);
        public static global::System.Drawing.Bitmap img_Model => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Model", Culture);
        public static global::System.Drawing.Bitmap img_Numbers => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Numbers", Culture);
        public static global::System.Drawing.Bitmap img_Ok => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Ok", Culture);
        public static global::System.Drawing.Bitmap img_Ok_Blue => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Ok_Blue", Culture);
        public static global::System.Drawing.Bitmap img_Options => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Options", Culture);
        public static global::System.Drawing.Bitmap img_Pay => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Pay", Culture);
        public static global::System.Drawing.Bitmap img_Payment => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Payment", Culture);
        public static global::System.Drawing.Bitmap img_Print => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Print", Culture);
        public static global::System.Drawing.Bitmap img_Purchase => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Purchase", Culture);
        public static global::System.Drawing.Bitmap img_Refresh => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Refresh", Culture);
        public static global::System.Drawing.Bitmap img_Refresh10 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Refresh10", Culture);
        public static global::System.Drawing.Bitmap img_Refresh16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Refresh16", Culture);
        public static global::System.Drawing.Bitmap img_RemoteViewer => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_RemoteViewer", Culture);
        public static global::System.Drawing.Bitmap img_Restore => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Restore", Culture);
        public static global::System.Drawing.Bitmap img_Return => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Return", Culture);
        public static global::System.Drawing.Bitmap img_Save24 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Save24", Culture);
        public static global::System.Drawing.Bitmap img_Search => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Search", Culture);
        public static global::System.Drawing.Bitmap img_Search16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Search16", Culture);
        public static global::System.Drawing.Bitmap img_Supplier => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Supplier", Culture);
        public static global::System.Drawing.Bitmap img_Time => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Time", Culture);
        public static global::System.Drawing.Bitmap img_Time1 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Time1", Culture);
        public static global::System.Drawing.Bitmap img_Transactions => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Transactions", Culture);
        public static global::System.Drawing.Bitmap img_Up => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Up", Culture);
        public static global::System.Drawing.Bitmap img_Voucher => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Voucher", Culture);
        public static global::System.Drawing.Bitmap img_Warehouse => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Warehouse", Culture);
        public static global::System.Drawing.Bitmap img_Worker => (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_Worker", Culture);
        public static string ItemCannotBeDeleted_msg => ResourceManager.GetString("ItemCannotBeDeleted_msg", Culture);
        public static string LastCost_msg => ResourceManager.GetString("LastCost_msg", Culture);
        public static global::System.Drawing.Bitmap Lebanon_Flag => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Lebanon_Flag", Culture);
        public static string MainBarcode_msg => ResourceManager.GetString("MainBarcode_msg", Culture);
        public static string msg_ActivateProduct => ResourceManager.GetString("msg_ActivateProduct", Culture);
        public static string msg_AddedSuccessfully => ResourceManager.GetString("msg_AddedSuccessfully", Culture);
        public static string msg_AddNew => ResourceManager.GetString("msg_AddNew", Culture);
        public static string msg_AreYouSure => ResourceManager.GetString("msg_AreYouSure", Culture);
        public static string msg_BalanceNotClosed => ResourceManager.GetString("msg_BalanceNotClosed", Culture);
        public static string msg_CannotBeDeleted => ResourceManager.GetString("msg_CannotBeDeleted", Culture);
        public static string msg_CanNotEdit => ResourceManager.GetString("msg_CanNotEdit", Culture);
        public static string msg_CanNotEditSavedBarcodes => ResourceManager.GetString("msg_CanNotEditSavedBarcodes", Culture);
        public static string msg_ConfirmDelete => ResourceManager.GetString("msg_ConfirmDelete", Culture);
        public static string msg_ConfirmExit => ResourceManager.GetString("msg_ConfirmExit", Culture);
        public static string msg_Description => ResourceManager.GetString("msg_Description", Culture);
        public static string msg_Discount => ResourceManager.GetString("msg_Discount", Culture);
        public static string msg_DoesNotExists => ResourceManager.GetString("msg_DoesNotExists", Culture);
        public static string msg_Exists => ResourceManager.GetString("msg_Exists", Culture);
        public static string msg_FillRequired => ResourceManager.GetString("msg_FillRequired", Culture);
        public static string msg_History => ResourceManager.GetString("msg_History", Culture);
        public static string msg_ItemDuplicate => ResourceManager.GetString("msg_ItemDuplicate", Culture);
        public static string msg_Items => ResourceManager.GetString("msg_Items", Culture);
        public static string msg_Journals => ResourceManager.GetString("msg_Journals", Culture);
        public static string msg_LimitReached => ResourceManager.GetString("msg_LimitReached", Culture);
        public static string msg_Month => ResourceManager.GetString("msg_Month", Culture);
        public static string msg_Monthly => ResourceManager.GetString("msg_Monthly", Culture);
        public static string msg_NoData => ResourceManager.GetString("msg_NoData", Culture);
        public static string msg_NoImages => ResourceManager.GetString("msg_NoImages", Culture);
        public static string msg_NoInternetConnection => ResourceManager.GetString("msg_NoInternetConnection", Culture);
        public static string msg_OpenInvoices => ResourceManager.GetString("msg_OpenInvoices", Culture);
        public static string msg_Orders => ResourceManager.GetString("msg_Orders", Culture);
        public static string msg_PaidAmount => ResourceManager.GetString("msg_PaidAmount", Culture);
        public static string msg_Price => ResourceManager.GetString("msg_Price", Culture);
        public static string msg_Qty => ResourceManager.GetString("msg_Qty", Culture);
        public static string msg_Required => ResourceManager.GetString("msg_Required", Culture);
        public static string msg_ResetOpenQty => ResourceManager.GetString("msg_ResetOpenQty", Culture);
        public static string msg_RestartApp => ResourceManager.GetString("msg_RestartApp", Culture);
        public static string msg_SaveBeforePrint => ResourceManager.GetString("msg_SaveBeforePrint", Culture);
        public static string msg_Schedules => ResourceManager.GetString("msg_Schedules", Culture);
        public static string msg_Stock => ResourceManager.GetString("msg_Stock", Culture);
        public static string msg_Subtotal => ResourceManager.GetString("msg_Subtotal", Culture);
        public static string msg_Total => ResourceManager.GetString("msg_Total", Culture);
        public static string msg_Transactions => ResourceManager.GetString("msg_Transactions", Culture);
        public static string msg_Type => ResourceManager.GetString("msg_Type", Culture);
        public static string msg_WrongPassword => ResourceManager.GetString("msg_WrongPassword", Culture);
        public static string msg_Year => ResourceManager.GetString("msg_Year", Culture);
        public static string msg_YouCanDeleteTheBarcodeAndThenAddTheNew => ResourceManager.GetString("msg_YouCanDeleteTheBarcodeAndThenAddTheNew", Culture);
        public static string msg_YouDonTHavePrivilege => ResourceManager.GetString("msg_YouDonTHavePrivilege", Culture);
        public static string Paid_msg => ResourceManager.GetString("Paid_msg", Culture);
        public static global::System.Drawing.Bitmap Password => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Password", Culture);
        public static string Rate_msg => ResourceManager.GetString("Rate_msg", Culture);
        public static global::System.Drawing.Bitmap reportss => (global::System.Drawing.Bitmap)ResourceManager.GetObject("reportss", Culture);
        public static string ResetStyle_msg => ResourceManager.GetString("ResetStyle_msg", Culture);
        public static global::System.Drawing.Bitmap restore => (global::System.Drawing.Bitmap)ResourceManager.GetObject("restore", Culture);
        public static global::System.Drawing.Bitmap reviewallowuserstoeditranges_16x16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("reviewallowuserstoeditranges_16x16", Culture);
        public static string Salary_msg => ResourceManager.GetString("Salary_msg", Culture);
        public static global::System.Drawing.Bitmap save => (global::System.Drawing.Bitmap)ResourceManager.GetObject("save", Culture);
        public static string SaveStyle_msg => ResourceManager.GetString("SaveStyle_msg", Culture);
        public static global::System.Drawing.Bitmap search => (global::System.Drawing.Bitmap)ResourceManager.GetObject("search", Culture);
        public static global::System.Drawing.Bitmap search_16x16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("search_16x16", Culture);
        public static global::System.Drawing.Bitmap Settings => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Settings", Culture);
        public static string Translation_msg => ResourceManager.GetString("Translation_msg", Culture);
        public static global::System.Drawing.Bitmap Trash16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Trash16", Culture);
        public static string TypeBank_msg => ResourceManager.GetString("TypeBank_msg", Culture);
        public static string TypeCash_msg => ResourceManager.GetString("TypeCash_msg", Culture);
        public static string TypeCustomer_msg => ResourceManager.GetString("TypeCustomer_msg", Culture);
        public static string TypeEmployee_msg => ResourceManager.GetString("TypeEmployee_msg", Culture);
        public static string TypeExpense_msg => ResourceManager.GetString("TypeExpense_msg", Culture);
        public static string TypeIncome_msg => ResourceManager.GetString("TypeIncome_msg", Culture);
        public static string TypeLoans_msg => ResourceManager.GetString("TypeLoans_msg", Culture);
        public static string TypeNone_msg => ResourceManager.GetString("TypeNone_msg", Culture);
        public static string TypeSupplier_msg => ResourceManager.GetString("TypeSupplier_msg", Culture);
        public static global::System.Drawing.Bitmap US_flag => (global::System.Drawing.Bitmap)ResourceManager.GetObject("US_flag", Culture);
    }
}
