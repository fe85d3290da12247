/*
 * Brings an existing MySQL database up to the current schema by running a fixed sequence of patch
 * methods. RunPatches calls each patch in turn; most patches first probe INFORMATION_SCHEMA
 * through TableColumnExists, or rely on IF NOT EXISTS and INSERT IGNORE, and build SQL only for
 * the changes still missing. The concatenated multi-statement text then goes to RunQuery. Most
 * statements qualify tables with MyConnection.DbName, which every helper reads at call time. Order
 * matters: many statements place new columns AFTER a column an earlier patch adds, and late
 * foreign keys depend on rows and tables created earlier.
 */
using System;
using NorviLin;
using MySql.Data.MySqlClient;
using System.Data.Entity;
using System.Linq;
using Dapper;

namespace Prime.Tools
{
    /// <summary>
    /// Static-only holder of the schema patches and the INFORMATION_SCHEMA probes they use. It
    /// keeps no state of its own beyond what MyConnection supplies.
    /// </summary>
    public class MyPatches
    {

        /// <summary>
        /// Runs every patch in ascending version order. Each patch catches and logs its own
        /// exceptions, so this method returns normally even when some patches fail, and a later
        /// patch may then find that a column it builds on is missing. On an up-to-date database a
        /// call still runs the unconditional CREATE TABLE IF NOT EXISTS batches of Patch4_1_7 and
        /// Patch4_7_4 and the currency read in Patch4_5_9.
        /// </summary>
        public static void RunPatches()
        {
            Patch4_1_2();
            Patch4_1_3();
            Patch4_1_7();
            Patch4_2_3();
            // Patch4_2_5 must precede Patch4_4_9, whose normalising UPDATEs and foreign keys
            // expect Warehouse_ID on invoices and items.
            Patch4_2_5();
            Patch4_3_2();
            Patch4_4_0();
            Patch4_4_1();
            Patch4_4_5();
            Patch4_4_6();
            Patch4_4_8();
            Patch4_4_9();
            // Patch4_5_2 adds options.BigData, the AFTER anchor for AccountByCurrency in
            // Patch4_6_9.
            Patch4_5_2();
            Patch4_5_5();
            // Patch4_5_9 adds the CurrRate2 columns that Patch4_6_9 places CurrRate3 after, and
            // accounts.Salary, which Patch4_7_0 places Dept_ID after.
            Patch4_5_9();
            Patch4_6_3();
            Patch4_6_9();
            Patch4_7_0();
            Patch4_7_4();
            Patch4_9_0();
            // Patch5_0_2 adds stock.AssetGroupId, the anchor for GeneratedBarcode in Patch5_0_14,
            // which in turn anchors Details in Patch5_0_16.
            Patch5_0_2();
            Patch5_0_3();
            Patch5_0_4();
            Patch5_0_10();
            Patch5_0_11();
            Patch5_0_14();
            Patch5_0_16();
        }

