/*
 * A static helper class for a Windows Forms desktop program. It provides control clearing and
 * validation, Excel import and export for DevExpress, Syncfusion and GemBox grids, invoice
 * balances and privilege checks read from the database, XML storage of grid layouts and typed
 * settings under Application.StartupPath, printing of a screen capture, MySQL account grants
 * through the mysql client, UI-thread marshalling setters, small input dialogs, thread culture
 * setup, barcode generation and preference lookup. Shared state is read from MyInformation
 * (current user, registration flag, settings, preferences and the Msg reporter), and every
 * database method opens and disposes its own DbContext. Most methods catch their own exceptions
 * and report them through MyInformation.Msg, returning null, false, 0 or nothing. A few, such as
 * the XML readers and writers, FieldLanguage, SetCulture and AllowAddTranx, have no try block and
 * let exceptions reach the caller.
 */
#region Using directives

using NorviLin;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using GemBox.Spreadsheet;
using IWshRuntimeLibrary;
using MySql.Data.MySqlClient;
using Prime.Data;
using Prime.Properties;
using Syncfusion.GridExcelConverter;
using Syncfusion.GroupingGridExcelConverter;
using Syncfusion.PivotConverter;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.PivotAnalysis;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Management;
using System.Net;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using System.Xml.Serialization;
using File = System.IO.File;

#endregion

namespace Prime.Tools;

/// <summary>
/// Declares no fields. Everything it reads or writes lives in MyInformation, Settings.Default, the
/// database, or files next to the executable, so the methods can be called in any order, apart from
/// the pairs noted below.
/// </summary>
public static class MyFunctions
{
    #region Default

    /// <summary>
    /// Recursively clear double fields
    /// </summary>
    /// <param name="control"></param>
    public static void ClearDoubleControls(Control control)
    {
        // Walks the control tree depth first and sets numeric editors to zero. Text boxes, combos
        // and other editors are left as they are.
        foreach (Control c in control.Controls)
        {
            // A DoubleTextBox is zeroed and its children are not visited, because continue skips
            // the recursion at the end of the loop.
            if (c is DoubleTextBox doubleTextBox)
            {
                doubleTextBox.DoubleValue = 0;
                continue;
            }

            // A Syncfusion CurrencyEdit is handled like a DoubleTextBox, through its DecimalValue,
            // and is not descended into either.
            if (c is CurrencyEdit currencyEdit)
            {
                currencyEdit.DecimalValue = 0;
                continue;
            }

            // Any other control that holds children is searched recursively, so editors nested in
            // panels or group boxes at any depth are reached.
            if (c.HasChildren) ClearDoubleControls(c);
        }
    }

    #endregion

    #region Export to Excel

    /// <summary>
    /// Export GridGroupingControl to excel
    /// </summary>
    /// <param name="gridGroupingControl"></param>
    public static void ExportGridToExcel(GridGroupingControl gridGroupingControl)
    {
        // The dialog opens on the desktop and offers .xlsx first. Because DereferenceLinks is
        // false, picking a .lnk file returns the shortcut's own path rather than its target.
        SaveFileDialog saveFileDialog = new SaveFileDialog
        {
            InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
            ValidateNames = true,
            DereferenceLinks = false,
            Filter = @"Excel (*.xlsx)|*.xlsx|Excel (*.xls)|*.xls"
        };

        // Cancelling the dialog returns with no file written and no message shown.
        if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

        // Borders, images, cell styles and the group expand/collapse buttons are carried into the
        // workbook, so the grouped layout looks as it does on screen.
        GroupingGridExcelConverterControl groupControl = new GroupingGridExcelConverterControl
        {
            ExportBorders = true,
            ExportImage = true,
            ExportStyle = true,
            ExportGroupPlusMinus = true
        };

        // There is no try block here. A converter failure, such as a locked target file, throws to
        // the caller, and the OK message below is then not shown.
        groupControl.GroupingGridToExcel(gridGroupingControl, saveFileDialog.FileName,
            ConverterOptions.Default);
        MyInformation.Msg.ShowOkMessage();
    }


    /// <summary>
    /// export pivot grid to excel
    /// </summary>
    /// <param name="pivotGridControl"></param>
    public static void ExportPivotToExcel(PivotGridControl pivotGridControl)
    {
        SaveFileDialog saveFileDialog = new SaveFileDialog
        {
            InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
            ValidateNames = true,
            DereferenceLinks = false,
            Filter = @"Excel (*.xlsx)|*.xlsx|Excel (*.xls)|*.xls"
        };

        if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

        // The workbook format is fixed at Excel 2016. ExportModes.PivotTable writes a real Excel
        // pivot table rather than the pivot grid's computed cell values.
        ExcelExport excelExport = new ExcelExport(pivotGridControl, ExcelVersion.Excel2016)
        {
            ExportMode = ExportModes.PivotTable
        };
        excelExport.Export(saveFileDialog.FileName);

        MyInformation.Msg.ShowOkMessage();
    }

    #endregion

    #region Remaining

    /// <summary>
    /// Calculate the invoice remaining value for a specific invoice 
    /// </summary>
    /// <param name="invId"></param>
    /// <returns></returns>
    public static InvoiceRemain GetInvoiceRemaining(int invId)
    {
        // The result object is filled only on success. Callers get null both when the invoice does
        // not exist and when any database error occurs, so null does not tell them which happened.
        InvoiceRemain invoiceReminder = new InvoiceRemain();
        try
        {
            using (DbContext db = new DbContext())
            {
                // The invoice total comes from the view_invoices view, already in local currency
                // (TotalLC).
                view_invoices viewInvoices = db.view_invoices.FirstOrDefault(s => s.InvID == invId);
                if (viewInvoices == null) return null;

                // Selects every voucher that has at least one payment row pointing at this
                // invoice. Each such voucher then counts with its full Amount, not just the part
                // of its payments that names this invoice.
                List<voucher> vouchers = db.vouchers
                    .Where(t => t.payments.Any(m => m.Inv_ID == invId)).ToList();

                double paidAmount = 0;
                if (vouchers.Count > 0)
                    paidAmount = vouchers.Sum(t => t.Amount * t.CurrRate);

                double pendingAmount = 0;
                // Any is tested first because a server-side Sum over no rows yields no value,
                // which cannot be read into a double. Only schedules still open (Closed == 0)
                // count as pending.
                if (db.schedules.Any(s => s.InvID == invId && s.Closed == 0))
                    pendingAmount = db.schedules.Where(s => s.InvID == invId && s.Closed == 0)
                        .Sum(s => s.Amount * s.Rate);

                // Worked example: TotalLC 1000, paid 350 and one open schedule of 100 at rate 1
                // give Remain 550. The value can go below zero when payments and schedules exceed
                // the total.
                invoiceReminder.Remain = viewInvoices.TotalLC - paidAmount - pendingAmount;
                invoiceReminder.Paid = paidAmount;
                invoiceReminder.Pending = pendingAmount;
                invoiceReminder.Total = viewInvoices.TotalLC;
            }
        }
        catch (Exception e)
        {
            // The error is logged and shown before null is returned, so callers need not report it
            // again.
            MyInformation.Msg.ShowErrorMessageWithLog(e);
            return null;
        }

        return invoiceReminder;
    }


