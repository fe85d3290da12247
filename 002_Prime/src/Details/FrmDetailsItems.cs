/*
 * Shows the details of whichever item is current in a binding source passed in by the caller.
 * There are four views: a transactions grid with a running balance, a change history, a monthly
 * pivot of quantity movement, and quantities per warehouse. The Load handler attaches to the
 * caller's CurrentChanged event, so every change of the current row re-runs _Load, which
 * re-queries all four views through one shared context. The running balance sits in an unbound
 * grid column whose values are kept in a hashtable through QueryValue and SaveValue. Editing opens
 * the selected row's invoice and reloads afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Manage;
using Prime.Tools;
using Syncfusion.Grouping;
using Syncfusion.PivotAnalysis.Base;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.PivotAnalysis;
using Syncfusion.Windows.Forms.Tools;

namespace Prime.Details
{
    public partial class FrmDetailsItems : Office2010Form
    {
        #region Variables

        /// <summary>
        /// Owned by the caller; its Current must be a view_stock for anything to load, and it also
        /// drives the navigator toolbar.
        /// </summary>
        private readonly BindingSource _bindingSource;
        /// <summary>
        /// One context for the form's lifetime, shared by every query in _Load and by the invoice
        /// lookup in _Edit.
        /// </summary>
        private readonly Entities _ctx = new Entities();
        /// <summary>
        /// Holds the myBalance values keyed by grid record Id; SaveValue writes entries and
        /// QueryValue reads them back.
        /// </summary>
        private readonly Hashtable _unboundValues = new Hashtable();

        #endregion
        
        #region LoadUnLoad

        public FrmDetailsItems(BindingSource bindingSource)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false,false, true);

            //Styles

            MyStyles.GridGroupingControlStyle(gridItems, "ItemsDetails");
            MyStyles.GridGroupingControlStyle(gridHistory, "ItemsHistory");
            MyStyles.PivotGridStyle(pivotGridControl1, Name);
            MyStyles.GridGroupingControlStyle(gridQty, "ItemsQty");

            _bindingSource = bindingSource;
            // The CurrentChanged subscription is only made in the Load handler, but it is removed
            // here, so a closed form stops reloading when the caller's row changes.
            FormClosed += (s, e) => _bindingSource.CurrentChanged -= _bindingSource_CurrentChanged;


            // These hooks back the unbound myBalance field, so the SetValue calls in _Load are
            // stored in _unboundValues and later displayed from there.
            gridItems.TableDescriptor.QueryValue += TableDescriptor_QueryValue;
            gridItems.TableDescriptor.SaveValue += TableDescriptor_SaveValue;

        }

        private void _bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            _Load();
        }

        private void _Load()
        {
            try
            {

                // Items Details
                if (!(_bindingSource.Current is view_stock obj)) return; // the casting must be first 
                tlName.Text = obj.Item + @": " + obj.Description + @" " + obj.Description2;

                // Transaction types 12 and 13 are left out, and rows are ordered by date and then
                // InvID, which sets the order in which the running balance accumulates.
                var grid = _ctx.view_items.AsNoTracking().Where(s => s.Item == obj.Item && s.TranxID != 13 && s.TranxID != 12).OrderBy(s => s.Date).ThenBy(s => s.InvID).ToList();

                // Both language columns are visible from the designer; the one not matching the
                // translation setting is removed on each load.
                gridItems.TableDescriptor.VisibleColumns.Remove(MyInformation.SettingsOptions.EnglishTranslations ? "TypeAR" : "TypeEN");
                gridItems.TableDescriptor.Name = "Transactions";
                viewitemsBindingSource.DataSource = grid;

                var balance = 0d;

                // Running balance in record order, e.g. rows with Dr 10/Cr 0 then Dr 0/Cr 4 give
                // balances 10 and then 6.
                for (var i = 0; i < gridItems.Table.Records.Count; i++)
                {
                    var dr = (view_items)gridItems.Table.Records[i].GetData();

                    balance += dr.DrQty - dr.CrQty;
                    gridItems.Table.Records[i].SetValue("myBalance", balance);
                }

                // Items History

                var grid2 = _ctx.view_histories.Where(s => s.TranxId == 16 && s.ObjID == obj.Item).OrderByDescending(s => s.Date).ToList();

                gridHistory.TableDescriptor.VisibleColumns.Remove(MyInformation.SettingsOptions.EnglishTranslations ? "TypeAR" : "TypeEN");
                gridHistory.TableDescriptor.VisibleColumns.Remove(MyInformation.SettingsOptions.EnglishTranslations ? "GroupAR" : "GroupEN");
                gridHistory.TableDescriptor.Name = "History";
                // The history query keeps only TranxId 16 rows for this item, newest first.
                viewhistoriesBindingSource.DataSource = grid2;

                // Monthly Sales

                var grid3 =
                    (from s in _ctx.items
                        where s.Item1 == obj.Item
                        group s by
                            new
                            {
                                // Groups by transaction type and full Date, and the projection
                                // reduces Date to Year and Month; the pivot then adds together the
                                // days that fall in the same month. This query has no TranxID
                                // filter.
                                s.TranxID,
                                ar = s.type_tranx.ar,
                                en = s.type_tranx.en,
                                s.Date
                            }
                        into s
                        select new
                        {
                            s.Key.TranxID,
                            TypeAr = s.Key.ar,
                            TypeEn = s.Key.en,
                            s.Key.Date.Year,
                            s.Key.Date.Month,
                            Balance = s.Sum(t => t.DrQty - t.CrQty)
                        }
                    ).ToList();
                pivotGridControl1.ItemSource = grid3;

                // Clearing the definitions first keeps repeated loads from adding duplicate rows,
                // columns and calculations.
                pivotGridControl1.PivotRows.Clear();
                pivotGridControl1.PivotColumns.Clear();
                pivotGridControl1.PivotCalculations.Clear();

                pivotGridControl1.PivotRows.Add(new PivotItem
                {
                    FieldMappingName =MyInformation.SettingsOptions.EnglishTranslations ? "TypeEn" : "TypeAr",
                    TotalHeader = Properties.Resources.msg_Type
                });
                pivotGridControl1.PivotColumns.Add(new PivotItem { FieldMappingName = @"Year", TotalHeader = Properties.Resources.msg_Year });
                pivotGridControl1.PivotColumns.Add(new PivotItem { FieldMappingName = @"Month", TotalHeader = Properties.Resources.msg_Month });
                pivotGridControl1.PivotCalculations.Add(new PivotComputationInfo { FieldName = "Balance", Format = "#,##0.00", SummaryType = Syncfusion.PivotAnalysis.Base.SummaryType.DoubleTotalSum });

                // Quantity groupped by Item and Warehouse

                var grid4 =
                   (from s in _ctx.view_items
                           .Where(s => s.Item == obj.Item)
                           .Where(s => s.TranxID != 12 && s.TranxID != 13)
                    group s by
                        new
                        {
                            // Net quantity per item, warehouse and barcode, using the same TranxID
                            // exclusion as the transactions grid.
                            s.Item,
                            s.Warehouse,
                            s.Barcode,
                        }
                    into s
                    select new
                    {
                        s.Key.Warehouse,
                        s.Key.Item,
                        s.Key.Barcode,
                        Qty = s.Sum(t => t.DrQty - t.CrQty),
                        QtyPack = s.Sum(t => (t.DrQty - t.CrQty)/t.Pack)
                    }
                   ).ToList();

                bindingSource1.DataSource = grid4;
                gridQty.DataSource = bindingSource1;
                gridQty.TableDescriptor.Name = "Qty per Warehouse";

            }
            catch (Exception ex)
            {
                // Any failure is shown and logged; views filled before the failure keep their new
                // data.
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // The navigator's delete button is reused to close the form.
            Close();
        }

        private void FrmDetailsItems_Load(object sender, EventArgs e)
        {
            // The navigator is bound, the change handler is attached, and then the first load
            // runs.
            bindingNavigator1.BindingSource = _bindingSource;
            _bindingSource.CurrentChanged += _bindingSource_CurrentChanged;
            _Load();
        }


        #endregion

        #region Export

        /// <summary>
        /// Each export button passes its own tab's grid or pivot to the shared Excel export
        /// helpers.
        /// </summary>
        private void btnHistoryExport_Click(object sender, EventArgs e)
        {
            MyFunctions.ExportGridToExcel(gridHistory);
        }

        private void btnMonthlyExport_Click(object sender, EventArgs e)
        {
            MyFunctions.ExportPivotToExcel(pivotGridControl1);
        }

        private void btnQtyDetailsExport_Click(object sender, EventArgs e)
        {
            MyFunctions.ExportGridToExcel(gridQty);
        }

        private void btnTranxExport_Click(object sender, EventArgs e)
        {
            MyFunctions.ExportGridToExcel(gridItems);
        }

        private void TableDescriptor_QueryValue(object sender, FieldValueEventArgs e)
        {
            if (e.Field.Name != "myBalance") return;
            // A record with no stored entry gets null from the Hashtable.
            e.Value = _unboundValues[e.Record.Id];
        }

        private void TableDescriptor_SaveValue(object sender, FieldValueEventArgs e)
        {
            if (e.Field.Name != "myBalance") return;
            _unboundValues[e.Record.Id] = e.Value;
        }

        #endregion

        #region Edit

        private void tlEditTranx_Click(object sender, EventArgs e)
        {
            _Edit();
        }

        /// <summary>
        /// The double-click and the context menu item both lead to the same edit path.
        /// </summary>
        private void gridItems_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            _Edit();
        }

        private void _Edit()
        {
            try
            {
                // The edit target is the current row of the transactions grid, not the caller's
                // item.
                if (!(viewitemsBindingSource.Current is view_items obj)) return; // the casting must be first 
                if (!MyFunctions.CheckRegistration()) return;


                var inv = _ctx.invoices.FirstOrDefault(s => s.InvID == obj.InvID);

                if (inv != null)
                {
                    // Closed == 0 is treated as an open invoice, and each state needs its own edit
                    // privilege.
                    if (!MyFunctions.HavePrivilege(inv.Closed == 0
                        ? MyPrivileges.P2Invoice.AllowEditOpenedInvoice
                        : MyPrivileges.P2Invoice.AllowEditClosedInvoice)) return;

                    var frm = new FrmManageInvoice(MyTypes.State.Update,
                        inv.TranxID, inv.AID, inv.AAID, inv.JID, inv.InvID);
                    // Shown modally, so the reload below runs only after the dialog closes.
                    frm.ShowDialog();

                }

                // The reload runs even when no invoice matched the row's InvID.
                _Load();


            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }


        #endregion

    }


}
