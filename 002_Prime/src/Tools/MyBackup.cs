/*
 * Backs up the application's MySQL database to a file and restores it. The target is chosen either
 * through a save or open dialog, or as a path built from the configured backup folder. The public
 * entry points only set flags for the private BackupDb and RestoreDb, which share the Path helper
 * for names and the static _progress indicator. With encryption on, the dump passes through a
 * memory stream and is compressed and then AES-encrypted before it is written. Restore reverses
 * that: decrypt, decompress, import. Backup errors are logged, shown and rethrown, while restore
 * reports failure by returning false.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using NorviLin;
using MySql.Data.MySqlClient;

namespace Prime.Tools
{
    static class MyBackup
    {
        /// <summary>
        /// Shared by BackupDb and RestoreDb and replaced on each call that has useProgress set. It
        /// stays null until the first such call, which is why the finally blocks stop it with a
        /// null-conditional call.
        /// </summary>
        private static CodeTecProgress _progress;

        /// <summary>
        /// The flags make BackupDb ignore the file name argument and always overwrite whatever file
        /// the user picks in the dialog.
        /// </summary>
        public static void BackupByFileDialog(bool useProgress = true, bool useEncryption = true)
        {
            BackupDb(true, false, false, "", useProgress, useEncryption);
        }

        /// <summary>
        /// The file name is the backup folder, today's date as yyyy-MM-dd, then dbName, then the
        /// extension Path appends. With overwrite false, an existing file for that day is left
        /// untouched and nothing is exported.
        /// </summary>
        public static void BackupByDate(string dbName, bool useProgress = true, bool useEncryption = true, bool overwrite = true)
        {
            BackupDb(false, true, false, dbName, useProgress, useEncryption, overwrite);
        }

        /// <summary>
        /// Writes to the backup folder under otherFileName plus Path's extension, with no date in
        /// the name.
        /// </summary>
        public static void BackupByFileName(string otherFileName, bool useProgress = true, bool useEncryption = true, bool overwrite = true)
        {
            BackupDb(false, false, true, otherFileName, useProgress, useEncryption, overwrite);
        }

        /// <summary>
        /// With exportEncryptedFile set, the decrypted dump is saved to the desktop instead of
        /// being imported. Returns false if the dialog is cancelled or the restore fails without
        /// recovery.
        /// </summary>
        public static bool RestoreByFileDialog(bool useProgress = true,
            bool useEncryption = true,
            bool exportEncryptedFile = false)
        {
            return RestoreDb(true, false, "", useProgress, useEncryption, exportEncryptedFile);
        }

        /// <summary>
        /// The name goes through Path, so fileName is given without folder or extension.
        /// </summary>
        public static bool RestoreByFileName(string fileName, bool useProgress = true, bool useEncryption = true)
        {
            return RestoreDb(false, true, fileName, useProgress, useEncryption);
        }


        /// <summary>
        /// The mode flags are tested in the order userChoosePath, withCurrentDate,
        /// useOtherFileName, and the first true one wins. If none is true the path stays empty and
        /// the method returns without exporting. fileName is read only in the two non-dialog modes.
        /// </summary>
        private static void BackupDb(bool userChoosePath,
            bool withCurrentDate,
            bool useOtherFileName,
            string fileName,
            bool useProgress,
            bool useEncryption,
            bool overwrite = true)
        {
            try
            {
                // An empty string means no target was chosen; this is tested after the mode
                // branches.
                string lastBackupPath = "";
                //Directory created if not exist.
                if (!Directory.Exists(MyInformation.SettingsGeneral.BackupPath)) Directory.CreateDirectory(MyInformation.SettingsGeneral.BackupPath);


            
                //user choose back up path
                if (userChoosePath)
                {
                    var sD = new SaveFileDialog
                    {
                        Filter = @"Codetec File (*.codetec)|*.codetec|SQL File(*.sql)|*.sql",
                        FilterIndex = 0,
                        RestoreDirectory = true
                    };
                    // The extension chosen in the dialog does not decide the format; useEncryption
                    // does, so a name ending in .sql still receives encrypted bytes when
                    // encryption is on.
                    if (sD.ShowDialog() == DialogResult.OK)
                        lastBackupPath = sD.FileName;

                }
                else
                {
                    //other file name
                    if (withCurrentDate)
                        lastBackupPath = Path(true, fileName);
                    else if (useOtherFileName) lastBackupPath = Path(false, fileName);
                }
                //if cancel dialog
                if (string.IsNullOrEmpty(lastBackupPath)) return;

                //if not overwrite, and file exists, return
                if (!overwrite)
                    if (File.Exists(lastBackupPath))
                        return;

                //start progress
                if (useProgress)
                {
                    // Started only after the target is known, so a cancelled dialog or a skipped
                    // overwrite never shows the indicator.
                    _progress = new CodeTecProgress();
                    _progress.StartProgress();
                }


                // Filled only in encrypted mode; the plain branch exports straight to the file and
                // never reads this stream.
                var damp = new MemoryStream();
                using (MySqlConnection conn = new MySqlConnection(MyConnection.ConString()))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        using (MySqlBackup mb = new MySqlBackup(cmd))
                        {
                            //backup
                            cmd.Connection = conn;
                            conn.Open();
                            // Caps the length of each generated SQL statement at 134217728 bytes,
                            // which is 128 × 1024 × 1024. The same value is set on every
                            // MySqlBackup instance in this class.
                            mb.ExportInfo.MaxSqlLength    = 134217728;

                            // Plain mode writes readable SQL directly to lastBackupPath. Encrypted
                            // mode keeps the dump in memory so it can be compressed and encrypted
                            // before anything reaches disk.
                            if (!useEncryption)
                                mb.ExportToFile(lastBackupPath); //>>>>>> file version
                            else
                                mb.ExportToMemoryStream(damp); //>>>>>> stream version

                            conn.Close();
                        }
                    }
                }

                //if not using encryption , return 
                if (!useEncryption) return;

                // Compression comes before encryption here. RestoreDb undoes this as decrypt and
                // then decompress, so the order and the passphrase string must match in both
                // methods.
                byte[] backupsAsByte = damp.ToArray();
                //zip stream
                backupsAsByte = CodeTecCodec.CompressData(backupsAsByte);
                //encrypt stream
                backupsAsByte = CodeTecCodec.AES_Encrypt(backupsAsByte, "1992");
                //save encrypted stream
                File.WriteAllBytes(lastBackupPath, backupsAsByte);
            }
            catch (Exception dee)
            {
                // The error is shown and logged, then rethrown so callers also see the failure.
                // The finally block still stops the progress indicator.
                MyInformation.Msg.ShowErrorMessageWithLog(dee, true);
                throw;
            }
            finally
            {
                //stop progress
                if (useProgress)
                    _progress?.StopProgress();
            }
        }

        /// <summary>
        /// Returns true after a successful import or desktop export, and false on cancel or
        /// failure. Unlike BackupDb it has no date mode: without the dialog, only useOtherFileName
        /// produces a path.
        /// </summary>
        private static bool RestoreDb(bool userChoosePath,
            bool useOtherFileName,
            string fileName,
            bool useProgress,
            bool useEncryption,
            bool exportEncryptedFile = false)
        {
            // Declared outside the try block so the catch block can tell whether the file was
            // already read. It becomes non-null only once ReadAllBytes succeeds in encrypted mode.
            byte[] backupsAsByte = null;
            try
            {
                string lastBackupPath = "";
                //Directory created if not exist.
                if (!Directory.Exists(MyInformation.SettingsGeneral.BackupPath)) Directory.CreateDirectory(MyInformation.SettingsGeneral.BackupPath);

                //user choose back up path
                if (userChoosePath)
                {
                    var oD = new OpenFileDialog
                    {
                        Filter = @"Codetec File (*.codetec)|*.codetec|SQL File(*.sql)|*.sql",
                        FilterIndex = 0,
                        RestoreDirectory = true
                    };

                    if (oD.ShowDialog() == DialogResult.OK)
                        lastBackupPath = oD.FileName;
                }
                else
                {
                    // fileName is used only here, in the non-dialog mode.
                    if (useOtherFileName) lastBackupPath = Path(false, fileName);
                }
                //if cancel dialog
                if (string.IsNullOrEmpty(lastBackupPath)) return false;


                //start progress
                if (useProgress)
                {
                    _progress = new CodeTecProgress();
                    _progress.StartProgress();
                }

                //read path
                var damp = new MemoryStream();
                // Reads the whole file into memory and reverses BackupDb's steps: decrypt first,
                // then decompress.
                if (useEncryption)
                {
                    backupsAsByte = File.ReadAllBytes(lastBackupPath);

                    //decrypt byte
                    backupsAsByte = CodeTecCodec.AES_Decrypt(backupsAsByte, "1992");
                    //unzip
                    backupsAsByte = CodeTecCodec.DecompressData(backupsAsByte);
                    //save to memory stream
                    damp = new MemoryStream(backupsAsByte);

                    // Writes the decrypted dump and returns before any database import. Double
                    // quotes become backticks, and the file is named after today's date, so a
                    // second export on the same day replaces the first.
                    if (exportEncryptedFile)
                    {
                        string s = System.Text.Encoding.UTF8.GetString(backupsAsByte).Replace("\"", "`");
                        string dPath = $"{Environment.GetFolderPath(Environment.SpecialFolder.Desktop)}\\{DateTime.Now:yyyy-MM-dd}.sql";
                        File.WriteAllText(dPath, s);
                        MyInformation.Msg.ShowInfoMessage("File saved to desktop");
                        return true;
                    }
                }
                //restore
                using (MySqlConnection conn = new MySqlConnection(MyConnection.ConString()))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        using (MySqlBackup mb = new MySqlBackup(cmd))
                        {
                            cmd.Connection = conn;
                            conn.Open();
                            mb.ExportInfo.MaxSqlLength    = 134217728;

                            // Plain mode imports the file directly. damp is used only in encrypted
                            // mode, where it holds the decompressed dump.
                            if (!useEncryption)
                                mb.ImportFromFile(lastBackupPath); //>>>>>> file version
                            else
                            {
                                mb.ImportFromMemoryStream(damp);
                            }

                            conn.Close();
                        }
                    }
                }
            }
            catch (Exception dee)
            {
                // Unlike BackupDb, the error is not rethrown, so callers learn of the failure only
                // through the false return value.
                MyInformation.Msg.ShowErrorMessageWithLog(dee, true);

                //if error because of encrypted file without encryption
                if (useEncryption && backupsAsByte != null)
                {
                    DialogResult rD = MyInformation.Msg.ShowQuestionMessage("Retry?", MessageBoxButtons.YesNo);
                    try
                    {
                        if (rD == DialogResult.No) return false; //stop

                        Cursor.Current = Cursors.WaitCursor;
                        // The same quote-to-backtick replacement as the desktop export is applied
                        // before the text is imported.
                        var s = System.Text.Encoding.UTF8.GetString(backupsAsByte).Replace("\"", "`");
                        using (MySqlConnection conn = new MySqlConnection(MyConnection.ConString()))
                        {
                            using (MySqlCommand cmd = new MySqlCommand())
                            {
                                using (MySqlBackup mb = new MySqlBackup(cmd))
                                {
                                    cmd.Connection = conn;
                                    conn.Open();
                                    mb.ExportInfo.MaxSqlLength    = 134217728;

                                    mb.ImportFromString(s);

                                    conn.Close();
                                }
                            }
                        }
                        // The wait cursor is reset whether the retry succeeds or fails.
                        Cursor.Current = Cursors.Default;
                        MyInformation.Msg.ShowOkMessage();
                        return true;
                    }
                    catch (Exception e)
                    {
                        Cursor.Current = Cursors.Default;
                        MyInformation.Msg.ShowErrorMessageWithLog(e, true);
                    }
                }

                // Reached when the retry itself failed or when no file bytes had been read.
                return false;
            }
            finally
            {
                //stop progress
                if (useProgress)
                    _progress?.StopProgress();
            }

            // Reached only after the import in the try block completed.
            return true;
        }

        /// <summary>
        /// Builds the name by plain concatenation: BackupPath, an optional yyyy-MM-dd date,
        /// fileName, then the extension. BackupPath must already end in a directory separator for
        /// the file to land inside the folder. For example, "daily" with the date flag gives
        /// BackupPath + date + "daily" + extension. A null fileName passes the check and appends
        /// nothing.
        /// </summary>
        private static string Path(bool withCurrentDate, string fileName)
        {
            string lastBackupPath = MyInformation.SettingsGeneral.BackupPath;
            //choose name

            //if with date append date before name
            if (withCurrentDate)
                lastBackupPath += DateTime.Now.ToString("yyyy-MM-dd");

            //if other name
            if (fileName != "")
                lastBackupPath += fileName;

            //choose extension
            lastBackupPath += ".codetec";
            return lastBackupPath;
        }


        /// <summary>
        /// Exports rows without a CREATE DATABASE statement, functions, views, procedures, triggers
        /// or events. The output goes to BackupPath plus fileName plus the extension, compressed
        /// and encrypted like BackupDb. There is no dialog or progress indicator, and failures are
        /// shown, logged and rethrown.
        /// </summary>
        public static void BackupFtp
            (string fileName,
             bool allData = true,
             RowsDataExportMode rowsDataExportMode = RowsDataExportMode.OnDuplicateKeyUpdate)
        {
            try
            {
                //Directory created if not exist.
                if (!Directory.Exists(MyInformation.SettingsGeneral.BackupPath))
                    Directory.CreateDirectory(MyInformation.SettingsGeneral.BackupPath);

                //choose name
                string path = Path(false, fileName);

                //if empty return
                if (string.IsNullOrEmpty(path)) return;

                // Used only when allData is true: every table except TblDefault is exported, with
                // its structure.
                var exceptTables = new System.Collections.Generic.List<string> { MyTables.TblDefault };
                // Used only when allData is false: rows from exactly these tables are exported,
                // without table structure.
                var allowedTables = new System.Collections.Generic.List<string>
                {
                    MyTables.TblStock,
                    MyTables.TblCategory,
                    MyTables.TblBarcode,
                    MyTables.TblAccount,
                    MyTables.TblColor,
                    MyTables.TblOther,
                    MyTables.TblCurrency,
                    MyTables.TblPrivilege,
                    MyTables.TblTranslation,
                    MyTables.TblTypeAcc,
                    MyTables.TblNextBarcode,
                    MyTables.TblTypeTranx,
                    MyTables.TblTypeOthers,
                    MyTables.TblShift,
                    MyTables.TblDepartment,
                    MyTables.TblWarehouse,
                    MyTables.TblContact,
                    MyTables.TblUser
                };

                MemoryStream damp = new MemoryStream();
                using (MySqlConnection conn = new MySqlConnection(MyConnection.ConString()))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        using (MySqlBackup mb = new MySqlBackup(cmd))
                        {
                            cmd.Connection = conn;
                            conn.Open();
                            mb.ExportInfo.AddCreateDatabase = false;
                            mb.ExportInfo.ExportFunctions = false;
                            mb.ExportInfo.ExportViews = false;
                            mb.ExportInfo.ExportProcedures = false;
                            mb.ExportInfo.ExportTriggers = false;
                            mb.ExportInfo.ExportEvents = false;
                            if (allData)
                            {
                                mb.ExportInfo.ExcludeTables = exceptTables;
                            }
                            else
                            {
                                mb.ExportInfo.ExportTableStructure = false;
                                // Insert, InsertIgnore and Replace exports are wrapped in one
                                // transaction. Any other mode, including the default
                                // OnDuplicateKeyUpdate, is not wrapped.
                                if (rowsDataExportMode == RowsDataExportMode.Insert ||
                                    rowsDataExportMode == RowsDataExportMode.InsertIgnore ||
                                    rowsDataExportMode == RowsDataExportMode.Replace)
                                    mb.ExportInfo.WrapWithinTransaction = true;
                                else mb.ExportInfo.WrapWithinTransaction = false;
                                mb.ExportInfo.RowsExportMode = rowsDataExportMode;
                                mb.ExportInfo.TablesToBeExportedList = allowedTables;
                            }

                            mb.ExportToMemoryStream(damp); //>>>>>> stream version

                            conn.Close();
                        }
                    }
                }

                // Uses the same compress-then-encrypt order and passphrase as BackupDb, so
                // RestoreDb can read the result.
                byte[] backupsAsByte = damp.ToArray();
                //zip stream
                backupsAsByte = CodeTecCodec.CompressData(backupsAsByte);
                //encrypt stream
                backupsAsByte = CodeTecCodec.AES_Encrypt(backupsAsByte, "1992");
                //save encrypted stream
                File.WriteAllBytes(path, backupsAsByte);
            }
            catch (Exception dee)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(dee, true);
                throw;
            }
        }
    }
}