    /// <summary>
    /// return the local currency amount, e.g. USD Amount 100 * 3000 LBP
    /// </summary>
    /// <param name="amount"></param>
    /// <param name="rate"></param>
    /// <param name="decimalDigits"></param>
    /// <returns></returns>
    public static double GetLocalCurrencyAmount(double amount, double rate, int decimalDigits = 3)
    {
        // Rounds to three decimals by default. For example, 100 at rate 1.5 gives 150, and 10 at
        // rate 0.3333333 gives 3.333.
        return Math.Round(amount * rate, decimalDigits);
    }

    #endregion

    #region Privilege

    /// <summary>
    /// Returns the table name of a specific data table
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public static string GetTableName<T>() where T : class
    {
        using (DbContext db = new DbContext())
        {
            // Opens a short-lived context only to ask it for the table name mapped to entity type
            // T.
            return db.GetTableName<T>();
        }
    }

    #endregion

    #region Grid

    /// <summary>
    /// Read XML Setting for grid
    /// </summary>
    /// <param name="fileName"></param>
    /// <returns></returns>
    public static MyXml.MyGridColumns GridReadXml(string fileName)
    {
        // Files live in a Grids folder under the executable, named Grid_ plus the key; for
        // example, "Sales" gives Grids/Grid_Sales.xml. ReadDataGridViewSetting uses a different
        // folder.
        string path = Application.StartupPath + @"/Grids/Grid_" + fileName + ".xml";
        // A missing file is first created from an empty MyGridColumns (and the Grids folder with
        // it), so the read that follows always finds a file.
        if (!File.Exists(path)) GridWriteXml(new MyXml.MyGridColumns(), fileName);

        // The file's root element must match MyXml.MyGridColumns. A file that does not deserialize
        // throws, since this method has no try block.
        XmlSerializer serializer = new XmlSerializer(typeof(MyXml.MyGridColumns));
        StreamReader reader = new StreamReader(path);
        MyXml.MyGridColumns data = (MyXml.MyGridColumns)serializer.Deserialize(reader);
        reader.Close();

        return data;
    }

    /// <summary>
    /// Write XML Setting for grid (MyGridColumns)
    /// </summary>
    /// <param name="columns"></param>
    /// <param name="fileName"></param>
    public static void GridWriteXml(MyXml.MyGridColumns columns, string fileName)
    {
        // Must build the same path as GridReadXml, or layouts written here would never be read
        // back.
        string path = Application.StartupPath + @"/Grids/Grid_" + fileName + ".xml";
        // CreateDirectory does nothing when the folder already exists, so it is safe to call on
        // every write.
        Directory.CreateDirectory(Application.StartupPath + @"/Grids");
        XmlSerializer serializer = new XmlSerializer(typeof(MyXml.MyGridColumns));
        // File.Create truncates any earlier layout, so each write replaces the whole file.
        FileStream stream = File.Create(path);
        serializer.Serialize(stream, columns);
        stream.Close();
    }

    /// <summary>
    /// Check privilege for a specific user
    /// </summary>
    /// <param name="privilegeRef"></param>
    /// <param name="showMessage"></param>
    /// <returns></returns>
    public static bool HavePrivilege(int privilegeRef, bool showMessage = true)
    {
        //Main Admin
        if (MyInformation.User.UID == 1) return true;

        try
        {
            using (DbContext db = new DbContext())
            {
                // The privilege list is read fresh from user_login on each call, so changes to it
                // apply without restarting the program.
                user_login user = db.user_login.Where(l =>
                    l.UID == MyInformation.User.UID).FirstOrDefault();
                // A missing user row or an empty Privilege column falls through to the "no
                // privilege" path below.
                if (!string.IsNullOrEmpty(user?.Privilege))
                {
                    //check privilege and user permission from the database
                    List<int> listPrivileges = user.Privilege.Split(',').Select(int.Parse).ToList();
                    if (listPrivileges.Count > 0)
                    {
                        // For example, Privilege "3,7,12" grants privilegeRef 7 and denies 8.
                        if (listPrivileges.Contains(privilegeRef))
                        {
                            return true;
                        }
                    }
                }
            }

            // Every denial that is not an exception reaches this point, so passing showMessage
            // false gives a silent check.
            if (showMessage) MyInformation.Msg.ShowHandMessage(Resources.msg_YouDonTHavePrivilege);
            return false;
        }
        catch (Exception e)
        {
            // Errors are shown even when showMessage is false, and the privilege is denied.
            MyInformation.Msg.ShowErrorMessageWithLog(e);
            return false;
        }
    }

    #endregion

    #region Import/Export Excel

