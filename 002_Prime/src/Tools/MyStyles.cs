/*
 * Applies one shared look, header translation and right-click menu to the program's grids, editors
 * and forms, taking colours, fonts, currency and alignment from the MyInformation settings. Each
 * grid method follows the same path: set appearance and behaviour, rename headers from
 * MyInformation.Translations, and restore a layout saved under the startup folder and keyed by the
 * fileName or name argument. It then appends menu items that export, add translation keys, save
 * that layout or delete it. A saved layout therefore comes back only when the same key is passed
 * the next time the grid is styled. Every call appends its menu items to any existing strip after
 * a separator, so styling one control twice lists them twice. Methods wrapped in try report
 * exceptions through MyInformation.Msg.ShowErrorMessageWithLog and return; the rest let exceptions
 * reach the caller.
 */
using NorviLin;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Prime.Data;
using Prime.General;
using Prime.Properties;
using Prime.Reports;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using static NorviLin.ElveVoNumbers;
using static Prime.Tools.MyFunctions;
using static Prime.Tools.MyTypes;
using static Prime.Tools.MyXml;
using static System.IO.File;
using DataTable = System.Data.DataTable;

namespace Prime.Tools
{
    /// <summary>
    /// Holds no state of its own, so each call depends only on its arguments, the files it reads
    /// and the current MyInformation and Settings values.
    /// </summary>
    public static class MyStyles
    {
        #region SPECIFIC