        /// <summary>
        /// Executes query in one transaction on a fresh context; the query may hold many
        /// semicolon-separated statements. It returns true on success and otherwise rolls back and
        /// rethrows, so it never returns false and callers rely on their own catch blocks. MySQL
        /// commits implicitly around ALTER TABLE and CREATE TABLE, so the rollback does not restore
        /// schema changes that earlier statements in a failing batch have already applied.
        /// </summary>
        public static bool RunQuery(string query)
        {
            using (var db = new DbContext())
            {
                using (var transaction = db.Database.BeginTransaction())
                {
                    try
                    {
                        // Allows 1200 seconds (20 minutes), so an ALTER TABLE on a large table is
                        // not cut off by the default command timeout.
                        db.Database.CommandTimeout = 1200;
                        db.Database.ExecuteSqlCommand(query);
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        // The transaction is closed explicitly before the rethrow, and the calling
                        // patch's catch then logs the error.
                        transaction.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when a constraint named keyName in the current schema references
        /// referenceTableName. The table that owns the constraint is not part of the match, so
        /// ("accounts", "invoices_ibfk_3") finds that constraint whichever table holds it. A failed
        /// lookup shows a message box and yields false, which DropForeignKeySql treats as no key to
        /// drop.
        /// </summary>
        public static bool TableForeignKeyExists(string referenceTableName, string keyName)
        {
            try
            {
                using (var db = new DbContext())
                {
                    // KEY_COLUMN_USAGE has one row per key column, so a multi-column key returns
                    // several rows; only whether any row comes back matters.
                    var sql = @"
SELECT NULL
FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE
WHERE REFERENCED_TABLE_NAME = @referenceTableName
AND TABLE_SCHEMA = @dbName
AND CONSTRAINT_NAME = @keyName;
";
                    var result = db.Database.SqlQuery<string>(sql,
                        new MySqlParameter("@referenceTableName", referenceTableName),
                        new MySqlParameter("@dbName", MyConnection.DbName),
                        new MySqlParameter("@keyName", keyName)).ToArray();
                    // Each row's single value is NULL; the number of rows, not their content,
                    // carries the answer.
                    return result.Length != 0;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(@"Column ERROR\n" + ex);
                return false;
            }
        }

        /// <summary>
        /// Checks INFORMATION_SCHEMA.COLUMNS for the column in the current schema, and most patches
        /// use it to decide whether their change is still due. On any error it shows a dialog and
        /// returns false, so the calling patch treats the column as missing and attempts its ALTER.
        /// If the column is in fact there, that ALTER fails and the patch's catch logs the failure.
        /// </summary>
        private static bool TableColumnExists(string tableName, string columnName)
        {
            try
            {
                using (var db = new DbContext())
                {
                    // Matching on TABLE_SCHEMA limits the check to the database named by
                    // MyConnection.DbName, even when other schemas on the server have a table of
                    // the same name.
                    var sql = @"SELECT NULL FROM INFORMATION_SCHEMA.COLUMNS
                            WHERE TABLE_SCHEMA = @dbName
                            AND TABLE_NAME = @tableName
                            AND COLUMN_NAME = @columnName";
                    var result = db.Database.SqlQuery<string>(sql,
                        new MySqlParameter("@dbName", MyConnection.DbName),
                        new MySqlParameter("@tableName", tableName),
                        new MySqlParameter("@columnName", columnName)).ToArray();
                    return result.Length != 0;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(@"Column ERROR\n" + ex);
                return false;
            }
        }

        /// <summary>
        /// Builds a DROP FOREIGN KEY statement for tableName only when TableForeignKeyExists finds
        /// keyName, and otherwise returns "" so the spliced-in SQL has nothing at that spot.
        /// Example: ("items", "stock", "items_ibfk_3") gives ALTER TABLE `db`.`items` DROP FOREIGN
        /// KEY `items_ibfk_3`; when the key exists. The check runs while the string is built,
        /// before any statement of the batch executes.
        /// </summary>
        private static string DropForeignKeySql(string tableName, string referenceTableName, string keyName)
        {
            if (!TableForeignKeyExists(referenceTableName, keyName)) return "";
            return "ALTER TABLE `" + MyConnection.DbName + "`.`" + tableName + "` DROP FOREIGN KEY `" + keyName + "`;";
        }

        /// <summary>
        /// Selects MyConnection.DbName with USE and runs SHOW TABLES LIKE in the same command text,
        /// returning true when any table name matches. Because LIKE treats _ and % as wildcards, a
        /// name such as "type_acc" also matches a table whose name has any other single character
        /// in that position.
        /// </summary>
        public static bool TableExists(string tableName)
        {
            try
            {
                using (var db = new DbContext())
                {
                    var sql = "USE `" + MyConnection.DbName + "`; SHOW TABLES LIKE @tableName;";
                    var result = db.Database.SqlQuery<string>(sql,
                        new MySqlParameter("@tableName", tableName)).ToArray();
                    return result.Length != 0;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(@"Table ERROR\n" + ex);
                return false;
            }
        }

        /// <summary>
        /// Opens its own MySqlConnection from MyConnection.ConString(false) instead of a DbContext
        /// and counts the schemas named dbName. The scalar is turned into text with ?.ToString and
        /// parsed by CodeTecNumbers.GetIntegerNumber, and only a count of exactly 1 returns true.
        /// Errors are logged through ShowErrorMessageWithLog and reported as false.
        /// </summary>
        public static bool DbExists(string dbName)
        {
            try
            {
                using (MySqlConnection connection = new MySqlConnection(MyConnection.ConString(false)))
                {
                    connection.Open();

                    string sql = "SELECT COUNT(SCHEMA_NAME) FROM INFORMATION_SCHEMA.SCHEMATA WHERE SCHEMA_NAME = @dbName";
                    using (var mySqlCommand = new MySqlCommand(sql, connection))
                    {
                        mySqlCommand.Parameters.AddWithValue("@dbName", dbName);
                        var result = CodeTecNumbers.GetIntegerNumber(mySqlCommand.ExecuteScalar()?.ToString());
                        return result == 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
                return false;
            }
        }

        /// <summary>
        /// Adds stock.Description2 once. DEFAULT '' fills the new column on every existing row, so
        /// the NOT NULL constraint holds.
        /// </summary>
        private static void Patch4_1_2()
        {
            try
            {
                if (TableColumnExists("stock", "Description2")) return;

                var query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`stock`
ADD COLUMN `Description2` varchar(255) NOT NULL DEFAULT '';
                            ";

                RunQuery(query);
            }
            catch (Exception ex)
            {
                // The error is logged rather than rethrown, so RunPatches moves on to the next
                // patch; every patch below ends the same way.
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Only Color is checked, yet the batch also adds Length, so the two columns are treated as
        /// one unit. Length has no DEFAULT, so MySQL gives existing rows the implicit default for a
        /// double, which is 0.
        /// </summary>
        private static void Patch4_1_3()
        {
            try
            {
                if (TableColumnExists("stock", "Color")) return;


                var query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`stock`
ADD COLUMN `Color` varchar(255) NOT NULL DEFAULT '',
ADD COLUMN `Length` double NOT NULL;
                            ";

                RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Creates options when it is absent, then adds TrackHistory to tables created before that
        /// column existed. On a freshly created table the column is already present, so the check
        /// returns before the ALTER.
        /// </summary>
        private static void Patch4_1_7()
        {
            try
            {
                // The CREATE uses an unqualified table name, so the table lands in the database
                // selected on the context's connection. The ALTERs, by contrast, name
                // MyConnection.DbName explicitly.
                var query = @"
CREATE TABLE IF NOT EXISTS `options` (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `InvoiceMainFont` varchar(255) NOT NULL,
  `InvoiceSecondFont` varchar(255) NOT NULL,
  `InvoiceWidth` int(11) NOT NULL,
  `ShowPosPrice` int(11) NOT NULL,
  `ShowResTools` int(11) NOT NULL,
  `ShowPosTools` int(11) NOT NULL,
  `ShowPosUnitWeight` int(11) NOT NULL,
  `AllowZero` int(11) NOT NULL,
  `AllowMultiPrice` int(11) NOT NULL,
  `AllowStartBackUp` int(11) NOT NULL,
  `UsePriceWithPack` int(11) NOT NULL,
  `NumberDecimalDigit` int(11) NOT NULL,
  `CurrencyDecimalDigit` int(11) NOT NULL,
  `TrackHistory` int(11) NOT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB AUTO_INCREMENT=2 DEFAULT CHARSET=utf8;
";
                RunQuery(query);

                if (TableColumnExists("options", "TrackHistory")) return;

                query = @"

ALTER TABLE `" + MyConnection.DbName + @"`.`options`
ADD COLUMN `TrackHistory` int(11) NOT NULL DEFAULT 1;
                            ";
                RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Shift_ID starts with DEFAULT 0. Patch4_4_9 later lifts values below 1 to 1 and raises
        /// the default to 1 before it adds the foreign key to shifts.
        /// </summary>
        private static void Patch4_2_3()
        {
            try
            {
                if (!TableColumnExists("invoices", "Shift_ID"))
                {
                    var query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`invoices`
ADD COLUMN `Shift_ID` int(11) NOT NULL DEFAULT 0;
                            ";
                    RunQuery(query);
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Collects an ALTER for each of the three tables that still lacks its warehouse column and
        /// runs them as one batch, so a partly patched database gets only the missing columns.
        /// Example: if invoices already has Warehouse_ID but items and settings do not, query holds
        /// two ALTERs. The settings column is named WarehouseID, without the underscore.
        /// </summary>
        private static void Patch4_2_5()
        {
            try
            {
                var query = "";
                if (!TableColumnExists("invoices", "Warehouse_ID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`invoices`
ADD COLUMN `Warehouse_ID` int(11) NOT NULL DEFAULT 1;
                            ";
                }
                if (!TableColumnExists("items", "Warehouse_ID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`items`
ADD COLUMN `Warehouse_ID` int(11) NOT NULL DEFAULT 1;
                            ";
                }
                if (!TableColumnExists("settings", "WarehouseID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`settings`
ADD COLUMN `WarehouseID` int(11) NOT NULL DEFAULT 1;
                            ";
                }
                if (!string.IsNullOrEmpty(query))
                    RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Guarded only by DateCreated; the Privilege change rides in the same ALTER and makes
        /// Privilege a nullable utf8 longtext.
        /// </summary>
        private static void Patch4_3_2()
        {
            try
            {
                if (TableColumnExists("user_login", "DateCreated")) return;

                var query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`user_login`
MODIFY COLUMN `Privilege` longtext CHARACTER SET utf8 COLLATE utf8_general_ci NULL,
ADD COLUMN `DateCreated` date NULL;
                            ";

                RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// One guard, SubCat1_ID, stands for the whole batch, which adds three stock columns and
        /// categories.Type. If stock already has SubCat1_ID, categories is not checked at all.
        /// </summary>
        private static void Patch4_4_0()
        {
            try
            {
                if (TableColumnExists("stock", "SubCat1_ID")) return;

                var query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`stock`
ADD COLUMN `SubCat1_ID` int(11) NULL,
ADD COLUMN `SubCat2_ID` int(11) NULL,
ADD COLUMN `Image` varchar(255) NULL;

ALTER TABLE `" + MyConnection.DbName + @"`.`categories`
ADD COLUMN `Type` int(11) NOT NULL DEFAULT 1;
                            ";

                RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Renames categories.Show_In_Extras to Show_In_Stock with CHANGE COLUMN. Checking for the
        /// new name makes a second run skip, because after the first run only the new name exists.
        /// </summary>
        private static void Patch4_4_1()
        {
            try
            {
                if (TableColumnExists("categories", "Show_In_Stock")) return;

                var query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`categories`
CHANGE COLUMN `Show_In_Extras` `Show_In_Stock` int(11) NOT NULL DEFAULT 1;
                            ";

                RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Assembles up to three independent changes, each guarded by its own column, and runs
        /// whatever is due as a single batch.
        /// </summary>
        private static void Patch4_4_5()
        {
            try
            {
                string query = "";
                // The presence of JID marks the old histories layout. Every history row is deleted
                // first, so the renamed and retyped columns and the new NOT NULL ObjID and Note
                // columns, which have no defaults, are applied to an empty table.
                if (TableColumnExists("histories", "JID"))
                {
                    query += @"
Delete from `histories`;

ALTER TABLE `" + MyConnection.DbName + @"`.`histories`
DROP COLUMN `JID`,
DROP COLUMN `Table`,
CHANGE COLUMN `Type` `TypeId` int(11) NOT NULL,
CHANGE COLUMN `Tranx` `TranxId` int(11) NOT NULL,
CHANGE COLUMN `User` `UID` int(11) NOT NULL,
MODIFY COLUMN `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
ADD COLUMN `ObjID` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
ADD COLUMN `Note` text NOT NULL;
                            ";
                }

                if (TableColumnExists("options", "ShowResTools"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`options`
DROP COLUMN `ShowResTools`;
                            ";
                }

                // The stock check decides for accounts too: both tables get UID with DEFAULT 1 in
                // the same step.
                if (!TableColumnExists("stock", "UID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`stock`
ADD COLUMN `UID` int(11) NULL DEFAULT 1;

ALTER TABLE `" + MyConnection.DbName + @"`.`accounts`
ADD COLUMN `UID` int(11) NULL DEFAULT 1;
                            ";
                }
                // Stack Query
                if (!string.IsNullOrEmpty(query))
                    RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// invoices.Dept_ID guards all three additions; items and vouchers are altered in the same
        /// batch without checks of their own. DEFAULT 1 gives existing rows department 1, the row
        /// that Patch4_4_9 inserts into departments.
        /// </summary>
        private static void Patch4_4_6()
        {
            try
            {
                if (TableColumnExists("invoices", "Dept_ID")) return;

                var query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`invoices`
ADD COLUMN `Dept_ID` int(11) NOT NULL DEFAULT 1;

ALTER TABLE `" + MyConnection.DbName + @"`.`items`
ADD COLUMN `Dept_ID` int(11) NOT NULL DEFAULT 1;

ALTER TABLE `" + MyConnection.DbName + @"`.`vouchers`
ADD COLUMN `Dept_ID` int(11) NOT NULL DEFAULT 1;
                            ";
                RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private static void Patch4_4_8()
        {
            try
            {
                if (TableColumnExists("options", "AllowFTP")) return;

                var query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`options`
ADD COLUMN `AllowFTP` int(11) DEFAULT 1 NOT NULL;
                            ";
                RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Runs a series of blocks, each guarded by a marker column that the block itself drops or
        /// adds, so a rerun skips the blocks already applied. Each block is its own RunQuery, but
        /// all of them share one try, so an exception in any block skips every later block in this
        /// call. RunPatches still goes on with Patch4_5_2.
        /// </summary>
        private static void Patch4_4_9()
        {
            try
            {
                // If items still has RowNb, barcodes has not been introduced yet. The batch
                // creates barcodes with a key on stock.Item and then drops RowNb, which marks the
                // block as done.
                if (TableColumnExists("items", "RowNb"))
                {
                    var query = @"
CREATE TABLE IF NOT EXISTS `barcodes` (
  `Barcode` varchar(255) NOT NULL DEFAULT '' COMMENT 'For mizan',
  `Item` varchar(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`Barcode`),
  KEY `Item` (`Item`),
  CONSTRAINT `barcodes_ibfk_1` FOREIGN KEY (`Item`) REFERENCES `stock` (`Item`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

ALTER TABLE `" + MyConnection.DbName + @"`.`items`
DROP COLUMN `RowNb`;";
                    RunQuery(query);
                }

                // The presence of Extras marks the next stage. It drops two items columns,
                // rebuilds the listed foreign keys with ON DELETE RESTRICT ON UPDATE CASCADE, adds
                // invoices.DueDate and creates departments with row 1.
                if (TableColumnExists("items", "Extras"))
                {
                    // Each DROP FOREIGN KEY is included only when that constraint exists, so a
                    // missing key is simply added back by the statements below.
                    var query = @"

ALTER TABLE `" + MyConnection.DbName + @"`.`items`
DROP COLUMN `Extras`,
DROP COLUMN `Row_Index`;

" + DropForeignKeySql("accounts", "type_acc", "accounts_ibfk_1") + @"
ALTER TABLE `" + MyConnection.DbName + @"`.`accounts`
ADD CONSTRAINT `accounts_ibfk_1` FOREIGN KEY (`TID`) REFERENCES `" + MyConnection.DbName + @"`.`type_acc` (`TID`) ON DELETE RESTRICT ON UPDATE CASCADE;

" + DropForeignKeySql("barcodes", "stock", "barcodes_ibfk_1") + @"
ALTER TABLE `" + MyConnection.DbName + @"`.`barcodes`
ADD CONSTRAINT `barcodes_ibfk_1` FOREIGN KEY (`Item`) REFERENCES `" + MyConnection.DbName + @"`.`stock` (`Item`) ON DELETE RESTRICT ON UPDATE CASCADE;

" + DropForeignKeySql("invoices", "accounts", "invoices_ibfk_3") + @"
" + DropForeignKeySql("invoices", "accounts", "invoices_ibfk_6") + @"

ALTER TABLE `" + MyConnection.DbName + @"`.`invoices`
ADD CONSTRAINT `invoices_ibfk_3` FOREIGN KEY (`AID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
ADD CONSTRAINT `invoices_ibfk_6` FOREIGN KEY (`AAID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
ADD COLUMN `DueDate` date NOT NULL;

" + DropForeignKeySql("items", "stock", "items_ibfk_3") + @"
" + DropForeignKeySql("items", "accounts", "items_ibfk_5") + @"

ALTER TABLE `" + MyConnection.DbName + @"`.`items`
ADD CONSTRAINT `items_ibfk_3` FOREIGN KEY (`Item`) REFERENCES `" + MyConnection.DbName + @"`.`stock` (`Item`) ON DELETE RESTRICT ON UPDATE CASCADE,
ADD CONSTRAINT `items_ibfk_5` FOREIGN KEY (`AID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE;

" + DropForeignKeySql("journals", "accounts", "journals_ibfk_4") + @"
" + DropForeignKeySql("journals", "accounts", "journals_ibfk_5") + @"

ALTER TABLE `" + MyConnection.DbName + @"`.`journals`
ADD CONSTRAINT `journals_ibfk_4` FOREIGN KEY (`AID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
ADD CONSTRAINT `journals_ibfk_5` FOREIGN KEY (`AAID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE;

" + DropForeignKeySql("saccount", "accounts", "saccount_ibfk_2") + @"

ALTER TABLE `" + MyConnection.DbName + @"`.`saccount`
ADD CONSTRAINT `saccount_ibfk_2` FOREIGN KEY (`AID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE;

" + DropForeignKeySql("settings", "accounts", "settings_ibfk_1") + @"
" + DropForeignKeySql("settings", "accounts", "settings_ibfk_2") + @"
" + DropForeignKeySql("settings", "accounts", "settings_ibfk_3") + @"
" + DropForeignKeySql("settings", "accounts", "settings_ibfk_4") + @"
" + DropForeignKeySql("settings", "accounts", "settings_ibfk_5") + @"
" + DropForeignKeySql("settings", "accounts", "settings_ibfk_6") + @"

ALTER TABLE `" + MyConnection.DbName + @"`.`settings`
ADD CONSTRAINT `settings_ibfk_1` FOREIGN KEY (`CashID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
ADD CONSTRAINT `settings_ibfk_2` FOREIGN KEY (`SalesID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
ADD CONSTRAINT `settings_ibfk_3` FOREIGN KEY (`PurchasesID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
ADD CONSTRAINT `settings_ibfk_4` FOREIGN KEY (`ExpensesID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
ADD CONSTRAINT `settings_ibfk_5` FOREIGN KEY (`IncomeID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
ADD CONSTRAINT `settings_ibfk_6` FOREIGN KEY (`StockID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE;

-- ----------------------------
-- Table structure for departments
-- ----------------------------
CREATE TABLE IF NOT EXISTS `departments`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

INSERT IGNORE INTO `departments` VALUES (1, ' ');
";
                    // INSERT IGNORE keeps an existing departments row 1 instead of failing on the
                    // duplicate key. That row is the one the Dept_ID defaults of 1 point at.
                    RunQuery(query);
                }

                // currencies.Active marks the foreign-key stage. The UPDATEs run first and lift
                // every ID below 1 to 1; for example, a Shift_ID of 0 left by Patch4_2_3's default
                // becomes 1. Existing rows then satisfy the new keys to shifts, warehouses,
                // departments and user_login, provided those tables hold a row with that ID.
                if (TableColumnExists("currencies", "Active"))
                {
                    var query = @"
update invoices set invoices.Shift_ID = 1 where invoices.Shift_ID < 1;
update invoices set invoices.Warehouse_ID = 1 where invoices.Warehouse_ID < 1;
update invoices set invoices.Dept_ID = 1 where invoices.Dept_ID < 1;

update items set items.Warehouse_ID = 1 where items.Warehouse_ID < 1;
update items set items.Dept_ID = 1 where items.Dept_ID < 1;

update vouchers set vouchers.Dept_ID = 1 where vouchers.Dept_ID < 1;

update accounts set accounts.UID = 1 where accounts.UID < 1;
update stock set stock.UID = 1 where stock.UID < 1;

ALTER TABLE `" + MyConnection.DbName + @"`.`accounts`
MODIFY COLUMN `UID` int(11) NOT NULL DEFAULT 1,
ADD FOREIGN KEY (`UID`) REFERENCES `" + MyConnection.DbName + @"`.`user_login` (`UID`) ON UPDATE CASCADE;

ALTER TABLE `" + MyConnection.DbName + @"`.`currencies`
DROP COLUMN `Active`;

ALTER TABLE `" + MyConnection.DbName + @"`.`invoices`
MODIFY COLUMN `Shift_ID` int(11) NOT NULL DEFAULT 1,
ADD FOREIGN KEY (`Shift_ID`) REFERENCES `" + MyConnection.DbName + @"`.`shifts` (`ID`) ON UPDATE CASCADE,
ADD FOREIGN KEY (`Warehouse_ID`) REFERENCES `" + MyConnection.DbName + @"`.`warehouses` (`ID`) ON UPDATE CASCADE,
ADD FOREIGN KEY (`Dept_ID`) REFERENCES `" + MyConnection.DbName + @"`.`departments` (`ID`) ON UPDATE CASCADE;

ALTER TABLE `" + MyConnection.DbName + @"`.`items`
ADD FOREIGN KEY (`Warehouse_ID`) REFERENCES `" + MyConnection.DbName + @"`.`warehouses` (`ID`) ON UPDATE CASCADE,
ADD FOREIGN KEY (`Dept_ID`) REFERENCES `" + MyConnection.DbName + @"`.`departments` (`ID`) ON UPDATE CASCADE;

";
                    RunQuery(query);
                }

                // InvoiceMainFont marks the options cleanup. The same batch also extends journals,
                // payments and saccount and creates schedules.
                if (TableColumnExists("options", "InvoiceMainFont"))
                {
                    var query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`options`
DROP COLUMN `InvoiceMainFont`,
DROP COLUMN `InvoiceSecondFont`,
DROP COLUMN `InvoiceWidth`,
DROP COLUMN `ShowPosPrice`,
DROP COLUMN `AllowZero`,
DROP COLUMN `AllowStartBackUp`,
DROP COLUMN `TrackHistory`,
ADD COLUMN `PIDPos` int(11) NOT NULL DEFAULT 2,
ADD COLUMN `AutoClosePos` int(11) NOT NULL DEFAULT 1,
ADD COLUMN `AutoNbLetter` varchar(255) NOT NULL DEFAULT 'R';

ALTER TABLE `" + MyConnection.DbName + @"`.`journals`
ADD COLUMN `Ref` int(11) NOT NULL,
ADD COLUMN `AutoNb` varchar(255) NOT NULL DEFAULT 0;

ALTER TABLE `" + MyConnection.DbName + @"`.`payments`
ADD COLUMN `Ref` int(11) NOT NULL,
ADD COLUMN `Date` date NOT NULL;

ALTER TABLE `" + MyConnection.DbName + @"`.`saccount`
ADD COLUMN `DeptID` int(11) NOT NULL DEFAULT 1,
ADD COLUMN `AutoNb` varchar(255) NOT NULL DEFAULT 0,
ADD FOREIGN KEY (`DeptID`) REFERENCES `" + MyConnection.DbName + @"`.`departments` (`ID`) ON UPDATE CASCADE,
ADD INDEX(`AutoNb`);

-- ----------------------------
-- Table structure for schedules
-- ----------------------------
CREATE TABLE IF NOT EXISTS `" + MyConnection.DbName + @"`.`schedules`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `InvID` int(11) NOT NULL,
  `Ref` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `AID` int(11) NOT NULL,
  `TranxId` int(11) NOT NULL,
  `Date` date NOT NULL,
  `DueDate` date NOT NULL,
  `Amount` double NOT NULL,
  `CurrId` int(11) NOT NULL,
  `Rate` double NOT NULL,
  `Rate2` double NOT NULL,
  `Closed` int(11) NOT NULL DEFAULT 0,
  `Notes` text CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `UID` int(11) NOT NULL DEFAULT 1,
  PRIMARY KEY (`ID`) USING BTREE,
  INDEX `InvID`(`InvID`) USING BTREE,
  INDEX `AID`(`AID`) USING BTREE,
  INDEX `TranxId`(`TranxId`) USING BTREE,
  INDEX `CurrId`(`CurrId`) USING BTREE,
  INDEX `UID`(`UID`) USING BTREE,
  CONSTRAINT `schedules_ibfk_1` FOREIGN KEY (`InvID`) REFERENCES `invoices` (`InvID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `schedules_ibfk_2` FOREIGN KEY (`AID`) REFERENCES `accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `schedules_ibfk_3` FOREIGN KEY (`TranxId`) REFERENCES `type_tranx` (`TranxID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `schedules_ibfk_4` FOREIGN KEY (`CurrId`) REFERENCES `currencies` (`CurID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `schedules_ibfk_5` FOREIGN KEY (`UID`) REFERENCES `user_login` (`UID`) ON DELETE RESTRICT ON UPDATE CASCADE
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

";
                    RunQuery(query);

                    // Runs as a second batch once schedules exists, adding more foreign keys on
                    // its UID, AID, TranxId and CurrId columns.
                    query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`schedules`
MODIFY COLUMN `UID` int(11) NOT NULL DEFAULT 1,
ADD FOREIGN KEY (`UID`) REFERENCES `" + MyConnection.DbName + @"`.`user_login` (`UID`) ON UPDATE CASCADE,
ADD FOREIGN KEY (`AID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON UPDATE CASCADE,
ADD FOREIGN KEY (`TranxId`) REFERENCES `" + MyConnection.DbName + @"`.`type_tranx` (`TranxID`) ON UPDATE CASCADE,
ADD FOREIGN KEY (`CurrId`) REFERENCES `" + MyConnection.DbName + @"`.`currencies` (`CurID`) ON UPDATE CASCADE,
ADD FOREIGN KEY (`UID`) REFERENCES `" + MyConnection.DbName + @"`.`user_login` (`UID`) ON UPDATE CASCADE;
";
                    RunQuery(query);
                }

                // The six settings_ibfk constraints are dropped before the columns and indexes
                // they use, because MySQL refuses to drop an index that a foreign key still needs.
                // Unlike the DropForeignKeySql calls above, these DROPs are unconditional, so the
                // block expects all six keys to exist whenever Wireless_Name does.
                if (TableColumnExists("settings", "Wireless_Name"))
                {
                    var query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`settings` DROP FOREIGN KEY `settings_ibfk_1`;
ALTER TABLE `" + MyConnection.DbName + @"`.`settings` DROP FOREIGN KEY `settings_ibfk_2`;
ALTER TABLE `" + MyConnection.DbName + @"`.`settings` DROP FOREIGN KEY `settings_ibfk_3`;
ALTER TABLE `" + MyConnection.DbName + @"`.`settings` DROP FOREIGN KEY `settings_ibfk_4`;
ALTER TABLE `" + MyConnection.DbName + @"`.`settings` DROP FOREIGN KEY `settings_ibfk_5`;
ALTER TABLE `" + MyConnection.DbName + @"`.`settings` DROP FOREIGN KEY `settings_ibfk_6`;
ALTER TABLE `" + MyConnection.DbName + @"`.`settings`
DROP COLUMN `Wireless_Name`,
DROP COLUMN `Wireless_Password`,
DROP COLUMN `CashID`,
DROP COLUMN `SalesID`,
DROP COLUMN `PurchasesID`,
DROP COLUMN `ExpensesID`,
DROP COLUMN `IncomeID`,
DROP COLUMN `StockID`,
DROP COLUMN `WarehouseID`,
MODIFY COLUMN `Activation_Encrypted` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
ADD COLUMN `Website` varchar(255) NOT NULL DEFAULT '',
DROP INDEX `CashID`,
DROP INDEX `SalesID`,
DROP INDEX `PurchasesID`,
DROP INDEX `ExpensesID`,
DROP INDEX `IncomeID`,
DROP INDEX `StockID`;

";
                    RunQuery(query);
                }

                // stock_ibfk_3 goes first, then the Currency_ID index, then the column, because
                // the key uses the index and the index uses the column. vouchers_ibfk_3 and
                // vouchers_ibfk_4 are dropped and re-added on AID and AAID in the same way.
                if (TableColumnExists("stock", "Currency_ID"))
                {
                    var query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`stock` DROP FOREIGN KEY `stock_ibfk_3`;
ALTER TABLE `" + MyConnection.DbName + @"`.`stock`
DROP INDEX `Currency_ID`;
ALTER TABLE `" + MyConnection.DbName + @"`.`stock`
DROP COLUMN `Currency_ID`,
DROP COLUMN `Currency_Rate`,
ADD FOREIGN KEY (`UID`) REFERENCES `" + MyConnection.DbName + @"`.`user_login` (`UID`) ON UPDATE CASCADE;

ALTER TABLE `" + MyConnection.DbName + @"`.`transfers`
ADD COLUMN `Ref` int(11) NOT NULL,
ADD COLUMN `Date` date NOT NULL;

ALTER TABLE `" + MyConnection.DbName + @"`.`vouchers` DROP FOREIGN KEY `vouchers_ibfk_3`;
ALTER TABLE `" + MyConnection.DbName + @"`.`vouchers` DROP FOREIGN KEY `vouchers_ibfk_4`;
ALTER TABLE `" + MyConnection.DbName + @"`.`vouchers`
DROP COLUMN `InvID`,
MODIFY COLUMN `TranxID` int(11) NOT NULL,
ADD CONSTRAINT `vouchers_ibfk_3` FOREIGN KEY (`AID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
ADD CONSTRAINT `vouchers_ibfk_4` FOREIGN KEY (`AAID`) REFERENCES `" + MyConnection.DbName + @"`.`accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
ADD FOREIGN KEY (`Dept_ID`) REFERENCES `" + MyConnection.DbName + @"`.`departments` (`ID`);

ALTER TABLE `" + MyConnection.DbName + @"`.`journals`
ADD COLUMN `DueDate` date NOT NULL;

ALTER TABLE `" + MyConnection.DbName + @"`.`saccount`
ADD COLUMN `DueDate` date NOT NULL;

ALTER TABLE `" + MyConnection.DbName + @"`.`payments`
ADD COLUMN `AutoNb` varchar(255) NOT NULL,
ADD INDEX(`AutoNb`);
";
                    RunQuery(query);
                }

                // Also removes settings.WarehouseID, so this block runs only when the
                // Wireless_Name block above has not already dropped it.
                if (TableColumnExists("settings", "WarehouseID"))
                {
                    var query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`settings`
DROP COLUMN `WarehouseID`;

ALTER TABLE `" + MyConnection.DbName + @"`.`options`
DROP COLUMN `TrackHistory`;
                            ";
                    RunQuery(query);
                }

                // Adds four accounts columns. Days and DiscPerc have no DEFAULT, so existing rows
                // get 0.
                if (!TableColumnExists("accounts", "PID"))
                {
                    var query = @"

ALTER TABLE `" + MyConnection.DbName + @"`.`accounts`
ADD COLUMN `PID` int(11) NOT NULL DEFAULT 0,
ADD COLUMN `CurId` int(11) NOT NULL DEFAULT 1,
ADD COLUMN `Days` int(11) NOT NULL,
ADD COLUMN `DiscPerc` double NOT NULL;
                            ";
                    RunQuery(query);
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Extends barcodes with pack and price columns, gives items its own Barcode and MyQty, and
        /// reshapes options. Each step has its own guard and runs as its own batch.
        /// </summary>
        private static void Patch4_5_2()
        {
            try
            {
                if (!TableColumnExists("barcodes", "Pack"))
                {
                    // MODIFY ... FIRST moves Barcode to the first column position and keeps its
                    // definition. Pack defaults to 1 and the two prices to 0 on existing rows.
                    var query = @"

ALTER TABLE `" + MyConnection.DbName + @"`.`barcodes`
MODIFY COLUMN `Barcode` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' FIRST,
ADD COLUMN `Pack` double NOT NULL DEFAULT 1,
ADD COLUMN `Cost_Price` double NOT NULL DEFAULT 0,
ADD COLUMN `Sale_Price1` double NOT NULL DEFAULT 0;
                            ";
                    RunQuery(query);

                }

                if (!TableColumnExists("items", "Barcode"))
                {
                    var query = @"

ALTER TABLE `" + MyConnection.DbName + @"`.`items`
ADD COLUMN `Barcode` varchar(255) NOT NULL DEFAULT '',
ADD COLUMN `MyQty` double NOT NULL;
                            ";
                    // Appended to the same batch so it runs after both columns exist. It copies
                    // each row's Qty into MyQty and Item into Barcode; Item 'A1' with Qty 5 gets
                    // Barcode 'A1' and MyQty 5.
                    query += "Update items set MyQTY = Qty, Barcode = Item;";
                    RunQuery(query);
                }

                // While ShowPosUnitWeight exists, it is dropped and UseQtyWithPack and BigData are
                // added in its place.
                if (TableColumnExists("options", "ShowPosUnitWeight"))
                {
                    var query = @"

ALTER TABLE `" + MyConnection.DbName + @"`.`options`
DROP COLUMN `ShowPosUnitWeight`,
ADD COLUMN `UseQtyWithPack` int(11) NOT NULL DEFAULT 1,
ADD COLUMN `BigData` int(11) NOT NULL DEFAULT 0;
                            ";
                    RunQuery(query);
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Adds Contact_ID to invoices and vouchers where it is missing, with no default, so
        /// existing rows get 0. items.Weight is dropped only while it still exists, the reverse of
        /// the other two checks.
        /// </summary>
        private static void Patch4_5_5()
        {
            try
            {
                var query = "";

                if (!TableColumnExists("invoices", "Contact_ID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`invoices`
ADD COLUMN `Contact_ID` int(11) NOT NULL;
                            ";
                }
                if (TableColumnExists("items", "Weight"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`items`
DROP COLUMN `Weight`;
                            ";
                }
                if (!TableColumnExists("vouchers", "Contact_ID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`vouchers`
ADD COLUMN `Contact_ID` int(11) NOT NULL;
                            ";
                }
                if (!string.IsNullOrEmpty(query)) RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Reads the rate of currency 2 first, then adds second-rate columns whose DEFAULT is that
        /// rate, so existing rows carry it. Second-currency costs are derived by dividing local
        /// costs by the same rate.
        /// </summary>
        private static void Patch4_5_9()
        {
            try
            {
                double curRate;
                // Uses a separate Dapper connection built from ConString(true). If no currency row
                // has CurID 2, result is null and reading CurRate throws, so the catch logs the
                // error and nothing else in this patch runs.
                using (var conn = new MySqlConnection(MyConnection.ConString(true)))
                {
                    var result = conn.QueryFirstOrDefault<Data.currency>("SELECT * FROM currencies WHERE CurID = 2;");
                    curRate = result.CurRate;
                }

                var query = "";
                if (!TableColumnExists("journals", "CurrRate2"))
                {
                    // curRate is written into the DDL text itself; a rate of 1500 gives DEFAULT
                    // 1500, and every existing journals row gets 1500.
                    query += $@"
ALTER TABLE `{MyConnection.DbName}`.`journals`
ADD COLUMN `CurrRate2` double NOT NULL DEFAULT {curRate};
                            ";
                }
                if (!TableColumnExists("saccount", "CurrRate2"))
                {
                    query += $@"
ALTER TABLE `{MyConnection.DbName}`.`saccount`
ADD COLUMN `CurrRate2` double NOT NULL DEFAULT {curRate};
                            ";
                }
                if (!string.IsNullOrEmpty(query))
                    RunQuery(query);


                if (!TableColumnExists("invoices", "CurrRate2"))
                {
                    query = $@"
ALTER TABLE `{MyConnection.DbName}`.`invoices`
ADD COLUMN `CurrRate2` double NOT NULL DEFAULT {curRate};
                            ";
                }
                if (!TableColumnExists("items", "CurrRate2"))
                {
                    query += $@"
ALTER TABLE `{MyConnection.DbName}`.`items`
ADD COLUMN `CurrRate2` double NOT NULL DEFAULT {curRate};
                            ";
                }
                if (!string.IsNullOrEmpty(query))
                    RunQuery(query);

                if (!TableColumnExists("vouchers", "CurrRate2"))
                {
                    query = $@"
ALTER TABLE `{MyConnection.DbName}`.`vouchers`
ADD COLUMN `CurrRate2` double NOT NULL DEFAULT {curRate};
                            ";
                }
                if (!TableColumnExists("schedules", "Rate2"))
                {
                    query += $@"
ALTER TABLE `{MyConnection.DbName}`.`schedules`
ADD COLUMN `Rate2` double NOT NULL DEFAULT {curRate};
                            ";
                }
                if (!string.IsNullOrEmpty(query)) RunQuery(query);

                // Cost2 is added and filled in one batch as items.CostLC divided by curRate;
                // CostLC 3000 at a rate of 1500 gives Cost2 2.
                if (!TableColumnExists("items", "Cost2"))
                {
                    query = $@"
ALTER TABLE `{MyConnection.DbName}`.`items`
ADD COLUMN `Cost2` double NOT NULL;

Update items set Cost2 = CostLC/{curRate};
                            ";
                    RunQuery(query);
                }

                // AFTER chains the three new columns behind Cost_Price in order. The UPDATE then
                // sets, for Cost_Price 4500 at a rate of 1500, Cost2 = 3, LastCostLC = 4500 and
                // LastCost2 = 3.
                if (!TableColumnExists("stock", "Cost2"))
                {
                    query = $@"
ALTER TABLE `{MyConnection.DbName}`.`stock`
ADD COLUMN `Cost2` double NOT NULL AFTER `Cost_Price`,
ADD COLUMN `LastCostLC` double NOT NULL AFTER `Cost2`,
ADD COLUMN `LastCost2` double NOT NULL AFTER `LastCostLC`;

Update Stock set
Cost2 = Cost_Price / {curRate},
LastCostLC = Cost_Price,
LastCost2 = Cost_Price / {curRate};
                            ";
                    RunQuery(query);
                }

                // vouchers.Salary is placed after Contact_ID, which Patch4_5_5 adds.
                // stock.IsService goes after the UID column from Patch4_4_5.
                if (!TableColumnExists("vouchers", "Salary"))
                {
                    query = $@"
ALTER TABLE `{MyConnection.DbName}`.`vouchers`
ADD COLUMN `Salary` double NOT NULL DEFAULT 0 AFTER `Contact_ID`,
ADD COLUMN `IsBonus` int(11) NOT NULL DEFAULT 0 AFTER `Salary`;
                            ";
                }
                if (!TableColumnExists("accounts", "Salary"))
                {
                    query += $@"
ALTER TABLE `{MyConnection.DbName}`.`accounts`
ADD COLUMN `Salary` double NOT NULL DEFAULT 0 AFTER `DiscPerc`;
                            ";
                }
                if (!TableColumnExists("stock", "IsService"))
                {
                    query += $@"
ALTER TABLE `{MyConnection.DbName}`.`stock`
ADD COLUMN `IsService` int(11) NOT NULL DEFAULT 0 AFTER `UID`;
                            ";
                }
                if (!string.IsNullOrEmpty(query)) RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Cost_Price2 is placed after Cost_Price, the barcodes column that Patch4_5_2 adds.
        /// </summary>
        private static void Patch4_6_3()
        {
            try
            {
                var query = "";
                if (!TableColumnExists("barcodes", "Cost_Price2"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`barcodes`
ADD COLUMN `Cost_Price2` double NOT NULL DEFAULT 0 AFTER `Cost_Price`;
                            ";
                }

                if (!string.IsNullOrEmpty(query)) RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// AccountByCurrency follows options.BigData from Patch4_5_2, and the CurrRate3 columns
        /// follow the CurrRate2 columns from Patch4_5_9. The saccount check on CurrRate3 also
        /// governs the four Debit and Credit columns added with it; all five have no default, so
        /// existing rows get 0.
        /// </summary>
        private static void Patch4_6_9()
        {
            try
            {
                var query = "";
                if (!TableColumnExists("options", "AccountByCurrency"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`options`
ADD COLUMN `AccountByCurrency` int(11) NOT NULL DEFAULT 1 AFTER `BigData`;
                            ";
                }
                if (!TableColumnExists("journals", "CurrRate3"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`journals`
ADD COLUMN `CurrRate3` double NOT NULL AFTER `CurrRate2`;
                            ";
                }
                if (!TableColumnExists("saccount", "CurrRate3"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`saccount`
ADD COLUMN `Debit1` double NOT NULL AFTER `Credit`,
ADD COLUMN `Credit1` double NOT NULL AFTER `Debit1`,
ADD COLUMN `Debit2` double NOT NULL AFTER `Credit1`,
ADD COLUMN `Credit2` double NOT NULL AFTER `Debit2`,
ADD COLUMN `CurrRate3` double NOT NULL COMMENT 'The rate of account currency' AFTER `CurrRate2`;
                            ";
                }

                if (!string.IsNullOrEmpty(query)) RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// accounts.Contact_ID decides for Dept_ID as well; both are placed after Salary from
        /// Patch4_5_9. On saccount, Contact_ID follows AutoNb, which Patch4_4_9 adds.
        /// </summary>
        private static void Patch4_7_0()
        {
            try
            {
                var query = "";
                if (!TableColumnExists("saccount", "Contact_ID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`saccount`
ADD COLUMN `Contact_ID` int(11) NOT NULL AFTER `AutoNb`,
ADD COLUMN `DebitCurrency` double NOT NULL DEFAULT 0 AFTER `Contact_ID`,
ADD COLUMN `CreditCurrency` double NOT NULL DEFAULT 0 AFTER `DebitCurrency`;
                            ";
                }
                if (!TableColumnExists("accounts", "Contact_ID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`accounts`
ADD COLUMN `Dept_ID` int(11) NOT NULL DEFAULT 0 AFTER `Salary`,
ADD COLUMN `Contact_ID` int(11) NOT NULL DEFAULT 0 AFTER `Dept_ID`;
                            ";
                }

                if (!string.IsNullOrEmpty(query)) RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Creates defaults with a single row of ID 1, then adds the VAT-related columns that are
        /// missing and runs everything still pending as one batch.
        /// </summary>
        private static void Patch4_7_4()
        {
            try
            {
                // INSERT IGNORE leaves an existing row 1 untouched, so values stored there are not
                // reset on later runs.
                var query = @"
-- ----------------------------
-- Table structure for defaults
-- ----------------------------
CREATE TABLE IF NOT EXISTS `defaults`  (
  `ID` int(11) NOT NULL DEFAULT 1,
  `CashID` int(11) NOT NULL,
  `SalesID` int(11) NOT NULL,
  `PurchasesID` int(11) NOT NULL,
  `ExpensesID` int(11) NOT NULL,
  `IncomeID` int(11) NOT NULL,
  `StockID` int(11) NOT NULL,
  `WarehouseID` int(11) NOT NULL DEFAULT 1,
  `ShiftID` int(11) NOT NULL DEFAULT 1,
  `DeptID` int(11) NOT NULL DEFAULT 1,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of defaults
-- ----------------------------
INSERT IGNORE INTO `defaults`
(`ID`, `CashID`, `SalesID`, `PurchasesID`, `ExpensesID`, `IncomeID`, `StockID`, `WarehouseID`, `ShiftID`, `DeptID`)
VALUES (1, 5300001, 7010001, 6010001, 6260001, 7780001, 3700001, 1, 1, 1);

";
                if (!string.IsNullOrEmpty(query)) RunQuery(query);

                // query is reassigned only when journals lacks IsTVA. Otherwise it still holds the
                // defaults batch, and the statements below are appended to it. Rerunning that
                // batch changes nothing, because CREATE TABLE IF NOT EXISTS and INSERT IGNORE
                // leave an existing table and row as they are. As a result query is never empty at
                // the final check.
                if(!TableColumnExists("journals", "IsTVA"))
                {
                    query = @"
ALTER TABLE `" + MyConnection.DbName + @"`.`journals`
ADD COLUMN `AutoRef` int(11) NOT NULL DEFAULT 0 AFTER `Ref`,
ADD COLUMN `IsTVA` int(11) NOT NULL DEFAULT 1 AFTER `AutoRef`;
                            ";
                }
                if (!TableColumnExists("saccount", "IsTVA"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`saccount`
ADD COLUMN `IsTVA` int(11) NOT NULL DEFAULT 1 AFTER `TranxID`;
                            ";
                }
                if (!TableColumnExists("invoices", "IsTVA"))
                {
                    // Vat follows Others and Vat_ID follows the Contact_ID column that Patch4_5_5
                    // adds, so that patch must run first.
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`invoices`
ADD COLUMN `IsTVA` int(11) NOT NULL DEFAULT 1 AFTER `TranxID`,
ADD COLUMN `Vat` double NOT NULL DEFAULT 0 AFTER `Others`,
ADD COLUMN `Vat_ID` int(11) NOT NULL DEFAULT 0 AFTER `Contact_ID`;
                            ";
                }
                if (!TableColumnExists("items", "IsTVA"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`items`
ADD COLUMN `IsTVA` int(11) NOT NULL DEFAULT 1 AFTER `TranxID`,
ADD COLUMN `VatPerc` double NOT NULL DEFAULT 0 AFTER `Total`,
ADD COLUMN `VatAmount` double NOT NULL DEFAULT 0 AFTER `VatPerc`,
ADD COLUMN `NovTotal` double NOT NULL DEFAULT 0 AFTER `VatAmount`;
                            ";
                }
                if (!TableColumnExists("vouchers", "IsTVA"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`vouchers`
ADD COLUMN `IsTVA` int(11) NOT NULL DEFAULT 1 AFTER `TranxID`;
                            ";
                }
                if (!TableColumnExists("type_tranx", "Letter"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`type_tranx`
ADD COLUMN `Letter` varchar(255) NOT NULL AFTER `Comments`,
ADD COLUMN `NextNb` int(11) NOT NULL DEFAULT 1 AFTER `Letter`,
ADD COLUMN `NextNbNoVat` int(11) NOT NULL DEFAULT 1 AFTER `NextNb`;
                            ";
                }
                if (!TableColumnExists("stock", "VatPerc"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`stock`
ADD COLUMN `VatPerc` double NOT NULL DEFAULT 0 AFTER `MinQty`;
                            ";
                }
                // The DEFAULT values fill the existing defaults row when these two columns are
                // added after DeptID.
                if (!TableColumnExists("defaults", "SalesVatID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`defaults`
ADD COLUMN `SalesVatID` int(11) NOT NULL DEFAULT 4426001 AFTER `DeptID`,
ADD COLUMN `PurchaseVatID` int(11) NOT NULL DEFAULT 4427001 AFTER `SalesVatID`;
                            ";
                }
                // VatIncluded follows AccountByCurrency, which Patch4_6_9 adds.
                if (!TableColumnExists("options", "VatIncluded"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`options`
ADD COLUMN `VatIncluded` int(11) NOT NULL DEFAULT 1 AFTER `AccountByCurrency`;
                            ";
                }
                if (!string.IsNullOrEmpty(query)) RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Adds nullable Category_ID and Job_ID to five tables, each guarded by its own Category_ID
        /// check. For accounts it also makes Dept_ID and Contact_ID nullable and restates their
        /// positions after Salary.
        /// </summary>
        private static void Patch4_9_0()
        {
            try
            {
                var query = "";
                if (!TableColumnExists("accounts", "Category_ID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`accounts`
MODIFY COLUMN `Dept_ID` int(11) NULL DEFAULT 0 AFTER `Salary`,
MODIFY COLUMN `Contact_ID` int(11) NULL DEFAULT 0 AFTER `Dept_ID`,
ADD COLUMN `Category_ID` int(11) NULL DEFAULT 0 AFTER `Contact_ID`,
ADD COLUMN `Job_ID` int(11) NULL DEFAULT 0 AFTER `Category_ID`;
                            ";
                }
                if (!TableColumnExists("saccount", "Category_ID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`saccount`
ADD COLUMN `Category_ID` int(11) NULL DEFAULT 0 AFTER `CreditCurrency`,
ADD COLUMN `Job_ID` int(11) NULL DEFAULT 0 AFTER `Category_ID`;
                            ";
                }
                if (!TableColumnExists("vouchers", "Category_ID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`vouchers`
ADD COLUMN `Category_ID` int(11) NULL DEFAULT 0 AFTER `IsBonus`,
ADD COLUMN `Job_ID` int(11) NULL DEFAULT 0 AFTER `Category_ID`;
                            ";
                }
                if (!TableColumnExists("invoices", "Category_ID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`invoices`
ADD COLUMN `Category_ID` int(11) NULL DEFAULT 0 AFTER `Vat_ID`,
ADD COLUMN `Job_ID` int(11) NULL DEFAULT 0 AFTER `Category_ID`;
                            ";
                }
                if (!TableColumnExists("items", "Category_ID"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`items`
ADD COLUMN `Category_ID` int(11) NULL DEFAULT 0 AFTER `Dept_ID`,
ADD COLUMN `Job_ID` int(11) NULL DEFAULT 0 AFTER `Category_ID`;
                            ";
                }
                if (!string.IsNullOrEmpty(query)) RunQuery(query);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// AssetGroupId is nullable, so existing stock rows get NULL, and the new foreign key to
        /// others(ID) does not need a matching row for them.
        /// </summary>
        private static void Patch5_0_2()
        {
            try
            {
                var query = "";
                if (!TableColumnExists("stock", "AssetGroupId"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`stock`
ADD COLUMN `AssetGroupId` int NULL AFTER `IsService`,
ADD FOREIGN KEY (`AssetGroupId`) REFERENCES `" + MyConnection.DbName + @"`.`others` (`ID`);
                            ";
                }
                // Settings
                if (!TableColumnExists("settings", "RegNb"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`settings`
ADD COLUMN `RegNb` varchar(255) NULL AFTER `Website`,
ADD COLUMN `VatNb` varchar(255) NULL AFTER `RegNb`;
                            ";
                }


                if (!string.IsNullOrEmpty(query)) RunQuery(query);

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Adds type_acc.AccountGroupId after GenID and then upserts a fixed set of type_acc rows
        /// in the same batch.
        /// </summary>
        private static void Patch5_0_3()
        {
            try
            {
                var query = "";

                if (!TableColumnExists("type_acc", "AccountGroupId"))
                {
                    // Each INSERT supplies five positional values, so it depends on type_acc
                    // having exactly those five columns in that order once AccountGroupId is
                    // added. When a row's key already exists, ON DUPLICATE KEY UPDATE changes only
                    // its AccountGroupId and keeps its names; an existing row 530, for example,
                    // just gets AccountGroupId 5.
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`type_acc`
ADD COLUMN `AccountGroupId` int NOT NULL DEFAULT 0 AFTER `GenID`;



INSERT INTO `type_acc` VALUES (168, 'Loans And Debts', 'قروض وديون مختلفة', 1680001, 1) ON DUPLICATE KEY UPDATE AccountGroupId = 1;
INSERT INTO `type_acc` VALUES (255, 'Loans To Partners', 'قروض للشركاء', 2550001, 1) ON DUPLICATE KEY UPDATE AccountGroupId = 1;
INSERT INTO `type_acc` VALUES (401, 'Supplier', 'الموردين', 4010001, 4) ON DUPLICATE KEY UPDATE AccountGroupId = 4;
INSERT INTO `type_acc` VALUES (411, 'Customer', 'الزبائن', 4110001, 3) ON DUPLICATE KEY UPDATE AccountGroupId = 3;
INSERT INTO `type_acc` VALUES (428, 'Employee', 'الموظفين', 4280001, 2) ON DUPLICATE KEY UPDATE AccountGroupId = 2;
INSERT INTO `type_acc` VALUES (451, 'Partners Accounts', 'حسابات الشركاء', 4510001, 4) ON DUPLICATE KEY UPDATE AccountGroupId = 4;
INSERT INTO `type_acc` VALUES (512, 'Bank', 'البنك', 5120001, 6) ON DUPLICATE KEY UPDATE AccountGroupId = 6;
INSERT INTO `type_acc` VALUES (530, 'Cash', 'مال نقدي', 5300001, 5) ON DUPLICATE KEY UPDATE AccountGroupId = 5;
INSERT INTO `type_acc` VALUES (601, 'Purchase', 'مشتريات', 6010001, 8) ON DUPLICATE KEY UPDATE AccountGroupId = 8;
INSERT INTO `type_acc` VALUES (605, 'Stock Variation', 'قيمة التغير في المخزون', 6050001, 8) ON DUPLICATE KEY UPDATE AccountGroupId = 8;
INSERT INTO `type_acc` VALUES (626, 'Other Expense', 'مصاريف أخرى', 6260001, 8) ON DUPLICATE KEY UPDATE AccountGroupId = 8;
INSERT INTO `type_acc` VALUES (631, 'Salaries', 'معاشات', 6310001, 8) ON DUPLICATE KEY UPDATE AccountGroupId = 8;
INSERT INTO `type_acc` VALUES (651, 'Depreciation', 'مخصصات الاستهلاك', 6510001, 8) ON DUPLICATE KEY UPDATE AccountGroupId = 8;
INSERT INTO `type_acc` VALUES (675, 'Negative Difference', 'فروقات صرف سلبية', 6750001, 8) ON DUPLICATE KEY UPDATE AccountGroupId = 8;
INSERT INTO `type_acc` VALUES (701, 'Sales', 'مبيعات', 7010001, 7) ON DUPLICATE KEY UPDATE AccountGroupId = 7;
INSERT INTO `type_acc` VALUES (775, 'Positive Difference', 'فروقات صرف ايجابية', 7750001, 7) ON DUPLICATE KEY UPDATE AccountGroupId = 7;
INSERT INTO `type_acc` VALUES (778, 'Other Income', 'مداخيل أخرى', 7780001, 7) ON DUPLICATE KEY UPDATE AccountGroupId = 7;
                            ";
                }
                if (!string.IsNullOrEmpty(query)) RunQuery(query);

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// NoAutoCalculate is a nullable bit with DEFAULT 0, so existing journals rows get 0 and
        /// later rows may hold NULL.
        /// </summary>
        private static void Patch5_0_4()
        {
            try
            {
                var query = "";
                if (!TableColumnExists("journals", "NoAutoCalculate"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`journals`
ADD COLUMN `NoAutoCalculate` bit NULL DEFAULT 0 AFTER `AutoNb`;
                            ";
                }

                if (!string.IsNullOrEmpty(query)) RunQuery(query);

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Sale_Price_Cur2 is placed after Sale_Price3 on stock, and DEFAULT 0 fills existing rows.
        /// </summary>
        private static void Patch5_0_10()
        {
            try
            {
                var query = "";
                if (!TableColumnExists("stock", "Sale_Price_Cur2"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`stock`
ADD COLUMN `Sale_Price_Cur2` double NOT NULL DEFAULT 0 AFTER `Sale_Price3`;
                            ";
                }

                if (!string.IsNullOrEmpty(query)) RunQuery(query);

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Sale_Price2 follows Sale_Price1, which Patch4_5_2 adds to barcodes.
        /// </summary>
        private static void Patch5_0_11()
        {
            try
            {
                var query = "";
                if (!TableColumnExists("barcodes", "Sale_Price2"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`barcodes`
ADD COLUMN `Sale_Price2` double NOT NULL DEFAULT 0 AFTER `Sale_Price1`;
                            ";
                }

                if (!string.IsNullOrEmpty(query)) RunQuery(query);

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// GeneratedBarcode follows AssetGroupId, so this patch must run after Patch5_0_2. The
        /// column is nullable, so existing rows get NULL.
        /// </summary>
        private static void Patch5_0_14()
        {
            try
            {
                var query = "";
                if (!TableColumnExists("stock", "GeneratedBarcode"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`stock`
ADD COLUMN `GeneratedBarcode` varchar(255) NULL AFTER `AssetGroupId`;
                            ";
                }

                if (!string.IsNullOrEmpty(query)) RunQuery(query);

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Details follows GeneratedBarcode from Patch5_0_14. It is a nullable longtext, so
        /// existing rows get NULL.
        /// </summary>
        private static void Patch5_0_16()
        {
            try
            {
                var query = "";
                if (!TableColumnExists("stock", "Details"))
                {
                    query += @"
ALTER TABLE `" + MyConnection.DbName + @"`.`stock`
ADD COLUMN `Details` longtext NULL AFTER `GeneratedBarcode`;
                            ";
                }

                if (!string.IsNullOrEmpty(query)) RunQuery(query);

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
    }
}