    /// <summary>
    /// Import Excel file into datatable
    /// </summary>
    public static void ImportExcel(DataTable dataTable)
    {
        try
        {
            // FilterIndex is 1-based, so 2 preselects the XLSX group. The CSV group lets the same
            // GemBox loader read delimited text.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = @"XLS files (*.xls, *.xlt)|*.xls;*.xlt" +
                         @"|XLSX files (*.xlsx, *.xlsm, *.xltx, *.xltm)|*.xlsx;*.xlsm;*.xltx;*.xltm" +
                         @"|CSV files (*.csv, *.tsv)|*.csv;*.tsv",
                FilterIndex = 2,
                RestoreDirectory = true
            };
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;


            // Only the first worksheet is read. Any other sheets in the workbook are ignored.
            ExcelFile excelFile = ExcelFile.Load(openFileDialog.FileName);
            ExcelWorksheet worksheet = excelFile.Worksheets[0];


            // Extraction starts at row index 1, so the first sheet row (usually headers) is
            // skipped, and at column 0. It stops at the first fully empty row even if data follows
            // it.
            ExtractToDataTableOptions options = new ExtractToDataTableOptions(1, 0, worksheet.Rows.Count)
            {
                ExtractDataOptions = ExtractDataOptions.StopAtFirstEmptyRow
            };

            options.ExcelCellToDataTableCellConverting += (_, e) =>
            {
                // Cells whose value already fits the DataTable column pass through unchanged.
                // Other cells are stored as their text (or null) so that one odd cell does not
                // halt the import.
                if (e.IsDataTableValueValid) return;

                e.DataTableValue = e.ExcelCell.Value?.ToString();
                e.Action = ExtractDataEventAction.Continue;
            };

            // Rows are appended to the caller's table. Any load or extraction error is reported
            // below, and the table keeps whatever rows were already added.
            worksheet.ExtractToDataTable(dataTable, options);
        }
        catch (Exception exception)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(exception);
        }
    }

    #endregion

    #region Print

    public static void PrintControl(Control control, string title)
    {
        try
        {
            // The capture is scaled to a fixed 1050×800 before printing, whatever the control's
            // size.
            int pWidth = 1050;
            int pHeight = 800;


            // The bitmap matches the control's client size. The control must be visible on screen,
            // because its pixels are copied from the screen.
            Bitmap b = new Bitmap(control.Width, control.Height);
            // Mono's DrawToBitmap draws these forms empty: the picture is taken from the screen, as Tools > Capture image does
            using (var g = Graphics.FromImage(b)) g.CopyFromScreen(control.PointToScreen(Point.Empty), Point.Empty, control.Size);

            PrintDocument pd = new PrintDocument
            { DefaultPageSettings = { Landscape = true } }; //Set true for Landscape; False for Portriat
            // Mono's preview and page bounds keep the paper upright whatever Landscape says: there the paper itself is turned
            var paper = pd.DefaultPageSettings.PaperSize;
            if (Type.GetType("Mono.Runtime") != null) pd.DefaultPageSettings = new PageSettings { PaperSize = new PaperSize(paper.PaperName, paper.Height, paper.Width) };

            // The bitmap is replaced by the ResizeImage result at the fixed page size, so
            // DrawImage below places it without further scaling.
            b = (Bitmap)b.ResizeImage(pWidth, pHeight);

            pd.PrintPage += (_, e) =>
            {
                //Print print document when call 

                Font fonttitle = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
                // Band heights come from the font line height. date_w is also measured from the
                // title font, so both bands share that height.
                int title_w = (int)fonttitle.GetHeight();
                Font fontdate = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
                int date_w = (int)fonttitle.GetHeight();
                StringFormat format = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center,
                    FormatFlags = StringFormatFlags.NoClip
                }; //for align location of words in paper. 

                Graphics g = e.Graphics; //graphics object       

                int a = 10;
                int change = 20;
                // Worked layout with a line height of 18: the title band spans y 10–38; change
                // becomes 20+18−2 = 36, so the date band starts at y 46; change then becomes
                // 36+18+10 = 64, and the image starts at y 74.
                Rectangle tit = new Rectangle(1, a, pWidth, title_w + 10);
                g.DrawString(title, fonttitle, Brushes.Black, tit, format);

                change = change + title_w - 2;

                Rectangle dat = new Rectangle(1, a + change, pWidth, date_w + 10);
                // The date is printed in the current thread's short date pattern, which SetCulture
                // sets to dd-MM-yyyy.
                g.DrawString(DateTime.Now.ToShortDateString(), fontdate, Brushes.Black, dat, format);

                change = change + date_w + 10;

                //Print Image at specific X and Y locations
                e.Graphics.DrawImage(b, 1, a + change);
            };

            PrintPreviewDialog printPrev = new PrintPreviewDialog
            {
                Document = pd,
                WindowState = FormWindowState.Maximized
            };
            // The print-button handler must be attached before ShowDialog, because
            // PrintFromPreview hooks only the toolbars that exist when it is called.
            PrintFromPreview(printPrev, pd);
            printPrev.ShowDialog();
        }
        catch (Exception exception)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(exception);
        }
    }

    #endregion

    #region Image Capture

    /// <summary>
    /// To save Captured Image
    /// </summary>
    /// <param name="image"></param>
    public static void SaveImageCapture(Image image)
    {
        // The default file name is "Image" and the filter offers four extensions. The filter
        // string includes line breaks between its entries.
        SaveFileDialog sfd = new SaveFileDialog
        {
            FileName = "Image",
            Filter = "JPEG Files (*.jpg,*.jpeg)|*.jpg|\r\nGIF Files (*.gif)|*.gif|\r\nBitmap Files (*.bmp)|*.bmp|\r\nPNG Files (*.png)|*.png"
        };
        if (sfd.ShowDialog() != DialogResult.OK) return;

        string imgLocation = sfd.FileName;
        FileStream fs = new FileStream(imgLocation, FileMode.Create);
        // The image is encoded as JPEG whichever extension or filter the user chose.
        image.Save(fs, ImageFormat.Jpeg);
        fs.Close();
    }

    #endregion

    #region Set CurrencyFormat

    /// <summary>
    /// Set number with currency format
    /// </summary>
    /// <param name="number"></param>
    /// <param name="currency"></param>
    /// <returns></returns>
    public static string SetCurrencyFormat(this double number, string currency)
    {
        // Extension method: the number formatted by SetCommas, then a space, then the given
        // currency text.
        return number.SetCommas() + @" " + currency;
    }

    /// <summary>
    /// Set number with local currency format e.g. 1,000.000 USD
    /// </summary>
    /// <param name="number"></param>
    /// <param name="decimalDigits"></param>
    /// <returns></returns>
    public static string SetLocalCurrencyFormat(double number, double decimalDigits = 2)
    {
        // The same layout as SetCurrencyFormat, but it passes the digit count on to SetCommas and
        // always uses the local currency name from MyInformation.
        return number.SetCommas(decimalDigits) + @" " + MyInformation.LcCurrencyName;
    }

    #endregion

    #region Xml

    /// <summary>
    /// Read from T Xml to type of T
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public static T XmlRead<T>()
    {
        // The file is named after T's simple type name in the startup folder; for example, a type
        // named Foo reads Foo.xml.
        string path = Application.StartupPath + "/" + typeof(T).Name + ".xml";
        XmlSerializer serializer = new XmlSerializer(typeof(T));
        // A missing file makes StreamReader throw FileNotFoundException. Nothing here catches it,
        // so callers must handle first runs themselves.
        StreamReader reader = new StreamReader(path);
        T data = (T)serializer.Deserialize(reader);
        reader.Close();

        return data;
    }

    /// <summary>
    /// Write to T Xml
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="obj"></param>
    public static void XmlWrite<T>(this T obj)
    {
        // Writes to the same path XmlRead<T> reads, so a write followed by a read of the same T
        // round-trips the object.
        string path = Application.StartupPath + "/" + typeof(T).Name + ".xml";
        XmlSerializer serializer = new XmlSerializer(typeof(T));
        // File.Create truncates any earlier contents before serializing.
        FileStream stream = File.Create(path);
        serializer.Serialize(stream, obj);
        stream.Close();
    }

    #endregion

    #region Shortcuts

    /// <summary>
    /// Creates shortcut on Desktop
    /// </summary>
    /// <param name="shortcutName"></param>
    /// <param name="shortcutPath"></param>
    /// <param name="targetFileLocation"></param>
    /// <param name="iconName"></param>
    public static void CreateShortcut(string shortcutName, string shortcutPath, string targetFileLocation,
        string iconName)
    {
        try
        {
            // The shortcut file is shortcutName plus .lnk inside shortcutPath. An existing file of
            // that name is overwritten when Save runs.
            string shortcutLocation = Path.Combine(shortcutPath, shortcutName + ".lnk");
            WshShell shell = new WshShell();
            IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(shortcutLocation);

            shortcut.Description = Application.ProductName;
            // The icon is looked up in the executable's folder by file name. The description is
            // the product name.
            shortcut.IconLocation = Application.StartupPath + @"\" + iconName;
            shortcut.TargetPath = targetFileLocation;
            shortcut.Save();
        }
        catch (Exception exception)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(exception);
        }
    }

    /// <summary>
    /// Creates shortcut on Desktop
    /// </summary>
    public static void CreateShortcutDesktop()
    {
        try
        {
            // Shortcuts on the all-users desktop are deleted first, so only the per-user copies
            // created below remain.
            string shortcutLocation = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory) +
                                      @"\Prime.lnk";
            if (File.Exists(shortcutLocation)) File.Delete(shortcutLocation);

            // The main shortcut is named after the product, points at the running assembly and
            // uses favicon.ico.
            CreateShortcut(Application.ProductName, Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                System.Reflection.Assembly.GetExecutingAssembly().Location, "favicon.ico");

            shortcutLocation = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory) +
                               @"\PrimePos.lnk";
            if (File.Exists(shortcutLocation)) File.Delete(shortcutLocation);

            // The second shortcut targets PrimePos.exe in the same folder, whether or not that
            // file exists.
            CreateShortcut("PrimePOS", Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                Application.StartupPath + "\\PrimePos.exe", "Prime POS.ico");
        }
        catch (Exception ignored)
        {
        }
    }

    #endregion

    #region Language Translations

    /// <summary>
    /// Set FieldLanguage for a specific data
    /// it based on the English translations option
    /// </summary>
    /// <param name="trans"></param>
    /// <returns></returns>
    public static string FieldLanguage(MyTypes.FieldTrans trans)
    {
        // First throws when no field has this ID, and there is no catch here, so each FieldTrans
        // value needs a loaded row in MyInformation.Fields.
        field field = MyInformation.Fields.First(s => s.ID == (int)trans);
        // The English option picks the English column; otherwise the Other column is used.
        return MyInformation.SettingsOptions.EnglishTranslations ? field.English : field.Other;
    }

    #endregion

    #region Progress Panel

    /// <summary>
    /// Close progress panel
    /// </summary>
    /// <param name="handle"></param>
    public static void CloseProgressPanel(IOverlaySplashScreenHandle handle)
    {
        // Accepts null, so it can take the result of ShowProgressPanel as it is, even when no
        // panel was shown.
        if (handle != null)
            SplashScreenManager.CloseOverlayForm(handle);
    }

    /// <summary>
    /// Show progress panel
    /// </summary>
    /// <param name="control"></param>
    /// <returns></returns>
    public static IOverlaySplashScreenHandle ShowProgressPanel(Control control)
    {
        // Returns null for a missing control or one without a window handle yet, in which case no
        // overlay is shown.
        if (control == null || !control.IsHandleCreated) return null;
        return SplashScreenManager.ShowOverlayForm(control);
    }

    #endregion

    #region Windows Forms

    /// <summary>
    /// Read Datagridview settings
    /// </summary>
    public static void ReadDataGridViewSetting(DataGridView dgv, string fileName)
    {
        try
        {
            // This store uses a Grid folder (not Grids) and names files by the key only. It must
            // match WriteGridViewSetting's path.
            string pathExists = Application.StartupPath + @"\Grid\";
            string path = pathExists + @"\" + fileName + ".xml";
            // A missing file means no saved layout, and the grid keeps its designer settings.
            if (!File.Exists(path)) return;

            XmlDocument xmlDoc = new XmlDocument();

            // Open the XML file containing the layout data
            FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
            xmlDoc.Load(stream);

            // Get a list of all the columns
            XmlNodeList columns = xmlDoc.GetElementsByTagName("column");
            // Each column element is read by child position: 0 Name, 1 width, 2 displayindex, 3
            // visible. This is the order WriteGridViewSetting writes them in.
            for (int count = 0; count <= columns.Count - 1; count++)
            {
                // Extract the properties of each column
                string columnName = columns[count].ChildNodes.Item(0)?.InnerText.Trim();
                int width = (columns[count].ChildNodes.Item(1)?.InnerText.Trim()).GetIntegerNumber(false);
                int displayIndex = (columns[count].ChildNodes.Item(2)?.InnerText.Trim()).GetIntegerNumber(false);
                // A missing visible node converts from null to false, which hides the column.
                bool visible = Convert.ToBoolean(columns[count].ChildNodes.Item(3)?.InnerText.Trim());


                // Apply properties 
                if (columnName != null && dgv.Columns[columnName] != null)
                {
                    // Saved names with no matching column in the grid are skipped, so layouts
                    // saved before a column was removed still load.
                    dgv.Columns[columnName].Width = width;
                    dgv.Columns[columnName].DisplayIndex = displayIndex;
                    dgv.Columns[columnName].Visible = visible;
                }
            }

            stream.Close();
        }
        catch (Exception exception)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(exception);
        }
    }

    /// <summary>
    /// Write Data gridview settings
    /// </summary>
    public static void WriteGridViewSetting(DataGridView dgv, string fileName)
    {
        try
        {
            string pathExists = Application.StartupPath + @"\Grid\";
            string path = pathExists + @"\" + fileName + ".xml";
            // Creates the Grid folder on first use so that the writer below can open the file.
            if (!Directory.Exists(pathExists)) Directory.CreateDirectory(pathExists);

            XmlTextWriter textWriter = new XmlTextWriter(path, Encoding.UTF8);
            textWriter.WriteStartDocument();
            // The root element is named after the grid, so the grid's Name must be a valid XML
            // name. Reading looks only at column elements.
            textWriter.WriteStartElement(dgv.Name);

            int columnCount = dgv.Columns.Count;

            for (int i = 0; i < columnCount; i++)
            {
                // The four children must keep this order, because ReadDataGridViewSetting reads
                // them by position and not by tag.
                textWriter.WriteStartElement("column");

                textWriter.WriteStartElement("Name");
                textWriter.WriteString(dgv.Columns[i].Name);
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("width");
                textWriter.WriteString(dgv.Columns[i].Width.ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("displayindex");
                textWriter.WriteString(dgv.Columns[i].DisplayIndex.ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("visible");
                textWriter.WriteString(dgv.Columns[i].Visible.ToString());
                textWriter.WriteEndElement();

                textWriter.WriteEndElement();
            }

            textWriter.WriteEndElement();
            textWriter.WriteEndDocument();
            textWriter.Close();
        }
        catch (Exception exception)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(exception);
        }
    }

    #endregion

    #region System

    /// <summary>
    /// Get Ip Address
    /// </summary>
    /// <returns></returns>
    public static string GetIpAddress()
    {
        try
        {
            // Resolves the machine's own host name and scans its addresses.
            string hostName = Dns.GetHostName();
            IPHostEntry hostEntry = Dns.GetHostEntry(hostName);
            IPAddress[] addresses = hostEntry.AddressList;

            foreach (IPAddress address in addresses)
            {
                // An address in the 192.168.1. range is preferred.
                if (address.ToString().Contains("192.168.1.")) return address.ToString();
            }

            // Otherwise the last listed address is returned. An empty list throws here and the
            // catch block returns null.
            return addresses[addresses.Length - 1].ToString();
        }
        catch
        {
            return null;
        }
    }


    /// <summary>
    /// Get Mac Address
    /// </summary>
    /// <returns></returns>
    public static string GetMacAddress()
    {
        try
        {
            string macAddresses = string.Empty;

            // Enumerates all network adapters through WMI. This works on Windows only; elsewhere
            // the catch block returns null.
            ManagementClass mc = new ManagementClass(@"Win32_NetworkAdapter");
            ManagementObjectCollection moc = mc.GetInstances();

            foreach (ManagementObject moNext in moc)
                if (moNext?["MacAddress"] != null)
                {
                    // Returns the first non-empty MAC. When no adapter reports one, the result is
                    // an empty string rather than null.
                    macAddresses = moNext["MACAddress"].ToString();
                    if (macAddresses != string.Empty)
                    {
                        break;
                    }
                }


            return macAddresses;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Get computer Name
    /// </summary>
    /// <returns></returns>
    public static string GetName()
    {
        try
        {
            string hostName = Dns.GetHostName();
            return hostName;
        }
        catch
        {
            return null;
        }
    }

    #endregion

    #region Operating System

    /// <summary>
    /// Get OS Friendly name
    /// </summary>
    /// <returns></returns>
    public static string GetOsFriendlyName()
    {
        try
        {
            string result = string.Empty;
            // Only the first Caption is used. When WMI returns no rows the result is an empty
            // string.
            const string query = "SELECT Caption FROM Win32_OperatingSystem";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
            foreach (ManagementObject os in searcher.Get())
            {
                result = os["Caption"].ToString();
                break;
            }

            return result;
        }
        catch
        {
            return null;
        }
    }

    #endregion

    #region Registration

    /// <summary>
    /// Checks the if the total journals is less that a specific number
    /// and if the application is activated
    /// </summary>
    /// <param name="number"></param>
    /// <returns></returns>
    public static bool AllowAddTranx(int number = 20)
    {
        using (DbContext db = new DbContext())
        {
            // A registered copy is always allowed, with no message shown.
            if (CheckRegistration(false)) return true;

            int countTransaction = db.journals.Count();
            // Unregistered copies may add while the journal count is under the limit. With the
            // default of 20, a count of 19 passes and a count of 20 shows the warning and returns
            // false.
            if (countTransaction < number) return true;

            MyInformation.Msg.ShowWarningMessage(Resources.msg_LimitReached + "\n" + Resources.msg_ActivateProduct);
            return false;
        }
    }

    /// <summary>
    /// Check if the application is activated
    /// </summary>
    /// <returns></returns>
    public static bool CheckRegistration(bool showMessage = true)
    {
        // Reads only the cached MyInformation.IsRegistered flag and does no fresh check.
        if (!MyInformation.IsRegistered)
        {
            if (showMessage) MyInformation.Msg.ShowWarningMessage(Resources.msg_ActivateProduct);
            return false;
        }

        return true;
    }

    #endregion

    #region MySQL

    /// <summary>
    /// Update the MySQL users and permission username and password
    /// with a new password
    /// </summary>
    /// <param name="oldPassword"></param>
    /// <param name="newPassword"></param>
    /// <param name="binPath"></param>
    /// <param name="database"></param>
    /// <param name="username"></param>
    public static void UpdateUser(string oldPassword, string newPassword, string binPath = "", string database = "*",
        string username = "root")
    {
        try
        {
            // An empty binPath means the mysql bin folder is looked up through ElveVoFunctions.
            string workingDirectory = binPath == "" ? ElveVoFunctions.GetMySqlBinPath() : binPath;
            // "*" is kept bare to mean all databases. Any other name is wrapped in backticks with
            // inner backticks doubled, so my`db becomes `my``db`.
            string databaseName = database == "*" ? database : "`" + (database ?? "").Replace("`", "``") + "`";
            // User name and password are escaped by MySqlHelper before being placed inside the
            // single-quoted SQL literals.
            string user = MySqlHelper.EscapeString(username ?? "");
            string password = MySqlHelper.EscapeString(newPassword ?? "");

            // The first run logs in with the old password and grants on localhost with the new
            // password.
            RunMySql(workingDirectory, username, oldPassword, "GRANT ALL ON " + databaseName + ".* TO '" + user +
                                                              "'@'localhost' IDENTIFIED BY '" + password +
                                                              "' WITH GRANT OPTION; FLUSH PRIVILEGES;");

            // The second run must come after the first and log in with the new password, because
            // the first statement already replaced it. It grants the same rights for any host
            // ('%').
            RunMySql(workingDirectory, username, newPassword, "GRANT ALL ON " + databaseName + ".* TO '" + user +
                                                              "'@'%' IDENTIFIED BY '" + password +
                                                              "' WITH GRANT OPTION; FLUSH PRIVILEGES;");
        }
        catch (Exception e)
        {
            // Errors are shown as a plain message box and are not logged, unlike most methods
            // here.
            MessageBox.Show(e.Message);
        }
    }

    /// <summary>
    /// Run SQL statements through the mysql client without a shell
    /// </summary>
    /// <param name="workingDirectory"></param>
    /// <param name="username"></param>
    /// <param name="password"></param>
    /// <param name="sql"></param>
    private static void RunMySql(string workingDirectory, string username, string password, string sql)
    {
        // Runs mysql.exe directly from the bin folder. Double quotes are removed from the user
        // name so it cannot end the quoted --user argument early.
        ProcessStartInfo psi = new ProcessStartInfo(Path.Combine(workingDirectory ?? "", "mysql.exe"),
            "--user=\"" + (username ?? "").Replace("\"", "") + "\"")
        {
            WorkingDirectory = workingDirectory ?? "",
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            UseShellExecute = false,
            CreateNoWindow = true
        };
        // The password is passed through the MYSQL_PWD environment variable of the child process
        // rather than on its command line.
        psi.EnvironmentVariables["MYSQL_PWD"] = password ?? "";

        Process proc = Process.Start(psi);
        if (proc == null) return;

        // Closing standard input after the SQL lets mysql reach end of input and exit.
        proc.StandardInput.WriteLine(sql);
        proc.StandardInput.Close();
        // Standard output is drained before WaitForExit, so a full output pipe cannot stall the
        // child while this method waits. The output itself is discarded.
        proc.StandardOutput.ReadToEnd();
        proc.WaitForExit();
    }

    #endregion

    #region ExportToExcel

    /// <summary>
    /// Export GridView to excel
    /// </summary>
    /// <param name="gridView"></param>
    /// <param name="fileName"></param>
    public static void ExportToExcel(this GridView gridView, string fileName)
    {
        try
        {
            // where do you want to save the file
            SaveFileDialog doc = new SaveFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                ValidateNames = true,
                DereferenceLinks = false,
                Filter = @"Excel (*.xlsx)|*.xlsx",
                FileName = fileName.Replace(" ", ""),
                CheckPathExists = true,
                RestoreDirectory = true
            };

            // Spaces are removed from both the suggested file name and the sheet name; for
            // example, "Sales Report" gives SalesReport.xlsx.
            if (doc.ShowDialog() != DialogResult.OK) return;
            // Grouping, total summaries, column headers and band headers are all turned off in the
            // exported sheet.
            XlsxExportOptionsEx options = new XlsxExportOptionsEx
            {
                SheetName = fileName.Replace(" ", ""),
                AllowGrouping = DefaultBoolean.False,
                ShowTotalSummaries = DefaultBoolean.False,
                ShowColumnHeaders = DefaultBoolean.False,
                ShowBandHeaders = DefaultBoolean.False
            };

            //Restrict grid print to showing in one page
            gridView.OptionsPrint.AutoWidth = false;
            // These view settings change the live grid and stay in effect after the export
            // returns.
            gridView.BestFitColumns(true);
            gridView.OptionsView.ColumnAutoWidth = false;

            // Apply format to file
            gridView.ExportToXlsx(doc.FileName, options);

            // start file
            Process.Start((doc.FileName));
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    #endregion

    #region Async

    /// <summary>
    /// Control Set BindingSource DataSource thread safe
    /// </summary>
    /// <param name="mainControl"></param>
    /// <param name="bs"></param>
    /// <param name="newDataSource"></param>
    public static void SetBindingSourceDataSource(Control mainControl, BindingSource bs, object newDataSource)
    {
        // Returns quietly when the owning control is already disposed, so late background updates
        // are dropped.
        if (mainControl.IsDisposed) return;

        // Off the UI thread, Invoke calls this same method on the UI thread and waits. There
        // InvokeRequired is false and the assignment runs.
        if (mainControl.InvokeRequired)
            mainControl.Invoke(
                new Action<Control, BindingSource, object>(SetBindingSourceDataSource), mainControl, bs,
                newDataSource);
        else
            bs.DataSource = newDataSource;
    }


    /// <summary>
    /// Control Set BindingSource DataSource thread safe
    /// </summary>
    /// <param name="mainControl"></param>
    /// <param name="chart"></param>
    /// <param name="newDataSource"></param>
    public static void SetDataSource(Control mainControl, Chart chart, object newDataSource)
    {
        // The same marshalling pattern, applied to a chart's DataSource.
        if (mainControl.IsDisposed) return;

        if (mainControl.InvokeRequired)
            mainControl.Invoke(
                new Action<Control, Chart, object>(SetDataSource), mainControl, chart,
                newDataSource);
        else
            chart.DataSource = newDataSource;
    }

    /// <summary>
    /// Control Set Text thread safe
    /// </summary>
    /// <param name="mainControl"></param>
    /// <param name="control"></param>
    /// <param name="text"></param>
    public static void SetControlText(Control mainControl, Control control, string text)
    {
        // Sets the Text of a Control through the same re-entrant Invoke. Its thread is judged by
        // mainControl.
        if (mainControl.IsDisposed) return;

        if (mainControl.InvokeRequired)
            mainControl.Invoke(new Action<Control, Control, string>(SetControlText), mainControl, control, text);
        else
            control.Text = text;
    }


    /// <summary>
    /// Set ToolStipLabel Text thread safe
    /// </summary>
    /// <param name="mainControl"></param>
    /// <param name="control"></param>
    /// <param name="text"></param>
    public static void SetControlText(Control mainControl, ToolStripLabel control, string text)
    {
        // ToolStripLabel is not a Control and has no Invoke of its own, so the owning form's
        // control does the marshalling.
        if (mainControl.IsDisposed) return;

        if (mainControl.InvokeRequired)
            mainControl.Invoke(new Action<Control, ToolStripLabel, string>(SetControlText), mainControl, control, text);
        else
            control.Text = text;
    }

    #endregion

    #region Internet

    /// <summary>
    /// Check if there's internet connection
    /// </summary>
    /// <returns></returns>
    public static bool CheckForInternetConnection()
    {
        try
        {
            using (WebClient client = new WebClient())
            {
                // Succeeds only when a response stream opens. Any failure, such as DNS, timeout or
                // HTTP error, returns false. The call blocks the calling thread.
                using (client.OpenRead("http://www.google.com"))
                {
                    return true;
                }
            }
        }
        catch
        {
            return false;
        }
    }

    #endregion

    #region Control

    /// <summary>
    /// Check if control is empty
    /// </summary>
    /// <param name="control"></param>
    /// <param name="errorProvider"></param>
    /// <param name="error"></param>
    public static void CheckIfEmpty(Control control, ErrorProvider errorProvider, ref bool error)
    {
        //Set error if empty for each type
        if (control is ComboBox comboBox)
        {
            // A combo counts as empty when SelectedValue is null, even if it shows typed text.
            if (comboBox.SelectedValue == null)
            {
                errorProvider.SetError(control, @"!");
                error = true;
            }

            return;
        }

        // Only ComboBox and TextBox are checked; other control types are ignored.
        if (control is not TextBox textBox) return;

        if (!string.IsNullOrEmpty(textBox.Text)) return;
        errorProvider.SetError(control, @"!");
        // The flag is only ever set to true, never reset, so one flag can collect results over
        // many calls. Earlier error marks are not cleared here.
        error = true;
    }

    /// <summary>
    /// Check if Base Edit is empty
    /// </summary>
    /// <param name="baseEdit"></param>
    /// <param name="error"></param>
    public static void CheckIfEmpty(BaseEdit baseEdit, ref bool error)
    {
        if (baseEdit is SearchLookUpEdit searchLook)
        {
            // SearchLookUpEdit is tested first so that it is judged by its EditValue rather than
            // by its display text.
            if (searchLook.EditValue != null) return;
            searchLook.ErrorText = Resources.msg_Required;
            error = true;
            return;
        }

        // Any other TextEdit is flagged only when its text is empty. Other BaseEdit types pass.
        if (baseEdit is not TextEdit { Text.Length: 0 } textEdit) return;
        textEdit.ErrorText = Resources.msg_Required;
        error = true;
    }

    /// <summary>
    /// Clear all textbox, comboBox and rich text box
    /// </summary>
    /// <param name="control"></param>
    public static void ClearAllFields(Control control)
    {
        foreach (Control c in control.Controls)
        {
            // Text and rich text boxes are emptied but not descended into.
            if (c is TextBox textBox)
                textBox.Clear();
            else if (c is RichTextBox richTextBox)
                richTextBox.Clear();

            // Combos lose their selection and are not descended into. Any other control with
            // children is searched recursively.
            if (c is ComboBox comboBox)
            {
                comboBox.SelectedIndex = -1;
            }
            else if (c.HasChildren) ClearAllFields(c);
        }
    }

    /// <summary>
    /// Clear all base edit controls
    /// </summary>
    /// <param name="layoutControl"></param>
    public static void ClearMyFields(LayoutControl layoutControl)
    {
        foreach (object item in layoutControl.Items)
        {
            // Types are compared exactly, so subclasses of LayoutControl or LayoutControlItem are
            // not matched.
            Type type = item.GetType();

            if (type == typeof(LayoutControl))
            {
                ClearMyFields((LayoutControl)item);
            }
            else if (type == typeof(LayoutControlItem))
            {
                // Each editor hosted in a layout item has its EditValue set to null.
                if ((item as LayoutControlItem)?.Control is BaseEdit control) control.EditValue = null;
            }
        }
    }

    #endregion

    #region Input Boxes

    /// <summary>
    /// Get a unique numeric key
    /// </summary>
    /// <param name="maxSize"></param>
    /// <returns></returns>
    public static string GetUniqueKey(int maxSize)
    {
        // Only the digits 1 to 9 are used, so keys never contain 0.
        char[] chars = "123456789".ToCharArray();
        byte[] data = new byte[1];
        RNGCryptoServiceProvider crypto = new RNGCryptoServiceProvider();
        crypto.GetNonZeroBytes(data);
        data = new byte[maxSize];
        // Fills maxSize non-zero random bytes, one per output digit.
        crypto.GetNonZeroBytes(data);
        StringBuilder result = new StringBuilder(maxSize);
        foreach (byte b in data)
        {
            // Each byte (1–255) is reduced mod 9 to pick a digit. For example, byte 10 gives index
            // 1, which is '2'. Results cover all nine digits, but not with equal frequency.
            result.Append(chars[b % (chars.Length)]);
        }

        return result.ToString();
    }

    /// <summary>
    /// Input box with Date Value
    /// </summary>
    /// <param name="promptText"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public static DialogResult InputDate(string promptText, ref DateTime value)
    {
        // Builds a throwaway dialog in code. InputBox below repeats the same layout with a TextBox
        // in place of the DateEdit.
        Form form = new Form();
        Label label = new Label();
        DateEdit textBox = new DateEdit();
        Button buttonOk = new Button();
        Button buttonCancel = new Button();

        form.Text = Application.ProductName;
        label.Text = promptText;
        textBox.DateTime = value;

        buttonOk.Text = @"OK";
        buttonCancel.Text = @"Cancel";
        buttonOk.DialogResult = DialogResult.OK;
        buttonCancel.DialogResult = DialogResult.Cancel;

        label.SetBounds(9, 20, 372, 13);
        textBox.SetBounds(12, 36, 372, 20);
        buttonOk.SetBounds(228, 72, 75, 23);
        buttonCancel.SetBounds(309, 72, 75, 23);

        label.AutoSize = true;
        textBox.Anchor |= AnchorStyles.Right;
        buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

        form.ClientSize = new Size(396, 107);
        form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
        // The width grows with the auto-sized prompt but never goes below 300. A label ending at x
        // 209 gives 219, so 300 is used.
        form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
        form.FormBorderStyle = FormBorderStyle.FixedDialog;
        form.StartPosition = FormStartPosition.CenterScreen;
        form.MinimizeBox = false;
        form.MaximizeBox = false;
        form.AcceptButton = buttonOk;
        form.CancelButton = buttonCancel;

        DialogResult dialogResult = form.ShowDialog();
        // value is written back even on Cancel, so callers must check the returned DialogResult
        // before using it.
        value = textBox.DateTime;

        return dialogResult;
    }

    /// <summary>
    /// Input box with text and popup message
    /// </summary>
    /// <param name="title"></param>
    /// <param name="promptText"></param>
    /// <param name="value"></param>
    /// <param name="isPassword"></param>
    /// <returns></returns>
    public static DialogResult InputBox(string title, string promptText, ref string value, bool isPassword = false)
    {
        Form form = new Form();
        Label label = new Label();
        TextBox textBox = new TextBox();
        Button buttonOk = new Button();
        Button buttonCancel = new Button();

        form.Text = title;
        label.Text = promptText;
        // The initial value prefills the box, so the caller's ref variable doubles as the default.
        textBox.Text = value;
        if (isPassword)
            textBox.UseSystemPasswordChar = true;

        buttonOk.Text = @"OK";
        buttonCancel.Text = @"Cancel";
        buttonOk.DialogResult = DialogResult.OK;
        buttonCancel.DialogResult = DialogResult.Cancel;

        label.SetBounds(9, 20, 372, 13);
        textBox.SetBounds(12, 36, 372, 20);
        buttonOk.SetBounds(228, 72, 75, 23);
        buttonCancel.SetBounds(309, 72, 75, 23);

        label.AutoSize = true;
        textBox.Anchor |= AnchorStyles.Right;
        buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

        form.ClientSize = new Size(396, 107);
        form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
        form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
        form.FormBorderStyle = FormBorderStyle.FixedDialog;
        form.StartPosition = FormStartPosition.CenterScreen;
        form.MinimizeBox = false;
        form.MaximizeBox = false;
        form.AcceptButton = buttonOk;
        form.CancelButton = buttonCancel;

        DialogResult dialogResult = form.ShowDialog();
        // As with InputDate, the typed text is returned through value whether OK or Cancel was
        // pressed.
        value = textBox.Text;

        return dialogResult;
    }

    /// <summary>
    /// Input box with password text
    /// </summary>
    /// <param name="valueToCheck"></param>
    /// <param name="promptText"></param>
    /// <returns></returns>
    public static bool InputBoxPassCode(string valueToCheck, string promptText = "Password")
    {
        string value = "";
        DialogResult result = InputBox(Application.ProductName, promptText, ref value, true);
        // Requires OK and an exact, case-sensitive match. A null valueToCheck never matches.
        return result == DialogResult.OK && (value.Equals(valueToCheck));
    }

    #endregion

    #region Permission

    /// <summary>
    /// Check if administrator
    /// </summary>
    /// <returns></returns>
    public static bool IsAdministrator()
    {
        WindowsIdentity identity = WindowsIdentity.GetCurrent();
        WindowsPrincipal principal = new WindowsPrincipal(identity);
        // Tests the current process token against the built-in Administrators role.
        return principal.IsInRole(WindowsBuiltInRole.Administrator);
    }

    #endregion

    /// <summary>
    /// Where a program starts: an exception a handler leaves is logged and shown, and the program goes on, as on
    /// .NET Framework (shown once Mono has left its handling, as it ends the program on an exception raised while
    /// it handles one); and the program ends once no window is left, as Mono leaves nested dialog loops running
    /// after Application.Exit/Restart.
    /// </summary>
    public static void SetApplicationEvents()
    {
        Application.ThreadException += (sender, e) =>
        {
            // The log entry is written first and the dialog call is told false, so the user sees
            // only the posted message.
            MyInformation.Msg.ShowErrorMessageWithLog(e.Exception, false);
            // Post queues the message on the UI context instead of showing it inside the exception
            // handler.
            SynchronizationContext.Current.Post(state => MyInformation.Msg.ShowErrorMessage(e.Exception.Message), null);
        };
        // Idle fires after the message queue empties, so the process ends with code 0 shortly
        // after the last form closes.
        Application.Idle += (sender, e) => { if (Application.OpenForms.Count == 0) Environment.Exit(0); };
    }

    /// <summary>
    /// Mono's print preview shows a print button (image 0) that does nothing, and leaves its preview controller on
    /// the document: the button prints the document here.
    /// </summary>
    public static void PrintFromPreview(PrintPreviewDialog preview, PrintDocument document)
    {
        // Only ToolBar controls directly on the preview form are hooked. A new
        // StandardPrintController makes Print send output to the printer instead of the preview.
        foreach (var bar in preview.Controls.OfType<ToolBar>())
            bar.ButtonClick += (_, e) => { if (e.Button.ImageIndex == 0) { document.PrintController = new StandardPrintController(); document.Print(); } };
    }

    #region Culture

    public static void SetCulture()
    {
        // The culture name comes from user settings. Plain "ar" is widened to ar-LB; other names
        // are used as stored, and an unknown name throws to the caller.
        string culture = Settings.Default.CultureUI;
        if (culture == "ar") culture = "ar-LB";

        // Dates use dd-MM-yyyy, numbers use '.' and ',', and negatives use the leading-minus
        // patterns. With 2 digits, −1234.5 formats as -1,234.50. The currency symbol is empty, so
        // currency values print as bare numbers.
        CultureInfo cultureInfo = new CultureInfo(culture)
        {
            DateTimeFormat = { ShortDatePattern = "dd-MM-yyyy" }, NumberFormat =
            {
                //Default
                NumberDecimalSeparator = @".",
                NumberDecimalDigits = MyInformation.Options.NumberDecimalDigit,
                //Name(-123,456,789.00)
                NumberGroupSeparator = @",",
                NumberNegativePattern = 1,
                //Currency
                CurrencyDecimalSeparator = @".",
                CurrencyDecimalDigits = MyInformation.Options.CurrencyDecimalDigit,
                CurrencyGroupSeparator = @",",
                CurrencyNegativePattern = 1,
                //Positive Value
                CurrencyPositivePattern = 1,
                CurrencySymbol = @"",
                //Percentage
                PercentDecimalSeparator = @".",
                PercentDecimalDigits = 2,
                PercentGroupSeparator = @",",
                PercentNegativePattern = 0,
                PercentPositivePattern = 0,
                PercentSymbol = @"%"
            }
        };
        // Only the current thread gets this culture. Threads started earlier, and thread-pool
        // work, keep their own.
        Thread.CurrentThread.CurrentUICulture = cultureInfo;
        Thread.CurrentThread.CurrentCulture = cultureInfo;
    }

    #endregion

    #region Barcode

    /// <summary>
    /// General a barcode from cost price
    /// </summary>
    /// <param name="itemCode"></param>
    /// <returns></returns>
    public static string GenerateBarcodesFromCost(string itemCode = null)
    {
        try
        {
            using (DbContext db = new DbContext())
            {
                // With an item code the single item is always regenerated. Without one, the user
                // chooses between all items (Yes) and items with no barcode yet (No).
                bool skipGenerated = false;
                if (string.IsNullOrEmpty(itemCode))
                {
                    DialogResult dialogResult = MyInformation.Msg.ShowQuestionMessage("Regenerate for all?\r\n\r\nYes: Regenerate for all\r\nNo: Generate for empty\r\nCancel: Cancel", MessageBoxButtons.YesNoCancel);

                    // Cancel returns null before any stock row is changed.
                    if (dialogResult == DialogResult.Cancel)
                        return null;
                    skipGenerated = dialogResult == DialogResult.No;
                }

                //Get all stocks or one stock depending on itemCode parameter
                List<stock> allStocks = db.stocks
                    .Where(s => string.IsNullOrEmpty(itemCode) || s.Item == itemCode)
                    .Where(s => !skipGenerated || string.IsNullOrEmpty(s.GeneratedBarcode)).ToList();


                foreach (stock stock in allStocks)
                {
                    // The second-currency cost is used when BarcodeUseCur2 is set; otherwise the
                    // cost price is used. All settings are read again for every stock row.
                    double cost = MyInformation.SettingsOptions.BarcodeUseCur2 ? stock.Cost2 : stock.Cost_Price;
                    decimal markUp = MyInformation.SettingsOptions.BarcodeCostPercentage;
                    decimal expectingNoOfDigits = MyInformation.SettingsOptions.BarcodeDigitsCount;
                    string startBarcode = MyInformation.SettingsOptions.BarcodeDigitsValuesLeft;
                    string endBarcode = MyInformation.SettingsOptions.BarcodeDigitsValuesRight;

                    // With no fixed left part, the same random number of BarcodeDigitsCount digits
                    // is used as both prefix and suffix. A new number is drawn for each item.
                    if (string.IsNullOrEmpty(startBarcode))
                    {
                        //Generate Random Barcode start and end numbers
                        Random random = new Random();
                        int expectingNoOfDigitsInt = (int)(expectingNoOfDigits!);
                        // For 2 digits, the range is 10 to 99. Next excludes the upper bound, so
                        // values run from 10 to 98.
                        int miDigit = (int)Math.Pow(10, expectingNoOfDigitsInt - 1);
                        int mxDigit = (int)Math.Pow(10, expectingNoOfDigitsInt) - 1;
                        string startAndEnd = random.Next(miDigit, mxDigit).ToString();
                        startBarcode = startAndEnd;
                        endBarcode = startAndEnd;
                    }

                    //Generate Barcode
                    double getCost = Math.Ceiling(cost + cost * (double)markUp / 100);
                    // Worked example: cost 12.3 with 10% markup gives 13.53, which Ceiling makes
                    // 14. With prefix and suffix "45" the barcode is 451445.
                    string generatedBarcode = $"{startBarcode}{getCost}{endBarcode}";
                    stock.GeneratedBarcode = generatedBarcode;

                    //Returning for specific Generate for single item only
                    if (!string.IsNullOrEmpty(itemCode))
                    {
                        // In single-item mode the first matching stock is saved and its barcode
                        // returned. With no match, the loop ends, the save below runs and null is
                        // returned.
                        db.SaveChanges();
                        return generatedBarcode;
                    }
                }

                // In bulk mode all changes are saved in one call, and the method still returns
                // null.
                db.SaveChanges();
            }
        }
        catch (Exception e)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(e);
        }

        // Null is returned for bulk runs, for Cancel and after a logged error alike.
        return null;
    }

    #endregion

    #region Preferences

    /// <summary>
    /// Get a preference as a Boolean value
    /// </summary>
    /// <param name="options"></param>
    /// <returns></returns>
    public static bool GetOptionBool(MyTypes.Options options)
    {
        try
        {
            var value = MyInformation.Preferences.FirstOrDefault(s => s.Id == (int)options)?.Value;
            // True for an integer value of 1 or the exact text "True"; the text comparison is
            // case-sensitive. Any exception yields false.
            return value.GetIntegerNumber(false) == 1 || value == "True";
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Get a preference as an Integer value
    /// </summary>
    /// <param name="options"></param>
    /// <returns></returns>
    public static int GetOptionInt(MyTypes.Options options)
    {
        try
        {
            // A preference that is not present yields 0 through the null-coalescing operator, and
            // exceptions also yield 0.
            return MyInformation.Preferences.FirstOrDefault(s => s.Id == (int)options)?.Value.GetIntegerNumber(false) ??
                   0;
        }
        catch
        {
            return 0;
        }
    }

    /// <summary>
    /// Get a preference a String value
    /// </summary>
    /// <param name="options"></param>
    /// <returns></returns>
    public static string GetOptionString(MyTypes.Options options)
    {
        try
        {
            // A missing preference or a null Value both yield an empty string.
            return MyInformation.Preferences.FirstOrDefault(s => s.Id == (int)options)?.Value ?? "";
        }
        catch
        {
            return "";
        }
    }

    #endregion
}
