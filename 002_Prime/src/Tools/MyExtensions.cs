/*
 * Binds WinForms combo boxes to lookup lists held on MyInformation, setting which property each
 * box shows and which it returns as its selected value. Each method assigns a fresh DataSource, so
 * calling it again rebinds the box, and the price and transaction-type lists pick their display
 * column from the English-translations setting.
 */
using System;
using System.Linq;
using System.Data.Entity;

using System.Windows.Forms;
using System.Windows;
using DevExpress.XtraGrid.Views.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using DevExpress.XtraDataLayout;
using System.Data.Entity.Core.Objects;
using Syncfusion.Windows.Forms.Grid;
using DevExpress.Office.Utils;
using Prime.Data;
using System.Data.Entity.Infrastructure;
using Dapper;
using System.Data;
using Syncfusion.Windows.Forms.Tools;


namespace Prime.Tools
{
    public static class MyExtensions
    {
        public static void InitCbxContact(this ComboBox cbxContact)
        {
            cbxContact.DataSource = MyInformation.Contacts;
            cbxContact.ValueMember = "ID";
            cbxContact.DisplayMember = "Name";
        }
        public static void InitCbxCurrency(this ComboBox cbxCurrency)
        {
            cbxCurrency.DataSource = MyInformation.Currencies;
            cbxCurrency.DisplayMember = "CurName";
            cbxCurrency.ValueMember = "CurID";
            // With multi-currency off the box is still filled but disabled, so the user sees the
            // currency and cannot change it.
            if (!MyInformation.MultiCurrency)
                cbxCurrency.Enabled = false;
        }
        public static void InitCbxDepartment(this ComboBox cbxDept)
        {
            cbxDept.DataSource = MyInformation.Departments;
            cbxDept.ValueMember = "ID";
            cbxDept.DisplayMember = "Name";
        }

        public static void InitCbxWarehouse(this ComboBox cbxWarehouse)
        {
            cbxWarehouse.DataSource = MyInformation.Warehouses;
            cbxWarehouse.DisplayMember = "Name";
            cbxWarehouse.ValueMember = "ID";
        }
        public static void InitCbxShift(this ComboBox cbxShift)
        {
            cbxShift.DataSource = MyInformation.Shifts;
            cbxShift.DisplayMember = "Name";
            cbxShift.ValueMember = "ID";
        }
        public static void InitCbxOthers(this ComboBox cbxOthers, MyTypes.TypeOthers typeOthers)
        {
            // Keeps only Others whose Type equals the int value of typeOthers, sorted by name;
            // ToList matters because a ComboBox DataSource must be a list, not a lazy query.
            cbxOthers.DataSource = MyInformation.Others.Where(s => s.Type == (int)typeOthers).OrderBy(s => s.Name).ToList() ;
            cbxOthers.ValueMember = "ID";
            cbxOthers.DisplayMember = "Name";
        }
        public static void InitCbxPrice(this ComboBox cbxPrice)
        {
            cbxPrice.DataSource = MyInformation.TypePrice;
            // Shows the "en" column when English translations are on, otherwise "ar"; the selected
            // value is PID either way.
            cbxPrice.DisplayMember = MyInformation.SettingsOptions.EnglishTranslations ? "en" : "ar";
            cbxPrice.ValueMember = "PID";
        }

        public static void InitCbxTransactionType(this ComboBox cbxTransactionType, bool onlyInvoices = false)
        {
            // With onlyInvoices true only types with TranxID up to 15 remain, so 15 stays and 16
            // is dropped; with false the whole list is kept.
            cbxTransactionType.DataSource = MyInformation.TypeTranx.Where(s => onlyInvoices == false || s.TranxID <= 15).ToList();
            cbxTransactionType.DisplayMember = MyInformation.SettingsOptions.EnglishTranslations ? "en" : "ar";
            cbxTransactionType.ValueMember = "TranxID";
        }
    }
}