        /// <summary>
        /// Styles a Syncfusion grouping grid in fixed steps: appearance from settings, currency
        /// formats, translated headers, alignment, optional optimization, hidden columns, the saved
        /// layout pair, then the menu items. An exception in any step jumps to the catch at the
        /// end, so every later step, the menu included, is skipped for that call.
        /// </summary>
        public static void GridGroupingControlStyle(Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridGroupingControl, string fileName)
        {
            try
            {
                // Selection colour, drop areas, header marks and the alternating row colour are
                // set only when this setting is on; with it off the grid keeps whatever values it
                // already had for them.
                if (MyInformation.SettingsStyling.UseStyleInGridGroupingControl)
                {
                    gridGroupingControl.TopLevelGroupOptions.ShowFilterBar = false;
                    gridGroupingControl.TableOptions.AllowSelection = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Row | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Cell | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.AlphaBlend;
                    gridGroupingControl.TableModel.Options.AlphaBlendSelectionColor = Color.Red;
                    gridGroupingControl.TableModel.Options.ExcelLikeSelectionFrame = true;
                    gridGroupingControl.TableModel.Options.ExcelLikeCurrentCell = true;
                    gridGroupingControl.ShowGroupDropArea = true;
                    gridGroupingControl.RecordNavigationBar.BackColor = Color.Green;
                    gridGroupingControl.RecordNavigationBar.ForeColor = Color.White;
                    gridGroupingControl.Splitter.BackColor = Color.Green;
                    gridGroupingControl.HierarchicalGroupDropArea = true;
                    gridGroupingControl.MarkRowHeader = true;
                    gridGroupingControl.MarkColHeader = true;
                    gridGroupingControl.Appearance.AnyCell.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
                    gridGroupingControl.Appearance.AlternateRecordFieldCell.BackColor = Color.AliceBlue;
                }
                // Everything from here on applies whatever the styling setting says. Edit, new and
                // remove are all turned off, so records can't be changed through the grid once it
                // is styled.
                gridGroupingControl.Appearance.AnyCell.WrapText = false;
                gridGroupingControl.ShowNavigationBar = true;
                gridGroupingControl.ShowNavigationBarToolTips = true;
                gridGroupingControl.ActivateCurrentCellBehavior = Syncfusion.Windows.Forms.Grid.GridCellActivateAction.None;
                gridGroupingControl.GridVisualStyles = Syncfusion.Windows.Forms.GridVisualStyles.Office2010Blue;
                gridGroupingControl.GridOfficeScrollBars = Syncfusion.Windows.Forms.OfficeScrollBars.Metro;
                gridGroupingControl.TopLevelGroupOptions.ShowCaption = true;
                gridGroupingControl.TableDescriptor.AllowEdit = false;
                gridGroupingControl.TableDescriptor.AllowNew = false;
                gridGroupingControl.TableDescriptor.AllowRemove = false;
                gridGroupingControl.EnableTouchMode = MyInformation.SettingsStyling.TouchMode;
                gridGroupingControl.TableDescriptor.Appearance.AnySummaryCell.BackColor = Color.AliceBlue;
                gridGroupingControl.TableDescriptor.Appearance.AnySummaryCell.Font.Bold = true;
                gridGroupingControl.TableDescriptor.Appearance.AnySummaryCell.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
                gridGroupingControl.TopLevelGroupOptions.ShowSummaries = true;
                // Record cells use the currency digits and positive pattern from settings but an
                // empty symbol, so amounts carry no currency sign; the currency name appears in
                // the summary title instead.
                gridGroupingControl.TableDescriptor.Appearance.AnyRecordFieldCell.CurrencyEdit.CurrencyDecimalDigits = MyInformation.Options.CurrencyDecimalDigit;
                gridGroupingControl.TableDescriptor.Appearance.AnyRecordFieldCell.CurrencyEdit.CurrencySymbol = "";
                gridGroupingControl.TableDescriptor.Appearance.AnyRecordFieldCell.CurrencyEdit.CurrencyPositivePattern = MyInformation.SettingsOptions.CurrencyStyle;
                // The negative pattern is derived from the style: CurrencyStyle 2 gives pattern
                // 12, and any other style gives 8.
                gridGroupingControl.TableDescriptor.Appearance.AnyRecordFieldCell.CurrencyEdit.CurrencyNegativePattern = MyInformation.SettingsOptions.CurrencyStyle == 2 ? 12 : 8;
                // Summary cells get the same currency format only when at least one summary row
                // exists. Only the first summary row has its columns turned into currency cells
                // and gets a title; with a currency name of USD the title reads "Total USD".
                if (gridGroupingControl.TableDescriptor.SummaryRows.Count > 0)
                {
                    gridGroupingControl.TableDescriptor.Appearance.AnySummaryCell.CurrencyEdit.CurrencyDecimalDigits = MyInformation.Options.CurrencyDecimalDigit;
                    gridGroupingControl.TableDescriptor.Appearance.AnySummaryCell.CurrencyEdit.CurrencySymbol = "";
                    gridGroupingControl.TableDescriptor.Appearance.AnySummaryCell.CurrencyEdit.CurrencyPositivePattern = MyInformation.SettingsOptions.CurrencyStyle;
                    gridGroupingControl.TableDescriptor.Appearance.AnySummaryCell.CurrencyEdit.CurrencyNegativePattern = MyInformation.SettingsOptions.CurrencyStyle == 2 ? 12 : 8;
                    foreach (var col in gridGroupingControl.TableDescriptor.SummaryRows[0].SummaryColumns)
                        col.Appearance.AnySummaryCell.CellType = Syncfusion.Windows.Forms.Grid.GridCellTypeName.Currency;
                    gridGroupingControl.TableDescriptor.SummaryRows[0].Title = "Total " + MyInformation.LcCurrencyName;
                }

                foreach (var column in gridGroupingControl.TableDescriptor.Columns)
                {
                    // Headers are chosen in order. A mapping name holding department, contact,
                    // category or job, in any case, gets that field's text, tested in that order,
                    // so "JobCategory" takes the category text. Any other column looks for a
                    // translation whose Key equals the mapping name exactly, case included, and
                    // takes its English or Other text depending on EnglishTranslations. A missing
                    // entry, or an empty chosen text, keeps the current header.
                    var s = MyInformation.Translations.FirstOrDefault(s => s.Key == column.MappingName);
                    if (column.MappingName.ToLower().Contains("department")) column.HeaderText = FieldLanguage(FieldTrans.Dep);
                    else if (column.MappingName.ToLower().Contains("contact")) column.HeaderText = FieldLanguage(FieldTrans.Con);
                    else if (column.MappingName.ToLower().Contains("category")) column.HeaderText = FieldLanguage(FieldTrans.Cat);
                    else if (column.MappingName.ToLower().Contains("job")) column.HeaderText = FieldLanguage(FieldTrans.Job);
                    else column.HeaderText = s != null ? (MyInformation.SettingsOptions.EnglishTranslations ? string.IsNullOrEmpty(s.English) : string.IsNullOrEmpty(s.Other)) ? column.HeaderText : MyInformation.SettingsOptions.EnglishTranslations ? s.English : s.Other : column.HeaderText;
                }

                gridGroupingControl.TableDescriptor.Appearance.AnyHeaderCell.Font.Bold = true;
                // TryParse ignores case here. When the setting doesn't parse, the returned false
                // is ignored and the out value is the enum's default, which is then applied to
                // every record cell.
                Enum.TryParse(MyInformation.SettingsStyling.GridHorizontalAlign, true, out Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment gridHorizontalAlignment);
                gridGroupingControl.TableDescriptor.Appearance.AnyRecordFieldCell.HorizontalAlignment = gridHorizontalAlignment;
                if (MyInformation.SettingsStyling.UseOptimizationInGridGroupingControl)
                    OptimizeGridSettings(gridGroupingControl);
                // Hidden columns, sizing and the filter come from the column settings saved for
                // fileName; they are applied before the saved layout pair below.
                HideShowColumns(gridGroupingControl, fileName);
                // Two layout files share the fileName: the schema goes in fileName.xml and the
                // look in fileName1.xml. For "Sales" these are Styles/Sales.xml and
                // Styles/Sales1.xml under the startup folder.
                var stylePath = Application.StartupPath + "/Styles/" + fileName + ".xml";
                var stylePath1 = Application.StartupPath + "/Styles/" + fileName + "1.xml";
                // Only the schema file's presence is checked. The save item always writes both
                // files together, so the look file is opened alongside it.
                if (Exists(stylePath))
                {
                    // With DTD processing prohibited, a file that holds a DTD makes the read
                    // throw. The outer catch then reports it, and the menu items below are not
                    // added for this call.
                    var xr = new XmlTextReader(stylePath) { DtdProcessing = DtdProcessing.Prohibit };
                    var xr1 = new XmlTextReader(stylePath1) { DtdProcessing = DtdProcessing.Prohibit };
                    gridGroupingControl.ApplyXmlSchema(xr);
                    gridGroupingControl.ApplyXmlLookAndFeel(xr1);
                    xr.Close();
                    xr1.Close();
                }

                // The handlers below close over the grid, fileName and both style paths, so they
                // keep acting on this grid and these files for as long as the items exist.
                var toExcel = new ToolStripMenuItem
                {
                    Image = Resources.img_Import,
                    Text = Resources.ExportToExcel_msg
                };
                toExcel.Click += (a, b) => { ExportGridToExcel(gridGroupingControl); };
                var toTranslation = new ToolStripMenuItem
                {
                    Image = Resources.img_Language,
                    Text = Resources.Translation_msg
                };
                // Adds a translation row for each column the table doesn't know yet, with English
                // set to the mapping name and Other left empty for later entry. Headers on screen
                // are not changed by this handler.
                toTranslation.Click += (a, b) =>
                {
                    try
                    {
                        // The wait cursor is put back to the default on both the success path and
                        // in the catch.
                        Cursor.Current = Cursors.WaitCursor;
                        using (DbContext db = new DbContext())
                        {
                            var ts = db.translations.ToList();
                            // Blank names are skipped, and names are compared trimmed and in lower
                            // case: with a stored key " amount ", a column "Amount" adds nothing.
                            // The check runs against the list read before the loop, so two columns
                            // whose names differ only in case or spacing both get a row.
                            foreach (var column in gridGroupingControl.TableDescriptor.Columns)
                                if (!column.MappingName.ToLower().Trim().Equals("") &&
                                    !ts.Any(s => s.Key.ToLower().Trim().Equals(column.MappingName.ToLower().Trim())))
                                {
                                    var t = new translation
                                    {
                                        Key = column.MappingName,
                                        English = column.MappingName,
                                        Other = ""
                                    };
                                    db.translations.Add(t);
                                }

                            // All the new rows are written together by one SaveChanges after the
                            // loop.
                            db.SaveChanges();
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    catch (Exception exception)
                    {
                        Cursor.Current = Cursors.Default;
                        MyInformation.Msg.ShowErrorMessageWithLog(exception);
                    }
                };
                var toColumns = new ToolStripMenuItem
                {
                    Image = Resources.img_Category,
                    Text = Resources.ColumnVisibility_msg
                };
                // The column dialog is modal, so HideShowColumns runs only after it closes and
                // applies whatever was saved for this fileName.
                toColumns.Click += (a, b) =>
                {
                    var frmGridColumns = new FrmGridColumns(gridGroupingControl, fileName);
                    frmGridColumns.ShowDialog();
                    HideShowColumns(gridGroupingControl, fileName);
                };
                var toLayoutSave = new ToolStripMenuItem
                {
                    Image = Resources.img_Transactions,
                    Text = Resources.SaveStyle_msg
                };
                toLayoutSave.Click += (a, b) =>
                {
                    // Overwrites both layout files (making the Styles folder when missing). They are
                    // restored the next time this method runs for the same fileName.
                    Directory.CreateDirectory(Application.StartupPath + "/Styles");
                    var xw = new XmlTextWriter(stylePath, System.Text.Encoding.UTF8);
                    var xw1 = new XmlTextWriter(stylePath1, System.Text.Encoding.UTF8);
                    // The schema goes to the first file and the look to the second, matching the
                    // ApplyXmlSchema and ApplyXmlLookAndFeel calls used when loading.
                    gridGroupingControl.WriteXmlSchema(xw);
                    gridGroupingControl.WriteXmlLookAndFeel(xw1);
                    xw.Close();
                    xw1.Close();
                };
                var toLayoutReset = new ToolStripMenuItem
                {
                    Image = Resources.img_Refresh16,
                    Text = Resources.ResetStyle_msg
                };
                // Deleting the pair only affects the next styling for this fileName; the grid on
                // screen keeps its current layout.
                toLayoutReset.Click += (a, b) =>
                {
                    Delete(stylePath);
                    Delete(stylePath1);
                };
                // A grid without a menu gets a new strip; a grid that already has one gets a
                // separator first, so these entries stand apart from the existing items.
                if (gridGroupingControl.ContextMenuStrip == null)
                {
                    var contextMenuStrip = new ContextMenuStrip();
                    gridGroupingControl.ContextMenuStrip = contextMenuStrip;
                }
                else
                    gridGroupingControl.ContextMenuStrip.Items.Add(new ToolStripSeparator());

                // The items appear in this order: Translation, Export, separator, column
                // visibility, save, reset.
                gridGroupingControl.ContextMenuStrip.Items.Add(toTranslation);
                gridGroupingControl.ContextMenuStrip.Items.Add(toExcel);
                gridGroupingControl.ContextMenuStrip.Items.Add(new ToolStripSeparator());
                gridGroupingControl.ContextMenuStrip.Items.Add(toColumns);
                gridGroupingControl.ContextMenuStrip.Items.Add(toLayoutSave);
                gridGroupingControl.ContextMenuStrip.Items.Add(toLayoutReset);
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Applies the column settings that MyFunctions.GridReadXml returns for fileName: hidden
        /// columns, proportional sizing and the Excel-style filter. It runs during styling and
        /// again each time the column dialog closes.
        /// </summary>
        public static void HideShowColumns(Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridGroupingControl, string fileName)
        {
            try
            {
                var myGridColumns = MyFunctions.GridReadXml(fileName);
                if (!string.IsNullOrEmpty(myGridColumns.HiddenColumns))
                {
                    // HiddenColumns is a comma list of column names, split without trimming:
                    // "Notes,Id" removes Notes and Id, while "Notes, Id" looks for " Id". This
                    // method only removes columns and never makes one visible again.
                    var strings = myGridColumns.HiddenColumns.Split(',').ToList();
                    foreach (var str in strings)
                        gridGroupingControl.TableDescriptor.VisibleColumns.Remove(str);
                }

                // AutoFill is assigned on every call, so a false value turns proportional sizing
                // off rather than leaving it as it was.
                gridGroupingControl.AllowProportionalColumnSizing = myGridColumns.AutoFill;
                if (myGridColumns.GridExcelFilter)
                {
                    // Each call with the filter on builds and wires a new GridExcelFilter, so
                    // closing the column dialog wires another one to the same grid.
                    var gridExcelFilter = new Syncfusion.GridHelperClasses.GridExcelFilter
                    {
                        EnableNumberFilter = true,
                        EnableDateFilter = true,
                        AllowResize = true,
                        AllowSearch = true,
                    };
                    gridExcelFilter.WireGrid(gridGroupingControl);
                    // This is set on the GridExcelFilter type itself, so it holds for every grid
                    // in the process, not just this one.
                    Syncfusion.GridHelperClasses.GridExcelFilter.EnableFilteredColumnIcon = false;
                    foreach (Syncfusion.Windows.Forms.Grid.Grouping.GridColumnDescriptor gridColumnDescriptor in gridGroupingControl.TableDescriptor.Columns)
                    {
                        // Every column descriptor is opened to filtering, hidden ones included.
                        gridColumnDescriptor.AllowFilter = true;
                    }
                }
                gridGroupingControl.Refresh();
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Sets the grid to virtual mode, turns off threading and cached record values, and
        /// invalidates the whole grid on any list change or sort move. GridGroupingControlStyle
        /// calls it when UseOptimizationInGridGroupingControl is on.
        /// </summary>
        public static void OptimizeGridSettings(Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl gridGroupingControl1)
        {
            try
            {
                gridGroupingControl1.Table.AllowThreading = false;
                gridGroupingControl1.AllowedOptimizations = Syncfusion.Grouping.EngineOptimizations.VirtualMode;
                gridGroupingControl1.AllowOptimizeLoadTime = true;
                gridGroupingControl1.BindToCurrencyManager = true;
                gridGroupingControl1.CacheRecordValues = false;
                gridGroupingControl1.CounterLogic = Syncfusion.Grouping.EngineCounters.YAmount;
                gridGroupingControl1.InsertRemoveBehavior = Syncfusion.Windows.Forms.Grid.Grouping.GridListChangedInsertRemoveBehavior.InvalidateAll;
                gridGroupingControl1.SortPositionChangedBehavior = Syncfusion.Windows.Forms.Grid.Grouping.GridListChangedInsertRemoveBehavior.InvalidateAll;
                gridGroupingControl1.InvalidateAllWhenListChanged = true;
                gridGroupingControl1.RaiseSourceListChangedEventsOnEngineOnly = true;
                gridGroupingControl1.UpdateDisplayFrequency = 0;
                gridGroupingControl1.UseDefaultsForFasterDrawing = true;
                gridGroupingControl1.UseOldListChangedHandler = false;
                gridGroupingControl1.BlinkTime = 500;
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Shows all four field sections, hides the legend and the field list, and colours the axis
        /// section. Unlike PivotGridStyle, it adds no menu and restores no saved layout.
        /// </summary>
        public static void PivotChartStyle(Syncfusion.Windows.Forms.PivotChart.PivotChart pivotChart)
        {
            try
            {
                pivotChart.AxisFieldSection.Visible = true;
                pivotChart.LegendFieldSection.Visible = true;
                pivotChart.ValueFieldSection.Visible = true;
                pivotChart.FilterFieldSection.Visible = true;
                pivotChart.ShowLegend = false;
                pivotChart.ShowPivotTableFieldList = false;
                pivotChart.AxisFieldSection.ItemBackColor = Color.Yellow;
                pivotChart.AxisFieldSection.ItemForeColor = Color.Black;
                pivotChart.AxisFieldSection.BackInterior = Color.SkyBlue;
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Styles a Syncfusion pivot grid, adds export, save and load items, and restores the
        /// layout kept for name in the Pivots folder. The save and load items rewrite that per-name
        /// file on every click, so it holds the layout as it was at the last click.
        /// </summary>
        public static void PivotGridStyle(Syncfusion.Windows.Forms.PivotAnalysis.PivotGridControl pivotGridControl, string name)
        {
            try
            {
                pivotGridControl.ShowPivotTableFieldList = true;
                pivotGridControl.ShowPivotValueChooser = true;
                pivotGridControl.ShowSubTotals = false;
                pivotGridControl.ShowGroupBar = true;
                pivotGridControl.AllowFiltering = true;
                pivotGridControl.AllowSorting = true;
                pivotGridControl.TableControl.AllowRowPivotFiltering = true;
                pivotGridControl.TableControl.AllowSelection = true;
                pivotGridControl.TableModel.Options.AllowSelection = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Any;
                pivotGridControl.TableModel.Options.ExcelLikeSelectionFrame = true;
                pivotGridControl.TableModel.Options.ExcelLikeCurrentCell = true;
                pivotGridControl.TableModel.Options.SelectionFrameOption = Syncfusion.Windows.Forms.Grid.SelectionFrameOption.Default;
                pivotGridControl.TableControl.FreezeHeaders = true;
                pivotGridControl.GridVisualStyles = Syncfusion.Windows.Forms.GridVisualStyles.Office2016Colorful;
                var toExcel = new ToolStripMenuItem
                {
                    Image = Resources.img_Excel,
                    Text = Resources.ExportToExcel_msg
                };
                toExcel.Click += (a, b) => { ExportPivotToExcel(pivotGridControl); };
                var toSave = new ToolStripMenuItem
                {
                    Image = Resources.img_Save24,
                    Text = @"Save to file"
                };
                // Save can write the layout twice: to the file the user picks, when the dialog is
                // confirmed, and then to Pivots\name.xml.
                toSave.Click += (a, b) =>
                {
                    var saveFileDialog = new SaveFileDialog
                    {
                        Filter = @"xml files (*.xml)|*.xml",
                        RestoreDirectory = true
                    };
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        pivotGridControl.Serialize(saveFileDialog.FileName);
                    // Runs whether or not the dialog was confirmed, so the current layout always
                    // becomes the one reloaded for this name (in the Pivots folder, made when missing).
                    Directory.CreateDirectory(Application.StartupPath + "\\Pivots");
                    pivotGridControl.Serialize(Application.StartupPath + "\\Pivots\\" + name + ".xml");
                };
                var toLoad = new ToolStripMenuItem
                {
                    Image = Resources.img_Restore,
                    Text = @"Load from file"
                };
                // Load replaces the grid's layout with the chosen file and then writes the result
                // to Pivots\name.xml, so a loaded layout becomes the one restored next time. A
                // cancelled dialog still rewrites that file with the current layout.
                toLoad.Click += (a, b) =>
                {
                    var openFileDialog = new OpenFileDialog
                    {
                        Filter = @"xml files (*.xml)|*.xml",
                        RestoreDirectory = true
                    };
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                        pivotGridControl.Deserialize(openFileDialog.FileName);
                    Directory.CreateDirectory(Application.StartupPath + "\\Pivots");
                    pivotGridControl.Serialize(Application.StartupPath + "\\Pivots\\" + name + ".xml");
                };
                if (pivotGridControl.ContextMenuStrip == null)
                {
                    var contextMenuStrip = new ContextMenuStrip();
                    pivotGridControl.ContextMenuStrip = contextMenuStrip;
                }
                else
                    pivotGridControl.ContextMenuStrip.Items.Add(new ToolStripSeparator());

                pivotGridControl.ContextMenuStrip.Items.Add(toExcel);
                pivotGridControl.ContextMenuStrip.Items.Add(new ToolStripSeparator());
                pivotGridControl.ContextMenuStrip.Items.Add(toSave);
                pivotGridControl.ContextMenuStrip.Items.Add(toLoad);
                // The saved layout is loaded last, after the menu is built, so a file that fails
                // to load leaves the styling and the menu in place and only reports the error.
                if (Exists(Application.StartupPath + "\\Pivots\\" + name + ".xml"))
                    pivotGridControl.Deserialize(Application.StartupPath + "\\Pivots\\" + name + ".xml");
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }
        #endregion SPECIFIC

        #region WIN FORM dataGridView
        /// <summary>
        /// Style and translate DataGridView
        /// </summary>
        public static void DataGridViewStyle(this DataGridView gridView, string fileName, bool editMode = false, bool columnAutoFill = true)
        {
            // Sets sizing and colours, translates the headers and applies the layout saved by
            // WriteGridViewSetting of this class. It then adds translation, export, save and reset
            // items.
            try
            {
                // Fill stretches the columns to the grid's width; AllCells sizes each column to
                // its content, so passing false for columnAutoFill can make the grid scroll
                // sideways.
                gridView.AutoSizeColumnsMode = columnAutoFill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.AllCells;
                gridView.AlternatingRowsDefaultCellStyle.BackColor = Color.AliceBlue;
                gridView.BackgroundColor = Color.White;
                gridView.AllowUserToOrderColumns = true;
                if (editMode)
                {
                    gridView.EditMode = DataGridViewEditMode.EditOnEnter;
                }

                foreach (DataGridViewColumn column in gridView.Columns)
                {
                    // Uses the same header rules as the grouping grid, keyed on the column's Name
                    // rather than a mapping name.
                    var v = MyInformation.Translations.FirstOrDefault(s => s.Key == column.Name);
                    if (column.Name.ToLower().Contains("department")) column.HeaderText = FieldLanguage(FieldTrans.Dep);
                    else if (column.Name.ToLower().Contains("contact")) column.HeaderText = FieldLanguage(FieldTrans.Con);
                    else if (column.Name.ToLower().Contains("category")) column.HeaderText = FieldLanguage(FieldTrans.Cat);
                    else if (column.Name.ToLower().Contains("job")) column.HeaderText = FieldLanguage(FieldTrans.Job);
                    else column.HeaderText = v != null ? (MyInformation.SettingsOptions.EnglishTranslations ? string.IsNullOrEmpty(v.English) : string.IsNullOrEmpty(v.Other)) ? column.HeaderText : MyInformation.SettingsOptions.EnglishTranslations ? v.English : v.Other : column.HeaderText;
                }

                // Called unqualified inside this class, this resolves to this class's
                // ReadDataGridViewSetting, which takes precedence over the one reached through the
                // static import of MyFunctions. ApplyDataGridViewStyle calls the MyFunctions
                // version by name instead.
                ReadDataGridViewSetting(gridView, fileName);
                // Export to Excel
                var toExcel = new ToolStripMenuItem
                {
                    Image = Resources.img_Import,
                    Text = @"Export to Excel"
                };
                toExcel.Click += (a, b) =>
                {
                    ElveVoFunctions.OpenInExcel(gridView);
                };
                // Translation
                var toTranslation = new ToolStripMenuItem
                {
                    Image = Resources.img_Language,
                    Text = @"Translation"
                };
                toTranslation.Click += (a, b) =>
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        using (DbContext db = new DbContext())
                        {
                            var ts = db.translations.ToList();
                            // As in the grouping grid, blank names are skipped and names are
                            // compared trimmed and in lower case against the rows loaded before
                            // the loop.
                            foreach (DataGridViewColumn column in gridView.Columns)
                                if (!column.Name.ToLower().Trim().Equals("") && !ts.Any(s => s.Key.ToLower().Trim().Equals(column.Name.ToLower().Trim())))
                                {
                                    var t = new translation
                                    {
                                        Key = column.Name,
                                        English = column.Name,
                                        Other = ""
                                    };
                                    db.translations.Add(t);
                                }

                            db.SaveChanges();
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    catch (Exception exception)
                    {
                        Cursor.Current = Cursors.Default;
                        MyInformation.Msg.ShowErrorMessageWithLog(exception);
                    }
                };
                // Save styles
                var toLayoutSave = new ToolStripMenuItem
                {
                    Image = Resources.img_Transactions,
                    Text = Resources.SaveStyle_msg
                };
                // Save writes Grid\fileName.xml under the startup folder, and reset deletes it.
                // Reset leaves the columns as they are; the change shows only the next time the
                // grid is styled.
                toLayoutSave.Click += (a, b) =>
                {
                    WriteGridViewSetting(gridView, fileName);
                };
                // Reset styles
                var toLayoutReset = new ToolStripMenuItem
                {
                    Image = Resources.img_Refresh16,
                    Text = Resources.ResetStyle_msg
                };
                toLayoutReset.Click += (a, b) =>
                {
                    File.Delete(Application.StartupPath + "\\Grid\\" + fileName + ".xml");
                };
                if (gridView.ContextMenuStrip == null)
                {
                    var contextMenuStrip = new ContextMenuStrip();
                    gridView.ContextMenuStrip = contextMenuStrip;
                }
                else
                    gridView.ContextMenuStrip.Items.Add(new ToolStripSeparator());

                gridView.ContextMenuStrip.Items.Add(toTranslation);
                gridView.ContextMenuStrip.Items.Add(toExcel);
                gridView.ContextMenuStrip.Items.Add(new ToolStripSeparator());
                gridView.ContextMenuStrip.Items.Add(toLayoutSave);
                gridView.ContextMenuStrip.Items.Add(toLayoutReset);
                var columnChooser = new MyDgvColumnSelector(gridView);
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }
        #endregion dataGridView

        #region WIN FORM UserControl
        /// <summary>
        /// Applies the form font, the right-to-left flag and the form colours from settings to a
        /// user control, then enlarges the calendars of its date pickers. The colours are stored as
        /// strings and turned into Color values by ElveVoFunctions.ColorFromString.
        /// </summary>
        public static void UserControlStyle(this UserControl userControl)
        {
            userControl.Font = MyInformation.SettingsStyling.FormFont;
            userControl.RightToLeft = MyInformation.SettingsStyling.RightToLeft ? RightToLeft.Yes : RightToLeft.No;
            userControl.ForeColor = ElveVoFunctions.ColorFromString(MyInformation.SettingsStyling.FormForeColor);
            userControl.BackColor = ElveVoFunctions.ColorFromString(MyInformation.SettingsStyling.FormBackColor);
            CalendarFonts(userControl);
        }

        /// <summary>
        /// Mono gives each day of a date drop-down a cell as high as the font's Height and leaves out
        /// a number that needs more, as DejaVu Sans (the usual stand-in for the Windows fonts) does
        /// below 11 points: the date pickers' calendars get 11 points.
        /// </summary>
        private static void CalendarFonts(System.Windows.Forms.Control control)
        {
            // Walks every descendant, but not the control passed in. Only pickers present at the
            // time of the call are changed, so pickers added later keep their own font.
            foreach (System.Windows.Forms.Control child in control.Controls)
            {
                // Math.Max never shrinks a font: 9 pt becomes 11 pt, and 12 pt stays 12 pt. The
                // family of the current calendar font is kept.
                if (child is DateTimePicker picker) picker.CalendarFont = new Font(picker.CalendarFont.FontFamily, Math.Max(11, picker.CalendarFont.Size));
                CalendarFonts(child);
            }
        }
        #endregion Form User Control

        #region WIN FORM Office2010Form
        /// <summary>
        /// Styles a Syncfusion Office2010Form from the styling settings. When additional is false,
        /// touch mode and font are left alone. When maximizedState is false, the window state stays
        /// as it is rather than being set to Normal.
        /// </summary>
        public static void Office2010FormStyle(this Syncfusion.Windows.Forms.Office2010Form office2010Form, bool maximizedState = false, bool showHelp = false, bool additional = true)
        {
            office2010Form.DropShadow = MyInformation.SettingsStyling.DropShadow;
            office2010Form.ShowIcon = MyInformation.SettingsStyling.ShowIcon;
            if (additional)
            {
                office2010Form.EnableTouchMode = MyInformation.SettingsStyling.TouchMode;
                office2010Form.Font = MyInformation.SettingsStyling.FormFont;
            }

            office2010Form.RightToLeft = MyInformation.SettingsStyling.RightToLeft ? RightToLeft.Yes : RightToLeft.No;
            office2010Form.ForeColor = ElveVoFunctions.ColorFromString(MyInformation.SettingsStyling.FormForeColor);
            office2010Form.BackColor = ElveVoFunctions.ColorFromString(MyInformation.SettingsStyling.FormBackColor);
            office2010Form.UseOffice2010SchemeBackColor = MyInformation.SettingsStyling.AffectBackgroundColor;
            // Enum.ToObject converts the stored integer without checking its range, so a number
            // that has no named member is still assigned as it is; ColorScheme is converted from
            // FormColor the same way.
            office2010Form.CaptionAlign = (HorizontalAlignment)Enum.ToObject(typeof(HorizontalAlignment), MyInformation.SettingsStyling.CaptionAlign);
            office2010Form.CaptionFont = MyInformation.SettingsStyling.CaptionFont;
            office2010Form.CaptionForeColor = ElveVoFunctions.ColorFromString(MyInformation.SettingsStyling.CaptionForeColor);
            office2010Form.ColorScheme = (Syncfusion.Windows.Forms.Office2010Theme)Enum.ToObject(typeof(Syncfusion.Windows.Forms.Office2010Theme), MyInformation.SettingsStyling.FormColor);
            office2010Form.ApplyAeroTheme = false;
            office2010Form.HelpButton = showHelp;
            if (maximizedState) office2010Form.WindowState = FormWindowState.Maximized;
            office2010Form.StartPosition = FormStartPosition.CenterScreen;
            // KeyPreview lets the form's key events run before those of the focused control.
            office2010Form.KeyPreview = true;
            // Runs last, on the controls the form holds at this point.
            CalendarFonts(office2010Form);
        }
        #endregion Office2010Form

        #region WIN CONTROL
        /// <summary>
        /// Apply currency style to numeric controls
        /// </summary>
        public static void ControlDecimalStyle(this System.Windows.Forms.Control control, string currency)
        {
            // Only direct children are visited. Numeric controls inside panels or group boxes need
            // a separate call on their own container.
            foreach (System.Windows.Forms.Control childControl in control.Controls)
            {
                switch (childControl)
                {
                    // Double textbox
                    case Syncfusion.Windows.Forms.Tools.DoubleTextBox doubleTextBox:
                        // Plain numbers use NumberDecimalDigit, while the currency controls below
                        // use CurrencyDecimalDigit; the two settings can differ.
                        doubleTextBox.NumberDecimalDigits = MyInformation.Options.NumberDecimalDigit;
                        break;
                    // Currency edit
                    case Syncfusion.Windows.Forms.Tools.CurrencyEdit currencyEdit:
                        currencyEdit.TextBox.CurrencyDecimalDigits = MyInformation.Options.CurrencyDecimalDigit;
                        // Shows the currency text the caller passes, unlike the grouping grid,
                        // which leaves the symbol empty; passing an empty string gives the same
                        // symbol-free look.
                        currencyEdit.TextBox.CurrencySymbol = currency;
                        currencyEdit.TextBox.CurrencyPositivePattern = MyInformation.SettingsOptions.CurrencyStyle;
                        // Same mapping as in the grids: style 2 gives negative pattern 12, and any
                        // other style gives 8.
                        currencyEdit.TextBox.CurrencyNegativePattern = MyInformation.SettingsOptions.CurrencyStyle == 2 ? 12 : 8;
                        currencyEdit.ButtonStyle = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
                        break;
                    // Currency textbox
                    case Syncfusion.Windows.Forms.Tools.CurrencyTextBox currencyTextBox:
                        currencyTextBox.CurrencyDecimalDigits = MyInformation.Options.CurrencyDecimalDigit;
                        currencyTextBox.CurrencySymbol = currency;
                        currencyTextBox.CurrencyPositivePattern = MyInformation.SettingsOptions.CurrencyStyle;
                        currencyTextBox.CurrencyNegativePattern = MyInformation.SettingsOptions.CurrencyStyle == 2 ? 12 : 8;
                        break;
                }
            }
        }

        /// <summary>
        /// Apply a percentage screen size to the form size by inserting width and height percentages or leave it by default (70% of current screen size)
        /// </summary>
        public static void ScreenSize(Form form, int widthPercentage = 70, int heightPercentage = 70)
        {
            // The form is set to Normal first, so the size set below is the size it shows.
            form.WindowState = FormWindowState.Normal;
            // Sizes from the full bounds of the primary screen, taskbar included, whichever screen
            // the form opens on.
            Rectangle workingArea = Screen.PrimaryScreen.Bounds;
            // Multiplying before dividing keeps integer precision: 70% of 1920 is 134400 / 100 =
            // 1344. For 33% of 1080, this order gives 356, while dividing first would give 330.
            form.Width = widthPercentage * workingArea.Width / 100;
            form.Height = heightPercentage * workingArea.Height / 100;
            form.StartPosition = FormStartPosition.CenterScreen;
        }
        #endregion WIN Controls

        #region DATAGRIDVIEW v1
        /// <summary>
        /// Read the latest layout options in the DataGridView
        /// </summary>
        public static void ReadDataGridViewSetting(DataGridView dgv, string fileName)
        {
            try
            {
                // Reads Grid\fileName.xml under the startup folder. A missing file returns at once
                // and leaves the grid as it is.
                var path = Application.StartupPath + "\\Grid\\";
                var st = path + "\\" + fileName + ".xml";
                if (!File.Exists(st)) return;
                var xDoc = new XmlDocument();
                var fs = new FileStream(st, FileMode.Open, FileAccess.Read);
                xDoc.Load(fs);
                // Each column element is read by child position, not by tag name: name, width,
                // display index, visible. This is the order WriteGridViewSetting writes them in.
                var nl = xDoc.GetElementsByTagName("column");
                for (var i = 0; i <= nl.Count - 1; i++)
                {
                    var name = nl[i].ChildNodes.Item(0)?.InnerText.Trim();
                    var width = GetIntegerNumber(nl[i].ChildNodes.Item(1)?.InnerText.Trim(), false);
                    var displayIndex = GetIntegerNumber(nl[i].ChildNodes.Item(2)?.InnerText.Trim(), false);
                    // A missing fourth child gives null, which Convert.ToBoolean reads as false,
                    // so that column is hidden. The "True" and "False" that the writer stores read
                    // back as expected.
                    var visible = Convert.ToBoolean(nl[i].ChildNodes.Item(3)?.InnerText.Trim());
                    // Entries that name a column the grid no longer has are skipped. Grid columns
                    // missing from the file keep their current width, order and visibility.
                    if (name != null && dgv.Columns[name] != null)
                    {
                        dgv.Columns[name].Width = width;
                        // A display index outside the grid's column range makes the setter throw.
                        // The catch reports it, and the entries after it are not applied.
                        dgv.Columns[name].DisplayIndex = displayIndex;
                        dgv.Columns[name].Visible = visible;
                    }
                }

                fs.Close();
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Write layout options in the DataGridView
        /// </summary>
        public static void WriteGridViewSetting(DataGridView dgv, string fileName)
        {
            try
            {
                // Creates the Grid folder when it is missing. The writer then creates the file, or
                // truncates an existing one.
                var path = Application.StartupPath + "\\Grid\\";
                var st = path + "\\" + fileName + ".xml";
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                var xWriter = new XmlTextWriter(st, System.Text.Encoding.UTF8);
                xWriter.WriteStartDocument();
                // The root element takes the grid's Name, so the write succeeds only when the grid
                // has a Name usable as an XML element name; otherwise the catch reports the error.
                xWriter.WriteStartElement(dgv.Name);
                var colCount = dgv.Columns.Count;
                // Columns are written in collection order with their display index stored
                // separately, so reading back by name restores the order shown on screen.
                for (var i = 0; i < colCount; i++)
                {
                    xWriter.WriteStartElement("column");
                    xWriter.WriteStartElement("Name");
                    xWriter.WriteString(dgv.Columns[i].Name);
                    xWriter.WriteEndElement();
                    xWriter.WriteStartElement("width");
                    xWriter.WriteString(dgv.Columns[i].Width.ToString());
                    xWriter.WriteEndElement();
                    xWriter.WriteStartElement("displayindex");
                    xWriter.WriteString(dgv.Columns[i].DisplayIndex.ToString());
                    xWriter.WriteEndElement();
                    xWriter.WriteStartElement("visible");
                    // bool.ToString writes "True" or "False", which Convert.ToBoolean in
                    // ReadDataGridViewSetting reads back.
                    xWriter.WriteString(dgv.Columns[i].Visible.ToString());
                    xWriter.WriteEndElement();
                    xWriter.WriteEndElement();
                }

                xWriter.WriteEndElement();
                xWriter.WriteEndDocument();
                xWriter.Close();
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }
        #endregion DATAGRIDVIEW v1

        #region WIN FORM Form
        /// <summary>
        /// Compared with DataGridViewStyle, this adds no header translation and no translation
        /// item. It reads and saves the layout through the MyFunctions versions of the setting
        /// methods, not the ones in this class. optimize turns off row headers and header resizing
        /// before the shared steps run.
        /// </summary>
        public static void ApplyDataGridViewStyle(this DataGridView gridView, string fileName, bool editMode = false, bool columnAutoFill = true, bool optimize = false)
        {
            try
            {
                if (optimize)
                {
                    // The None set here is replaced at the next step by Fill or AllCells, so only
                    // this block's header, resizing and per-column settings remain.
                    gridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                    gridView.RowHeadersVisible = false;
                    gridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    gridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    gridView.AutoSize = false;
                    foreach (DataGridViewColumn column in gridView.Columns)
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                }

                gridView.AutoSizeColumnsMode = columnAutoFill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.AllCells;
                gridView.AlternatingRowsDefaultCellStyle.BackColor = Color.AliceBlue;
                gridView.BackgroundColor = Color.White;
                gridView.AllowUserToOrderColumns = true;
                if (editMode)
                {
                    gridView.EditMode = DataGridViewEditMode.EditOnEnter;
                }

                MyFunctions.ReadDataGridViewSetting(gridView, fileName);
                var toExcel = new ToolStripMenuItem
                {
                    Image = Resources.img_Excel,
                    Text = @"Export to Excel",
                    ImageScaling = ToolStripItemImageScaling.None
                };
                toExcel.Click += (a, b) =>
                {
                    ElveVoFunctions.OpenInExcel(gridView);
                };
                var toLayoutSave = new ToolStripMenuItem
                {
                    Image = Resources.save,
                    Text = @"Save Layout",
                    ImageScaling = ToolStripItemImageScaling.None
                };
                toLayoutSave.Click += (a, b) =>
                {
                    MyFunctions.WriteGridViewSetting(gridView, fileName);
                };
                var toLayoutReset = new ToolStripMenuItem
                {
                    Image = Resources.img_Refresh16,
                    Text = @"Reset Layout",
                    ImageScaling = ToolStripItemImageScaling.None
                };
                toLayoutReset.Click += (a, b) =>
                {
                    File.Delete(Application.StartupPath + "\\Grid\\" + fileName + ".xml");
                };
                if (gridView.ContextMenuStrip == null)
                {
                    var contextMenuStrip = new ContextMenuStrip();
                    gridView.ContextMenuStrip = contextMenuStrip;
                }
                else
                    gridView.ContextMenuStrip.Items.Add(new ToolStripSeparator());

                gridView.ContextMenuStrip.Items.Add(toExcel);
                gridView.ContextMenuStrip.Items.Add(new ToolStripSeparator());
                gridView.ContextMenuStrip.Items.Add(toLayoutSave);
                gridView.ContextMenuStrip.Items.Add(toLayoutReset);
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Sets only the help button, the optional maximize, centring, key preview and calendar
        /// fonts; unlike the Office2010Form and user control methods, it applies no font or colours
        /// from settings.
        /// </summary>
        public static void ApplyFormStyle(this Form form, bool maximizedState = false, bool showHelp = false)
        {
            form.HelpButton = showHelp;
            if (maximizedState) form.WindowState = FormWindowState.Maximized;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.KeyPreview = true;
            CalendarFonts(form);
        }
        #endregion Office2010Form

        #region DevExpress GridView v22
        /// <summary>
        /// Styles a DevExpress grid view and its GridControl. There is no try here, so a failing
        /// layout restore throws to the caller. The flags set both the behaviour options and the
        /// matching navigator buttons, so append, delete and edit stay in step between the two.
        /// </summary>
        public static void ApplyGridStyle(this GridView gridView, string fileName, string caption, bool editable = false, bool append = false, bool showSearch = true, bool showTitle = true, bool showGroupBox = true, bool allowDelete = true, BindingSource bindingSource = null, bool showFooter = false, Func<double> printTotal = null)
        {
            if (bindingSource != null)
            {
                // With a BindingSource, pressing Down on the last row appends a row: with 5 rows
                // and row 4 focused, Down calls AddNew. A new handler is added on every call.
                gridView.KeyDown += (_, args) =>
                {
                    if (args.KeyCode == Keys.Down && gridView.FocusedRowHandle == gridView.RowCount - 1)
                        bindingSource.AddNew();
                };
            }

            gridView.OptionsBehavior.AllowAddRows = append ? DefaultBoolean.True : DefaultBoolean.False;
            gridView.OptionsBehavior.AllowDeleteRows = allowDelete ? DefaultBoolean.True : DefaultBoolean.False;
            gridView.OptionsFind.AlwaysVisible = showSearch;
            gridView.OptionsFind.HighlightFindResults = true;
            gridView.OptionsView.ShowFooter = showFooter;
            gridView.OptionsView.ShowViewCaption = showTitle;
            gridView.ViewCaption = caption;
            gridView.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
            gridView.OptionsView.ShowGroupPanel = showGroupBox;
            gridView.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.OptionsBehavior.Editable = editable;
            // Editable views edit cells in place; read-only views allow selecting several cells at
            // once instead.
            if (editable)
            {
                gridView.OptionsBehavior.EditingMode = GridEditingMode.Inplace;
            }
            else
            {
                gridView.OptionsSelection.MultiSelect = true;
                gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            }
            gridView.GridControl.UseEmbeddedNavigator = true;
            gridView.GridControl.EmbeddedNavigator.Buttons.Append.Visible = append;
            gridView.GridControl.EmbeddedNavigator.Buttons.Remove.Visible = allowDelete;
            gridView.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = editable;
            gridView.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = editable;
            gridView.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = editable;
            gridView.GridControl.MenuManager = null;
            // Adds a check item to the column header menu that pins the column to the left; other
            // menu types are left as they are.
            gridView.PopupMenuShowing += (_, e) =>
            {
                if (e.MenuType != GridMenuType.Column) return;
                if (e.Menu is GridViewColumnMenu columnMenu && columnMenu.Column != null)
                    columnMenu.Items.Add(CreateCheckItem("Freeze this column", columnMenu.Column, null));
            };
            foreach (GridColumn column in gridView.Columns)
            {
                // Columns whose field name holds note or description, in any case, get a minimum
                // width of 200; only the columns present at this point are checked.
                if (column.FieldName.ToLower().Contains("note") || column.FieldName.ToLower().Contains("description"))
                    column.MinWidth = 200;
            }

            // The layout file is MyInformation.GridStylePath followed by fileName and .xml. It is
            // restored before the menu is built, and the save and reset items use the same path.
            var stylePath = MyInformation.GridStylePath + fileName + ".xml";
            var styleExists = File.Exists(stylePath);
            if (styleExists)
                gridView.RestoreLayoutFromXml(stylePath);
            var toExcel = new ToolStripMenuItem
            {
                Image = Resources.img_Excel,
                Text = @"Export to Excel"
            };
            toExcel.Click += (a, b) =>
            {
                MyFunctions.ExportToExcel(gridView, caption);
            };
            var toFit = new ToolStripMenuItem
            {
                Image = Resources.img_List,
                Text = @"Fit columns"
            };
            toFit.Click += (a, b) =>
            {
                // Yes, meaning a wide screen, turns auto width off, so best-fit widths can run
                // past the view and scroll. No keeps the columns squeezed into the view. Either
                // way, every column is then best-fitted.
                var dr = MyInformation.Msg.ShowQuestionMessage("Wide screen width?", MessageBoxButtons.YesNo);
                gridView.OptionsView.ColumnAutoWidth = dr == DialogResult.No;
                gridView.Columns.ToList().ForEach(s => { s.BestFit(); });
            };
            var toLayoutSave = new ToolStripMenuItem
            {
                Image = Resources.save,
                Text = @"Save Layout"
            };
            toLayoutSave.Click += (a, b) =>
            {
                // Creates a Styles folder under the startup path when it is missing, then writes
                // the current layout to stylePath.
                if (!Directory.Exists(Application.StartupPath + "\\Styles"))
                    Directory.CreateDirectory(Application.StartupPath + "\\Styles");
                gridView.SaveLayoutToXml(stylePath);
            };
            var toLayoutReset = new ToolStripMenuItem
            {
                Image = Resources.img_Refresh16,
                Text = @"Reset Layout"
            };
            // Reset only removes the file; the view keeps its current layout until it is next
            // styled.
            toLayoutReset.Click += (a, b) =>
            {
                if (Exists(stylePath))
                    Delete(stylePath);
            };
            if (gridView.GridControl.ContextMenuStrip == null)
            {
                var contextMenuStrip = new ContextMenuStrip();
                gridView.GridControl.ContextMenuStrip = contextMenuStrip;
            }
            else
                gridView.GridControl.ContextMenuStrip.Items.Add(new ToolStripSeparator());

            gridView.GridControl.ContextMenuStrip.Items.Add(toExcel);
            // Lists given their total print through SetPrintParameters, with their title and row count.
            if (printTotal != null)
                gridView.GridControl.ContextMenuStrip.Items.Add(new ToolStripMenuItem(@"Print list", Resources.img_Print, (a, b) => gridView.SetPrintParameters(printTotal(), gridView.RowCount, caption)));
            gridView.GridControl.ContextMenuStrip.Items.Add(new ToolStripSeparator());
            gridView.GridControl.ContextMenuStrip.Items.Add(toFit);
            gridView.GridControl.ContextMenuStrip.Items.Add(toLayoutSave);
            gridView.GridControl.ContextMenuStrip.Items.Add(toLayoutReset);
        }

        /// <summary>
        /// Opens a print preview of the view on a landscape A4 page, with a header of the title and
        /// the time and a footer of the row count, the total and the page numbers. The handler is
        /// attached only around the preview call, so other prints of the same view don't get this
        /// header and footer.
        /// </summary>
        public static void SetPrintParameters(this GridView gridView, double totalAmount, double totalRows, string title)
        {
            gridView.PrintInitialize += OnPrintInitialize;
            gridView.ShowRibbonPrintPreview();
            gridView.PrintInitialize -= OnPrintInitialize;

            // A local function that captures title and the totals. Both the attach and the detach
            // refer to this same method and captured state, so the detach removes the handler.
            void OnPrintInitialize(object s, PrintInitializeEventArgs e)
            {
                // When the printing system isn't a PrintingSystemBase, the page settings are
                // skipped, but the header and footer are still filled.
                var ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
                if (ps != null)
                {
                    ps.PageSettings.Landscape = true;
                    ps.PageSettings.PaperKind = PaperKind.A4;
                    ps.PageSettings.LeftMargin = 30;
                    ps.PageSettings.TopMargin = 40;
                    ps.PageSettings.RightMargin = 30;
                    ps.PageSettings.BottomMargin = 40;
                }
                var header = (e.Link.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter)?.Header;
                var footer = (e.Link.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter)?.Footer;
                if (header != null)
                {
                    header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
                    // The header has three parts, in order: the title, an empty middle part, and
                    // the current date and time in the current culture.
                    header.Content.AddRange(new[] { title, "", DateTime.Now.ToLocalTime().ToString(CultureInfo.CurrentCulture) });
                }
                if (footer != null)
                {
                    footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Far;
                    // For 25 rows and a total of 1500, the footer shows "25 rows", "$" followed by
                    // SetCommas(1500, 2), and the page counter placeholder that the printing
                    // system fills in.
                    footer.Content.AddRange(new[] { totalRows + " rows", "$" + SetCommas(totalAmount, 2), "[Page # of Pages #]" });
                }
            }
        }

        /// <summary>
        /// Works like ScreenSize but defaults to 80% of the width: on a 1920 x 1080 screen the form
        /// becomes 1536 x 756.
        /// </summary>
        public static void SetScreenSize(this Form form, int widthPercentage = 80, int heightPercentage = 70)
        {
            form.WindowState = FormWindowState.Normal;
            Rectangle workingArea = Screen.PrimaryScreen.Bounds;
            form.Width = widthPercentage * workingArea.Width / 100;
            form.Height = heightPercentage * workingArea.Height / 100;
            form.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Builds the freeze item, checked when the column is already fixed to the left. The column
        /// travels in the item's Tag as a MenuColumnInfo, so the click handler can find it.
        /// </summary>
        private static DXMenuCheckItem CreateCheckItem(string caption, GridColumn column, Image image)
        {
            var menu = new DXMenuCheckItem(caption, (column.Fixed == FixedStyle.Left), image, new EventHandler(OnCanMoveItemClick))
            {
                Tag = new MenuColumnInfo(column)
            };
            return menu;
        }

        private static void OnCanMoveItemClick(object sender, EventArgs e)
        {
            // Any other sender or tag is ignored. The item's Checked value at click time decides:
            // checked pins the column to the left, and unchecked sets it to FixedStyle.None.
            if (!(sender is DXMenuCheckItem item) || !(item.Tag is MenuColumnInfo info)) return;
            info.Column.Fixed = item.Checked ? FixedStyle.Left : FixedStyle.None;
        }
        #endregion Dev GridView2

        #region DevExpress
        /// <summary>
        /// Removes the display format and the mask so the editor shows its plain text;
        /// SetMyLayoutControlTextEditTextAlign calls this for the editors it left-aligns.
        /// </summary>
        public static void ClearMyFormat(this TextEdit baseEdit)
        {
            baseEdit.Properties.DisplayFormat.FormatType = FormatType.None;
            baseEdit.Properties.DisplayFormat.FormatString = "";
            baseEdit.Properties.Mask.UseMaskAsDisplayFormat = false;
            baseEdit.Properties.Mask.MaskType = MaskType.None;
            baseEdit.Properties.Mask.EditMask = "";
        }

        /// <summary>
        /// The default "C" is the standard .NET currency format with numeric type. withEdit applies
        /// the same format while editing too. A DateEdit also gets the format as its edit mask, so
        /// SetMyFormat(true, "dd/MM/yyyy", FormatType.DateTime) gives display, edit and mask one
        /// pattern.
        /// </summary>
        public static void SetMyFormat(this BaseEdit baseEdit, bool withEdit = false, string format = "C", FormatType formatType = FormatType.Numeric)
        {
            baseEdit.Properties.DisplayFormat.FormatType = formatType;
            baseEdit.Properties.DisplayFormat.FormatString = format;
            if (withEdit)
            {
                baseEdit.Properties.EditFormat.FormatType = formatType;
                baseEdit.Properties.EditFormat.FormatString = format;
            }

            if (baseEdit is DateEdit dateEdit)
            {
                dateEdit.Properties.EditMask = format;
            }
        }

        /// <summary>
        /// This overload and the grid column one below set only the display format, since neither
        /// has an edit format here.
        /// </summary>
        public static void SetMyFormat(this LookUpColumnInfo columnInfo, string format = "C", FormatType formatType = FormatType.Numeric)
        {
            columnInfo.FormatType = formatType;
            columnInfo.FormatString = format;
        }

        public static void SetMyFormat(this GridColumn gridColumn, string format = "C", FormatType formatType = FormatType.Numeric)
        {
            gridColumn.DisplayFormat.FormatType = formatType;
            gridColumn.DisplayFormat.FormatString = format;
        }

        /// <summary>
        /// Days, seconds and milliseconds can't be edited. The mask, "t" by default, is also used
        /// as the display format.
        /// </summary>
        public static void SetMyFormat(this TimeSpanEdit timeSpanEdit, string format = "t")
        {
            timeSpanEdit.Properties.AllowEditDays = false;
            timeSpanEdit.Properties.AllowEditSeconds = false;
            timeSpanEdit.Properties.AllowEditMilliseconds = false;
            timeSpanEdit.Properties.Mask.EditMask = format;
            timeSpanEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
        }
        #endregion DevExpress

        #region DevExpress XtraLayoutControl
        /// <summary>
        /// LabelAlign is parsed case-sensitively, and numeric text also parses. A value that
        /// doesn't parse leaves the group's caption alignment unchanged.
        /// </summary>
        public static void SetMyLayoutControlGroupStyle(this LayoutControlGroup layoutControlGroup)
        {
            if (Enum.TryParse(Settings.Default.LabelAlign, out HorzAlignment myEnum))
                layoutControlGroup.AppearanceItemCaption.TextOptions.HAlignment = myEnum;
        }

        /// <summary>
        /// Left-aligns and clears the formats of plain text and calc editors. Type checks are
        /// exact: nested items whose type is exactly DataLayoutControl are recursed into, and only
        /// items that are exactly LayoutControlItem are examined. Within those, only editors whose
        /// type is named exactly TextEdit or CalcEdit are changed, so other editors derived from
        /// TextEdit keep their format.
        /// </summary>
        public static void SetMyLayoutControlTextEditTextAlign(DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl)
        {
            foreach (object item in dataLayoutControl.Items)
            {
                if (item.GetType() == typeof(DevExpress.XtraDataLayout.DataLayoutControl))
                {
                    var t = (DevExpress.XtraDataLayout.DataLayoutControl)item;
                    SetMyLayoutControlTextEditTextAlign(t);
                }
                else if (item.GetType() == typeof(LayoutControlItem))
                {
                    LayoutControlItem c = (LayoutControlItem)item;
                    // When an item has no control, the type and the editor are both null, and
                    // neither branch changes anything. A CalcEdit is also a TextEdit but fails the
                    // name check in the first branch, so it reaches the second.
                    var type = c?.Control.GetType();
                    TextEdit textEdit = (c?.Control) as TextEdit;
                    if (textEdit != null && type.Name.Equals("TextEdit"))
                    {
                        textEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        textEdit.ClearMyFormat();
                    }
                    else if (((c != null) ? c.Control : null) is CalcEdit && type.Name.Equals("CalcEdit"))
                    {
                        var calcEdit = (CalcEdit)((c != null) ? c.Control : null);
                        if (calcEdit != null)
                        {
                            calcEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                            calcEdit.ClearMyFormat();
                        }
                    }
                }
            }
        }
        #endregion

        #region DevExpress PictureEdit
        /// <summary>
        /// Defaults: the image is squeezed to fit, stored as a byte array and zoomed with Ctrl and
        /// the mouse wheel, with the menu and zoom submenu shown. withZoomDrag overrides SizeMode
        /// to Clip and hides the edit item, so a zoomed picture is moved by dragging instead of
        /// with scroll bars.
        /// </summary>
        public static void SetMyPictureFormat(this PictureEdit pictureEdit, bool withZoomDrag = false)
        {
            pictureEdit.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            pictureEdit.Properties.ShowEditMenuItem = DefaultBoolean.True;
            pictureEdit.Properties.ShowMenu = true;
            pictureEdit.Properties.SizeMode = PictureSizeMode.Squeeze;
            pictureEdit.Properties.PictureStoreMode = PictureStoreMode.ByteArray;
            pictureEdit.Properties.ShowZoomSubMenu = DefaultBoolean.True;
            pictureEdit.Properties.AllowZoomOnMouseWheel = DefaultBoolean.True;
            pictureEdit.Properties.ZoomingOperationMode = ZoomingOperationMode.ControlMouseWheel;
            if (withZoomDrag)
            {
                pictureEdit.Properties.SizeMode = PictureSizeMode.Clip;
                pictureEdit.Properties.AllowScrollViaMouseDrag = true;
                pictureEdit.Properties.ShowScrollBars = false;
                pictureEdit.Properties.ShowEditMenuItem = DefaultBoolean.False;
            }
        }

        /// <summary>
        /// Sets a repository picture editor to zoom to fit at 100%. It turns off wheel zoom,
        /// dragging and focus, and scales with nearest-neighbour interpolation, which keeps pixel
        /// edges hard.
        /// </summary>
        public static void SetMyRepositoryPictureFormat(this RepositoryItemPictureEdit repositoryItemPictureEdit)
        {
            repositoryItemPictureEdit.ShowMenu = true;
            repositoryItemPictureEdit.ShowScrollBars = false;
            repositoryItemPictureEdit.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            repositoryItemPictureEdit.ShowEditMenuItem = DefaultBoolean.True;
            repositoryItemPictureEdit.ShowZoomSubMenu = DefaultBoolean.False;
            repositoryItemPictureEdit.SizeMode = PictureSizeMode.Zoom;
            repositoryItemPictureEdit.PictureStoreMode = PictureStoreMode.ByteArray;
            repositoryItemPictureEdit.AllowZoomOnMouseWheel = DefaultBoolean.False;
            repositoryItemPictureEdit.ZoomingOperationMode = ZoomingOperationMode.Default;
            repositoryItemPictureEdit.AllowScrollViaMouseDrag = false;
            repositoryItemPictureEdit.ZoomPercent = 100;
            repositoryItemPictureEdit.AllowFocused = false;
            repositoryItemPictureEdit.PictureInterpolationMode = InterpolationMode.NearestNeighbor;
        }
        #endregion

    }
}
