/*
 * Gives the application its MySQL plumbing. It builds connection strings, probes a server and a
 * database, runs SQL text with or without a transaction, reads a table's next auto-increment
 * value, and produces the full script that creates the database. Every member is static, and the
 * only shared state is DbName, which names the schema in connection strings, in the auto-increment
 * lookup and in the generated script. ConString is the base: TryConnect builds on it, and
 * TestConnection calls TryConnect first against the server alone and then against the database.
 * Query joins the database header to the table, view, procedure and trigger sections in that
 * order. ExecuteQuery and RunTransaction accept any connection string and any SQL text, so they
 * can send that script as one command.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Prime.Tools {
	/// <summary>
	/// Holds no instance data. Callers reach every member through the type name, and the static
	/// DbName is the only state the members share.
	/// </summary>
	public class MyConnection {
		/// <summary>
		/// Schema name read at call time by three members. ConString writes it as the Database key
		/// when withDb is true, GetNextAutoNb binds it as the TABLE_SCHEMA filter, and Query writes
		/// it into the CREATE DATABASE and USE statements. Because it is static, assigning it
		/// changes the target of every later call in the process, so set it before connecting or
		/// generating the script.
		/// </summary>
		public static string DbName { get; set; } = "prime";

		/// <summary>
		/// Builds a MySQL connection string with MySqlConnectionStringBuilder. Each argument left
		/// at its default falls back to stored configuration: an empty server uses the saved
		/// server, a port of 0 or less uses the saved port, and a null or empty password uses
		/// MyInformation.DbPassword if that is set. withDb decides whether a Database key is
		/// written, which lets a caller reach a server whose schema does not exist yet. Example:
		/// ConString(false, "", 0, null) gives the saved server and port, user root, charset utf8
		/// and no database.
		/// </summary>
		public static string ConString(bool withDb = true, string server = "", int port = 0, string password = null) {
			// The user is fixed to root. The cast to uint is needed because the builder's Port
			// property is unsigned. PersistSecurityInfo = true keeps the password in a
			// connection's ConnectionString after it opens, so the string read back from an open
			// connection still carries the credentials.
			MySqlConnectionStringBuilder ConString = new MySqlConnectionStringBuilder {
				Server = String.IsNullOrEmpty(server) ? MyInformation.SettingsGeneral.Server : server,
				UserID = "root",
				CharacterSet = "utf8",
				Port = (uint)(port > 0 ? port : MyInformation.SettingsGeneral.DbPort),
				PersistSecurityInfo = true
			};

			// An explicit password argument wins over the stored one. This lets a settings screen
			// test a password before it is saved.
			if (!String.IsNullOrEmpty(password)) { // Use password passed if provided
				// Only a non-empty argument reaches this branch, so passing "" behaves the same as
				// passing null and falls through to the stored password.
				ConString.Password = password;
			} else if (!String.IsNullOrEmpty(MyInformation.DbPassword)) {
				// The stored password is the second choice. When both are empty, the Password key
				// is never set and the connection is attempted without a password.
				ConString.Password = MyInformation.DbPassword;
			}

			// The Database key is written only when withDb is true. Without it the connection
			// opens at server level, and statements must name or USE the schema themselves, as the
			// script from Query does in its header.
			if (withDb) ConString.Database = DbName;
			// Returns the serialized string rather than the builder, so callers pass it straight
			// to a MySqlConnection constructor.
			return ConString.ConnectionString;
		}

		/// <summary>
		/// Returns the AUTO_INCREMENT value MySQL reports for tableName in schema DbName, that is,
		/// the id the next inserted row would receive. 0 stands for every failure: unknown table, a
		/// table without an auto-increment counter, a database error, or the context failing to
		/// open. The value is only read, not reserved, so a row inserted by another connection
		/// before the caller's own insert takes it. Example: with step 1 and rows 1 to 5 already
		/// inserted, the result is 6.
		/// </summary>
		public static int GetNextAutoNb(string tableName) {
			// The whole lookup sits inside the try, including construction of the context, so any
			// exception ends as 0 instead of reaching the caller.
			try {
				// A context is created per call and disposed by the using block, so its connection
				// does not outlive this single query.
				using (var db = new DbContext()) {

					// The CAST to SIGNED makes the column map to a .NET long. AUTO_INCREMENT is
					// NULL for tables that have no auto-increment column. The schema and table
					// names are bound as parameters rather than spliced into the text.
					string str = @"SELECT CAST(AUTO_INCREMENT AS SIGNED) FROM INFORMATION_SCHEMA.TABLES
						WHERE TABLE_SCHEMA = @schemaName AND TABLE_NAME = @tableName";

					// Asking for long? lets a NULL column come back as null instead of failing the
					// mapping. ToList runs the query immediately, while the context is still open
					// inside the using block.
					List<long?> counts = db.Database.SqlQuery<long?>(str,
						new MySqlParameter("@schemaName", DbName),
						new MySqlParameter("@tableName", tableName)).ToList();

					// FirstOrDefault yields null when no row matched, meaning no such table in
					// DbName. The ?? turns that case, or a NULL counter, into 0, and the long is
					// then narrowed to int.
					return (int)(counts.FirstOrDefault() ?? 0);
				}
			} catch {
				// Nothing is shown or logged on this path, so callers only ever see 0 and cannot
				// tell the failure causes apart.
				return 0;
			}
		}

		/// <summary>
		/// Runs the query once on a new connection and returns the affected-row count from
		/// ExecuteNonQuery, or -1 after reporting the error. The text goes as a single command, so
		/// it may hold several statements, such as the script from Query. No transaction is used,
		/// so statements that succeeded before a failing one stay applied.
		/// </summary>
		public static int ExecuteQuery(string connection, string query) {
			// Covers opening the connection, command creation and execution alike, so connection
			// failures are also reported and turned into -1.
			try {
				// The using block closes and disposes the connection whether the command succeeds
				// or throws.
				using (var mycon = new MySqlConnection(connection)) {
				// CommandTimeout is in seconds. A command still running after two minutes is
				// aborted with an exception, which lands in the catch below and gives -1.
				var cmd = new MySqlCommand(query, mycon) { CommandTimeout = 120 };
				// A newly constructed MySqlConnection starts closed, so this check opens it every
				// time here.
				if (mycon.State != ConnectionState.Open) mycon.Open();

				// A result of 0 is a success that changed no rows, as with most DDL statements.
				// Only -1 from the catch signals failure.
				return cmd.ExecuteNonQuery();
				}
			} catch (Exception e) {
				// Reports the exception to the user through the shared message helper, which also
				// writes it to the log.
				MyInformation.Msg.ShowErrorMessageWithLog(e, true);
				// -1 is the failure sentinel. The method does not rethrow, so callers must test
				// for it.
				return -1;
			}
		}

		/// <summary>
		/// Works like ExecuteQuery but wraps the command in an explicit transaction and allows a
		/// longer timeout. On success it commits and returns the affected-row count; on failure it
		/// rolls back, reports an error and returns -1. The connection is opened before the try, so
		/// a failure to connect is thrown to the caller instead of becoming -1. MySQL commits
		/// implicitly around DDL such as CREATE TABLE, so a rollback only undoes data changes made
		/// after the last such statement in the batch.
		/// </summary>
		public static int RunTransaction(string connection, string query) {
			// The connection is not in a using block; the finally clause below closes it however
			// the try ends.
			var mycon = new MySqlConnection(connection);
			// The connection is new and therefore closed, so it is opened here. BeginTransaction
			// below requires an open connection.
			if (mycon.State != ConnectionState.Open) mycon.Open();
			// CreateCommand already binds the command to mycon; the Connection assignment below
			// sets the same value again.
			var cmd = mycon.CreateCommand();
			// The transaction must start after Open and before the command runs. Every statement
			// in query then belongs to it until Commit or Rollback.
			var transaction = mycon.BeginTransaction();
			cmd.Connection = mycon;
			// 480 seconds is eight minutes, four times the ExecuteQuery limit, to leave room for
			// long batches. A timeout throws and is handled by the rollback path.
			cmd.CommandTimeout = 480;
			// Attaches the command to the open transaction so that every statement in the text
			// runs inside it.
			cmd.Transaction = transaction;

			try {
				// The full text is one command, so a multi-statement batch runs in order inside
				// the one transaction.
				cmd.CommandText = query;
				// An exception from any statement in the batch skips the Commit and goes straight
				// to the catch.
				int execute = cmd.ExecuteNonQuery();
				// Commit runs only after ExecuteNonQuery returned. If Commit itself throws,
				// control also goes to the rollback path.
				transaction.Commit();
				// The finally block still closes the connection before this value reaches the
				// caller.
				return execute;
			} catch (Exception ex) {
				// Rollback errors are caught in their own block so they are handled before the
				// original exception is reported.
				try {
					// If the failure left the connection closed, it is reopened so that Rollback
					// has an open connection to run on.
					if (mycon.State != ConnectionState.Open) mycon.Open();
					// Discards the uncommitted work of the failed batch, within the limits MySQL's
					// implicit DDL commits allow.
					transaction.Rollback();
				} catch (MySqlException ex2) {
					// When the transaction still holds a connection, the rollback error is
					// reported and the method returns without showing the original exception ex.
					// When Connection is null, nothing is reported here, and the code falls
					// through to report ex. Exceptions from Rollback that are not MySqlException
					// are not caught and reach the caller after the finally block runs.
					if (transaction.Connection != null) {
						// Reports the rollback failure instead of the original error, and also
						// logs it.
						MyInformation.Msg.ShowErrorMessageWithLog(ex2, true);
						// Returns the same -1 sentinel as every other failure path, so callers
						// cannot tell a failed rollback from a clean one.
						return -1;
					}
				}

				// Reached after a successful rollback, or after a failed one whose transaction has
				// no connection. In both cases the original failure is reported.
				MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
				// -1 signals that nothing from this batch was committed, apart from any implicit
				// DDL commits.
				return -1;
			} finally {
				// Runs on every exit from the try, including the returns inside it. The state
				// check skips Close when the connection is already closed.
				if (mycon.State == ConnectionState.Open) mycon.Close();
			}
		}

		/// <summary>
		/// Returns true when a connection built by ConString from the same arguments opens, and
		/// false when opening throws. The default withDb = false checks only the server and
		/// credentials, so it succeeds even before the DbName schema exists. Nothing is shown to
		/// the user, which leaves wording of messages to callers such as TestConnection.
		/// </summary>
		public static bool TryConnect(bool withDb = false, string server = "", int port = 0, string password = null) {
			// ConString is inside the try too, so a failure while building the string also yields
			// false.
			try {
				// Passes every argument through unchanged, so empty or zero values fall back to
				// the saved settings exactly as in ConString.
				string connection = ConString(withDb, server, port, password);
				// The connection object is created only to test whether it can be opened.
				var mycon = new MySqlConnection(connection);
				// A new connection is closed, so Open runs here. It throws on an unreachable host,
				// wrong credentials or, with withDb, a missing or inaccessible schema.
				if (mycon.State != ConnectionState.Open) mycon.Open();
				// Reaching this line means Open succeeded.
				return true;
			} catch (Exception ex) {
				// The console is the only place the exception goes. The interactive caller adds
				// its own warning text.
				Console.WriteLine(ex);
				// false covers every cause; the console output is the only way to tell them apart.
				return false;
			}
		}

		/// <summary>
		/// Runs a two-stage check with a wait cursor and user-facing warnings. Stage one connects
		/// without a database and, on failure, warns that the MySQL server cannot be reached. With
		/// checkServerNoDb the check stops there and returns true. Otherwise stage two connects
		/// with DbName and, on failure, warns that the database does not exist. Example: for a
		/// reachable server where the schema was never created, the result is false with the
		/// database warning when checkServerNoDb is false, and true when it is true.
		/// </summary>
		public static bool TestConnection(bool checkServerNoDb = false, string server = "", int port = 0, string password = null) {
			// Covers the cursor changes and the message calls. TryConnect already catches its own
			// exceptions, so this try handles failures from those calls.
			try {
				// Cursor.Current changes the WinForms cursor for the current thread while the
				// blocking connection attempts run.
				Cursor.Current = Cursors.WaitCursor;
				// The server-only probe runs first so that an unreachable server and a missing
				// database get different messages.
				if (TryConnect(false, server, port, password)) {
					// A caller that only needs the server, for example before the schema is
					// created, gets true here without the second probe.
					if (checkServerNoDb) return true;
					// The second probe sets Database to DbName. MySQL refuses the connection when
					// that schema does not exist or the user cannot access it, and both cases
					// produce the "does not exist" warning.
					if (TryConnect(true, server, port, password)) return true;
					else MyInformation.Msg.ShowWarningMessage("Cannot connect to database. It does not exists");
				} else {
					// Reached when even the server-level connection failed, whether from host,
					// port or credentials; the database is never tried.
					MyInformation.Msg.ShowWarningMessage("Cannot connect to MySQL server");
				}
				// Both failure branches meet here to reset the cursor before returning false.
				Cursor.Current = Cursors.Default;
				// false is returned only after a warning has been shown to the user.
				return false;
			} catch (Exception ex) {
				// The cursor is restored before the error dialog appears, so the dialog does not
				// show a busy cursor.
				Cursor.Current = Cursors.Default;
				// Reports and logs the exception, using the same error helper as the query
				// methods.
				MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
				// Any exception is treated as a failed test, never rethrown.
				return false;
			}
		}

		/// <summary>
		/// Builds the complete SQL script that creates, or brings up to date, the schema named by
		/// DbName. The database header comes first, then tables with seed rows, views, procedures
		/// and triggers. Each part can be rerun: IF NOT EXISTS for the database and tables, INSERT
		/// IGNORE for most seed rows, and DROP ... IF EXISTS before each view, procedure and
		/// trigger is created again. The text has no DELIMITER lines, so it must be sent as one
		/// batch; splitting it on semicolons would cut the procedure and trigger bodies apart.
		/// </summary>
		public static string Query() {
			// The header creates the database with utf8 and utf8_general_ci only when it is
			// missing. USE then makes every later unqualified name refer to it, so the script can
			// run on a connection made with ConString(false).
			string query = @"
--
-- Database:
--
CREATE DATABASE IF NOT EXISTS `" + DbName + @"` DEFAULT CHARACTER SET utf8 COLLATE utf8_general_ci;
USE `" + DbName + @"`;
";
			// Tables come first because every view and trigger that follows needs its tables to
			// exist at creation time.
			query += Tables();
			// Each view is dropped and recreated, so a changed view definition also reaches
			// databases that already exist.
			query += Views();
			// Procedures are recreated the same way. MySQL does not check the tables a procedure
			// uses until the procedure runs.
			query += FunctionsAndProcedures();
			// Triggers come last because each one is attached to a table that must already exist.
			query += Triggers();
			// The result is plain text; running it is left to the caller, for example through
			// ExecuteQuery or RunTransaction.
			return query;
		}

		/// <summary>
		/// Returns the table section. FOREIGN_KEY_CHECKS is set to 0 at the start and back to 1 at
		/// the end, for the current session only. This lets tables be created in alphabetical order
		/// even when a foreign key points at a table defined later, such as accounts referencing
		/// type_acc and user_login. It also lets seed rows go in before the rows they reference.
		/// Because every table uses CREATE TABLE IF NOT EXISTS, an existing table keeps its old
		/// columns, so adding a column here reaches only new databases.
		/// </summary>
		private static string Tables() {
			// Most seed rows use INSERT IGNORE, so a row whose key already exists is skipped and
			// user edits survive a rerun. Several type_acc rows instead use ON DUPLICATE KEY
			// UPDATE, which also sets AccountGroupId on rows that already exist. Account ids are
			// the type id followed by a four-digit sequence: type 370 gives 3700001, and
			// type_acc.GenID holds that first id for each type. The defaults row points at seeded
			// accounts, for example CashID 5300001. Several lookup tables also get seed rows with
			// negative ids, which stay clear of the positive AUTO_INCREMENT range.
			return @"

SET FOREIGN_KEY_CHECKS=0;

-- ----------------------------
-- Table structure for retail_shop (used to show tables in multiple db instances)
-- ----------------------------
CREATE TABLE IF NOT EXISTS `retail_shop`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for accounts
-- ----------------------------
CREATE TABLE IF NOT EXISTS `accounts`  (
  `AID` int(11) NOT NULL,
  `TID` int(11) NOT NULL,
  `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Phone` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Address` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Email` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Notes` text CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Active` int(11) NOT NULL DEFAULT 1,
  `Debit` double NOT NULL DEFAULT 0,
  `Credit` double NOT NULL DEFAULT 0,
  `Balance` double NOT NULL DEFAULT 0,
  `UID` int(11) NOT NULL DEFAULT 1,
  `PID` int(11) NOT NULL DEFAULT 0,
  `CurId` int(11) NOT NULL DEFAULT 1,
  `Days` int(11) NOT NULL,
  `DiscPerc` double NOT NULL,
  `Salary` double NOT NULL DEFAULT 0,
  `Dept_ID` int(11) NULL DEFAULT 0,
  `Contact_ID` int(11) NULL DEFAULT 0,
  `Category_ID` int(11) NULL DEFAULT NULL,
  `Job_ID` int(11) NULL DEFAULT NULL,
  PRIMARY KEY (`AID`) USING BTREE,
  INDEX `Account_Type`(`TID`) USING BTREE,
  INDEX `UID`(`UID`) USING BTREE,
  CONSTRAINT `accounts_ibfk_1` FOREIGN KEY (`TID`) REFERENCES `type_acc` (`TID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `accounts_ibfk_2` FOREIGN KEY (`UID`) REFERENCES `user_login` (`UID`) ON DELETE RESTRICT ON UPDATE CASCADE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of accounts
-- ----------------------------
INSERT IGNORE INTO `accounts` VALUES (3700001, 370, 'Trading Stock', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (3700002, 370, 'Adjust Out', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (3700003, 370, 'Production', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (4010001, 401, 'Default Supplier', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (4426001, 442, 'Purchase Vat', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (4427001, 442, 'Sales Vat', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (5300001, 530, 'Cash', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (6010001, 601, 'Purchases', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (6050001, 605, 'Stock Variation', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (6050002, 605, 'Adjust In', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (6310001, 631, 'Salaries', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (6260001, 626, 'Other Expenses', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (7010001, 701, 'Sales', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT IGNORE INTO `accounts` VALUES (7780001, 778, 'Other Incomes', '', '', '', '', 1, 0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0);

-- ----------------------------
-- Table structure for balance
-- ----------------------------
CREATE TABLE IF NOT EXISTS `balance`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Date` date NOT NULL,
  `OpenDate` datetime(0) NULL DEFAULT NULL,
  `OpenBalanceLC` double NOT NULL DEFAULT 0,
  `CloseDate` datetime(0) NULL DEFAULT NULL,
  `CloseBalanceLC` double NOT NULL DEFAULT 0,
  `Cashier` int(11) NOT NULL,
  `Closed` int(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`ID`) USING BTREE,
  INDEX `Cashier`(`Cashier`) USING BTREE,
  CONSTRAINT `balance_ibfk_1` FOREIGN KEY (`Cashier`) REFERENCES `user_login` (`UID`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for barcodes
-- ----------------------------
CREATE TABLE IF NOT EXISTS `barcodes`  (
 `Barcode` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Item` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Pack` double NOT NULL DEFAULT 1,
  `Cost_Price` double NOT NULL DEFAULT 0,
  `Sale_Price1` double NOT NULL DEFAULT 0,
  PRIMARY KEY (`Barcode`) USING BTREE,
  INDEX `Item`(`Item`) USING BTREE,
  CONSTRAINT `barcodes_ibfk_1` FOREIGN KEY (`Item`) REFERENCES `stock` (`Item`) ON DELETE RESTRICT ON UPDATE CASCADE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for categories
-- ----------------------------
CREATE TABLE IF NOT EXISTS `categories`  (
  `CatID` int(11) NOT NULL AUTO_INCREMENT,
  `CatName` varchar(50) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `CatDescription` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Printer_Number` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '2',
  `Show_In_Pos` int(11) NOT NULL DEFAULT 1,
  `Show_In_Invoice` int(11) NOT NULL DEFAULT 1,
  `Show_In_Stock` int(11) NOT NULL DEFAULT 1,
  `Type` int(11) NOT NULL DEFAULT 1,
  PRIMARY KEY (`CatID`) USING BTREE,
  INDEX `CatID`(`CatID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of categories
-- ----------------------------
INSERT IGNORE INTO `categories` VALUES (-4, '', '', '2', 1, 1, 1, 1);
INSERT IGNORE INTO `categories` VALUES (-3, 'Unused', '', '2', 0, 0, 0, 1);
INSERT IGNORE INTO `categories` VALUES (-2, '', '', '2', 1, 1, 1, 3);
INSERT IGNORE INTO `categories` VALUES (-1, '', '', '2', 1, 1, 1, 2);

-- ----------------------------
-- Table structure for colors
-- ----------------------------
CREATE TABLE IF NOT EXISTS `colors`  (
  `id` int(11) NOT NULL AUTO_INCREMENT,
  `description` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`id`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of colors
-- ----------------------------
INSERT IGNORE INTO `colors` VALUES (1, ' ');

-- ----------------------------
-- Table structure for contacts
-- ----------------------------
CREATE TABLE IF NOT EXISTS `contacts`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Address` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Notes` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of contacts
-- ----------------------------
INSERT IGNORE INTO `contacts` VALUES (-1, ' ', '', '');

-- ----------------------------
-- Table structure for currencies
-- ----------------------------
CREATE TABLE IF NOT EXISTS `currencies`  (
  `CurID` int(11) NOT NULL AUTO_INCREMENT,
  `CurName` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `CurRate` double NOT NULL DEFAULT 0,
  PRIMARY KEY (`CurID`) USING BTREE,
  INDEX `CurID`(`CurID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 4 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of currencies
-- ----------------------------
INSERT IGNORE INTO `currencies` VALUES (1, 'LBP', 1);
INSERT IGNORE INTO `currencies` VALUES (2, 'USD', 1500);
INSERT IGNORE INTO `currencies` VALUES (3, 'EUR', 1550);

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
  `SalesVatID` int(11) NOT NULL,
  `PurchaseVatID` int(11) NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of defaults
-- ----------------------------
INSERT IGNORE INTO `defaults` VALUES (1, 5300001, 7010001, 6010001, 6260001, 7780001, 3700001, 1, 1, -1, 4427001, 4426001);

-- ----------------------------
-- Table structure for departments
-- ----------------------------
CREATE TABLE IF NOT EXISTS `departments`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of departments
-- ----------------------------
INSERT IGNORE INTO `departments` VALUES (-1, 'Default');

-- ----------------------------
-- Table structure for discounts
-- ----------------------------
CREATE TABLE IF NOT EXISTS `discounts`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Item` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Qty` double NOT NULL,
  `Discount` double NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE,
  INDEX `Item`(`Item`) USING BTREE,
  CONSTRAINT `discounts_ibfk_1` FOREIGN KEY (`Item`) REFERENCES `stock` (`Item`) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;


-- ----------------------------
-- Table structure for fields
-- ----------------------------
CREATE TABLE  IF NOT EXISTS `fields`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Key` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `English` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Other` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  PRIMARY KEY (`ID`) USING BTREE,
  UNIQUE INDEX `Key`(`Key`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 5 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of fields
-- ----------------------------
INSERT IGNORE INTO `fields` VALUES (1, 'department', 'Department', 'القسم');
INSERT IGNORE INTO `fields` VALUES (2, 'contact', 'Contact', 'جهة الإتصال');
INSERT IGNORE INTO `fields` VALUES (3, 'category', 'Category', 'الفئة');
INSERT IGNORE INTO `fields` VALUES (4, 'job', 'Job', 'الوظيفة');


-- ----------------------------
-- Table structure for histories
-- ----------------------------
CREATE TABLE IF NOT EXISTS `histories`  (
  `HID` int(11) NOT NULL AUTO_INCREMENT,
  `TypeId` int(11) NOT NULL,
  `TranxId` int(11) NOT NULL,
  `Date` date NOT NULL,
  `Time` time(0) NOT NULL,
  `Ref` int(11) NOT NULL,
  `FromValue` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `ToValue` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `UID` int(11) NOT NULL,
  `ObjID` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Note` text CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`HID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for invoices
-- ----------------------------
CREATE TABLE IF NOT EXISTS `invoices`  (
  `InvID` int(11) NOT NULL AUTO_INCREMENT,
  `JID` int(11) NOT NULL,
  `Ref` int(11) NOT NULL DEFAULT 0,
  `TranxID` int(11) NOT NULL DEFAULT 0,
  `IsTVA` int(11) NOT NULL DEFAULT 1,
  `Date` date NOT NULL,
  `DueDate` date NOT NULL,
  `Notes` text CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `AID` int(11) NOT NULL DEFAULT 0,
  `AAID` int(11) NOT NULL,
  `CurrID` int(11) NOT NULL DEFAULT 1,
  `CurrRate` double NOT NULL DEFAULT 1,
  `CurrRate2` double NOT NULL,
  `Gross` double NOT NULL DEFAULT 0,
  `Discount` double NOT NULL DEFAULT 0,
  `Others` double NOT NULL DEFAULT 0,
  `Vat` double NOT NULL DEFAULT 0,
  `Total` double NOT NULL DEFAULT 0,
  `Closed` int(11) NOT NULL DEFAULT 0,
  `UID` int(11) NOT NULL,
  `CusPaid` double NOT NULL DEFAULT 0,
  `CusChange` double NOT NULL DEFAULT 0,
  `CloseDay` int(11) NOT NULL,
  `Shift_ID` int(11) NOT NULL DEFAULT 1,
  `Warehouse_ID` int(11) NOT NULL DEFAULT 1,
  `Dept_ID` int(11) NOT NULL DEFAULT 1,
  `Contact_ID` int(11) NOT NULL,
  `Vat_ID` int(11) NOT NULL DEFAULT 0,
  `Category_ID` int(11) NULL DEFAULT 0,
  `Job_ID` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`InvID`) USING BTREE,
  INDEX `JID`(`JID`) USING BTREE,
  INDEX `TranxID`(`TranxID`) USING BTREE,
  INDEX `AID`(`AID`) USING BTREE,
  INDEX `CurrID`(`CurrID`) USING BTREE,
  INDEX `UID`(`UID`) USING BTREE,
  INDEX `AAID`(`AAID`) USING BTREE,
  INDEX `Shift_ID`(`Shift_ID`) USING BTREE,
  INDEX `Warehouse_ID`(`Warehouse_ID`) USING BTREE,
  INDEX `Dept_ID`(`Dept_ID`) USING BTREE,
  CONSTRAINT `invoices_ibfk_1` FOREIGN KEY (`JID`) REFERENCES `journals` (`JID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `invoices_ibfk_2` FOREIGN KEY (`TranxID`) REFERENCES `type_tranx` (`TranxID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `invoices_ibfk_3` FOREIGN KEY (`AID`) REFERENCES `accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `invoices_ibfk_4` FOREIGN KEY (`CurrID`) REFERENCES `currencies` (`CurID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `invoices_ibfk_5` FOREIGN KEY (`UID`) REFERENCES `user_login` (`UID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `invoices_ibfk_6` FOREIGN KEY (`AAID`) REFERENCES `accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `invoices_ibfk_7` FOREIGN KEY (`Shift_ID`) REFERENCES `shifts` (`ID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `invoices_ibfk_8` FOREIGN KEY (`Warehouse_ID`) REFERENCES `warehouses` (`ID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `invoices_ibfk_9` FOREIGN KEY (`Dept_ID`) REFERENCES `departments` (`ID`) ON DELETE RESTRICT ON UPDATE CASCADE
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for items
-- ----------------------------
CREATE TABLE IF NOT EXISTS `items`  (
 `ID` int(11) NOT NULL AUTO_INCREMENT,
  `InvID` int(11) NOT NULL,
  `Ref` int(11) NOT NULL DEFAULT 0,
  `TranxID` int(11) NOT NULL,
  `IsTVA` int(11) NOT NULL DEFAULT 1,
  `Date` date NOT NULL,
  `Item` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '0',
  `Barcode` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `MyQty` double NOT NULL,
  `Pack` double NOT NULL DEFAULT 0,
  `CurrID` int(11) NOT NULL DEFAULT 1,
  `CurrRate` double NOT NULL DEFAULT 1,
  `CurrRate2` double NOT NULL,
  `CostLC` double NOT NULL DEFAULT 0,
  `Cost2` double NOT NULL,
  `UnitPrice` double NOT NULL DEFAULT 0,
  `Qty` double NOT NULL DEFAULT 0,
  `Subtotal` double NOT NULL DEFAULT 0,
  `DiscountPerc` double NOT NULL DEFAULT 0,
  `Total` double NOT NULL DEFAULT 0,
  `VatPerc` double NOT NULL DEFAULT 0,
  `VatAmount` double NOT NULL DEFAULT 0,
  `NovTotal` double NOT NULL DEFAULT 0,
  `DrQty` double NOT NULL,
  `CrQty` double NOT NULL,
  `AID` int(11) NOT NULL DEFAULT 0,
  `UID` int(11) NOT NULL,
  `Notes` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Warehouse_ID` int(11) NOT NULL DEFAULT 1,
  `Dept_ID` int(11) NOT NULL DEFAULT 1,
  `Category_ID` int(11) NULL DEFAULT 0,
  `Job_ID` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`ID`) USING BTREE,
  INDEX `Invoice_ID`(`InvID`) USING BTREE,
  INDEX `TranxID`(`TranxID`) USING BTREE,
  INDEX `Item`(`Item`) USING BTREE,
  INDEX `CurrID`(`CurrID`) USING BTREE,
  INDEX `AID`(`AID`) USING BTREE,
  INDEX `UID`(`UID`) USING BTREE,
  INDEX `Warehouse_ID`(`Warehouse_ID`) USING BTREE,
  INDEX `Dept_ID`(`Dept_ID`) USING BTREE,
  CONSTRAINT `items_ibfk_1` FOREIGN KEY (`InvID`) REFERENCES `invoices` (`InvID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `items_ibfk_2` FOREIGN KEY (`TranxID`) REFERENCES `type_tranx` (`TranxID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `items_ibfk_3` FOREIGN KEY (`Item`) REFERENCES `stock` (`Item`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `items_ibfk_4` FOREIGN KEY (`CurrID`) REFERENCES `currencies` (`CurID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `items_ibfk_5` FOREIGN KEY (`AID`) REFERENCES `accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `items_ibfk_6` FOREIGN KEY (`UID`) REFERENCES `user_login` (`UID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `items_ibfk_7` FOREIGN KEY (`Warehouse_ID`) REFERENCES `warehouses` (`ID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `items_ibfk_8` FOREIGN KEY (`Dept_ID`) REFERENCES `departments` (`ID`) ON DELETE RESTRICT ON UPDATE CASCADE
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for journals
-- ----------------------------
CREATE TABLE IF NOT EXISTS `journals`  (
  `JID` int(11) NOT NULL AUTO_INCREMENT,
  `TranxID` int(11) NOT NULL,
  `Ref` int(11) NOT NULL,
  `AutoRef` int(11) NOT NULL,
  `IsTVA` int(11) NOT NULL DEFAULT 1,
  `Date` date NOT NULL,
  `DueDate` date NOT NULL,
  `Amount` double NOT NULL DEFAULT 0,
  `CurrID` int(11) NOT NULL,
  `CurrRate` double NOT NULL,
  `CurrRate2` double NOT NULL,
  `CurrRate3` double NOT NULL,
  `AID` int(11) NOT NULL,
  `AAID` int(11) NOT NULL,
  `UID` int(11) NOT NULL,
  `AutoNb` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '0',
  PRIMARY KEY (`JID`) USING BTREE,
  INDEX `TranxID`(`TranxID`) USING BTREE,
  INDEX `CurrID`(`CurrID`) USING BTREE,
  INDEX `UID`(`UID`) USING BTREE,
  INDEX `AID`(`AID`) USING BTREE,
  INDEX `AAID`(`AAID`) USING BTREE,
  UNIQUE INDEX `AutoNb`(`AutoNb`) USING BTREE,
  CONSTRAINT `journals_ibfk_1` FOREIGN KEY (`TranxID`) REFERENCES `type_tranx` (`TranxID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `journals_ibfk_2` FOREIGN KEY (`CurrID`) REFERENCES `currencies` (`CurID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `journals_ibfk_3` FOREIGN KEY (`UID`) REFERENCES `user_login` (`UID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `journals_ibfk_4` FOREIGN KEY (`AID`) REFERENCES `accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `journals_ibfk_5` FOREIGN KEY (`AAID`) REFERENCES `accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for next
-- ----------------------------
CREATE TABLE IF NOT EXISTS `next`  (
  `ID` int(11) NOT NULL,
  `NextAutoNb` int(11) NOT NULL DEFAULT 1,
  `NextPosNb` int(11) NOT NULL DEFAULT 1,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of next
-- ----------------------------
INSERT IGNORE INTO `next` VALUES (1, 1000000, 1);

-- ----------------------------
-- Table structure for next_barcode
-- ----------------------------
CREATE TABLE IF NOT EXISTS `next_barcode`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `NextBarcode` int(11) NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of next_barcode
-- ----------------------------
INSERT IGNORE INTO `next_barcode` VALUES (1, 10001);

-- ----------------------------
-- Table structure for options
-- ----------------------------
CREATE TABLE IF NOT EXISTS `options`  (
  `ID` int(11) NOT NULL DEFAULT 1,
  `ShowPosTools` int(11) NOT NULL,
  `AllowMultiPrice` int(11) NOT NULL,
  `UsePriceWithPack` int(11) NOT NULL,
  `UseQtyWithPack` int(11) NOT NULL DEFAULT 0,
  `NumberDecimalDigit` int(11) NOT NULL,
  `CurrencyDecimalDigit` int(11) NOT NULL,
  `AllowFTP` int(11) NOT NULL DEFAULT 1,
  `PIDPos` int(11) NOT NULL DEFAULT 2,
  `AutoClosePos` int(11) NOT NULL DEFAULT 1,
  `AutoNbLetter` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT 'R',
  `BigData` int(11) NOT NULL DEFAULT 0,
  `AccountByCurrency` int(11) NOT NULL DEFAULT 1,
  `VatIncluded` int(11) NOT NULL DEFAULT 1,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of options
-- ----------------------------
INSERT IGNORE INTO `options` VALUES (1, 0, 0, 0, 0, 1, 2, 1, 2, 1, 'R', 0, 1, 1);

-- ----------------------------
-- Table structure for others
-- ----------------------------
CREATE TABLE IF NOT EXISTS `others`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Type` int(11) NOT NULL,
  `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Description` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE,
  INDEX `Type`(`Type`) USING BTREE,
  CONSTRAINT `others_ibfk_1` FOREIGN KEY (`Type`) REFERENCES `type_others` (`ID`) ON DELETE RESTRICT ON UPDATE CASCADE
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of others
-- ----------------------------
INSERT IGNORE INTO `others` VALUES (-1, 1, ' ', '');
INSERT IGNORE INTO `others` VALUES (-2, 2, ' ', '');
INSERT IGNORE INTO `others` VALUES (-3, 3, ' ', '');
INSERT IGNORE INTO `others` VALUES (-4, 4, ' ', '');

-- ----------------------------
-- Table structure for payments
-- ----------------------------
CREATE TABLE IF NOT EXISTS `payments`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Inv_ID` int(11) NOT NULL,
  `VID` int(11) NOT NULL,
  `Ref` int(11) NOT NULL,
  `Date` date NOT NULL,
  `AutoNb` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE,
  INDEX `Inv_ID`(`Inv_ID`) USING BTREE,
  INDEX `VID`(`VID`) USING BTREE,
  CONSTRAINT `payments_ibfk_2` FOREIGN KEY (`VID`) REFERENCES `vouchers` (`VID`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for preferences
-- ----------------------------
CREATE TABLE IF NOT EXISTS  `preferences`  (
  `Id` int(11) NOT NULL,
  `Key` varchar(250) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `Value` varchar(250) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `Type` varchar(250) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `Active` tinyint(1) NOT NULL,
  `Notes` text CHARACTER SET utf8 COLLATE utf8_general_ci NULL,
  `UpdatedAt` datetime NULL DEFAULT NULL,
  `UpdatedBy` varchar(50) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  PRIMARY KEY (`Id`) USING BTREE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Dynamic;

-- ----------------------------
-- Records of preferences
-- ----------------------------
INSERT IGNORE INTO `preferences` VALUES (1, 'Hide Other Currencies', '0', 'Bool', 1, NULL, NULL, NULL);
INSERT IGNORE INTO `preferences` VALUES (2, 'Update Cost On Purchase Edit', '0', 'Bool', 1, NULL, NULL, NULL);

-- ----------------------------
-- Table structure for privileges
-- ----------------------------
CREATE TABLE IF NOT EXISTS `privileges`  (
  `ID` int(11) NOT NULL,
  `Type` int(11) NOT NULL,
  `En` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Other` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE,
  INDEX `ID`(`ID`) USING BTREE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of privileges
-- ----------------------------
INSERT IGNORE INTO `privileges` VALUES (100, 1, 'Add', '');
INSERT IGNORE INTO `privileges` VALUES (101, 1, 'Delete', '');
INSERT IGNORE INTO `privileges` VALUES (102, 1, 'Edit', '');
INSERT IGNORE INTO `privileges` VALUES (103, 1, 'View', '');
INSERT IGNORE INTO `privileges` VALUES (104, 1, 'View Transactions', '');
INSERT IGNORE INTO `privileges` VALUES (105, 1, 'Schedules', '');
INSERT IGNORE INTO `privileges` VALUES (120, 2, 'View', '');
INSERT IGNORE INTO `privileges` VALUES (121, 2, 'Sales', '');
INSERT IGNORE INTO `privileges` VALUES (122, 2, 'Return Sales', '');
INSERT IGNORE INTO `privileges` VALUES (123, 2, 'Purchase', '');
INSERT IGNORE INTO `privileges` VALUES (124, 2, 'Return Purchase', '');
INSERT IGNORE INTO `privileges` VALUES (125, 2, 'Adjust In', '');
INSERT IGNORE INTO `privileges` VALUES (126, 2, 'Adjust Out', '');
INSERT IGNORE INTO `privileges` VALUES (127, 2, 'Opening Qty', '');
INSERT IGNORE INTO `privileges` VALUES (128, 2, 'POS', '');
INSERT IGNORE INTO `privileges` VALUES (129, 2, 'Change POS Price', '');
INSERT IGNORE INTO `privileges` VALUES (130, 3, 'Add Expense', '');
INSERT IGNORE INTO `privileges` VALUES (131, 3, 'Add Income', '');
INSERT IGNORE INTO `privileges` VALUES (132, 3, 'Allow Delete', '');
INSERT IGNORE INTO `privileges` VALUES (133, 3, 'Allow Edit', '');
INSERT IGNORE INTO `privileges` VALUES (134, 3, 'Pay', '');
INSERT IGNORE INTO `privileges` VALUES (135, 3, 'Receipt', '');
INSERT IGNORE INTO `privileges` VALUES (136, 3, 'View', '');
INSERT IGNORE INTO `privileges` VALUES (137, 3, 'Journal Entry', '');
INSERT IGNORE INTO `privileges` VALUES (138, 3, 'Opening Budget', '');
INSERT IGNORE INTO `privileges` VALUES (139, 3, 'Credit', '');
INSERT IGNORE INTO `privileges` VALUES (1310, 3, 'DebitTo', '');
INSERT IGNORE INTO `privileges` VALUES (1311, 3, 'CreditFrom', '');
INSERT IGNORE INTO `privileges` VALUES (140, 4, 'Add', '');
INSERT IGNORE INTO `privileges` VALUES (141, 4, 'Delete', '');
INSERT IGNORE INTO `privileges` VALUES (142, 4, 'Edit', '');
INSERT IGNORE INTO `privileges` VALUES (143, 4, 'View', '');
INSERT IGNORE INTO `privileges` VALUES (144, 4, 'Update Qty', '');
INSERT IGNORE INTO `privileges` VALUES (150, 5, 'Accounts Transactions', '');
INSERT IGNORE INTO `privileges` VALUES (151, 5, 'Stock Prices', '');
INSERT IGNORE INTO `privileges` VALUES (152, 5, 'Items Transactions', '');
INSERT IGNORE INTO `privileges` VALUES (153, 5, 'POS Sales', '');
INSERT IGNORE INTO `privileges` VALUES (154, 5, 'Balances', '');
INSERT IGNORE INTO `privileges` VALUES (155, 5, 'Trial Balance', '');
INSERT IGNORE INTO `privileges` VALUES (156, 5, 'Profit & Loss', '');
INSERT IGNORE INTO `privileges` VALUES (157, 5, 'Salaries', '');
INSERT IGNORE INTO `privileges` VALUES (158, 5, 'Sales Profit', '');
INSERT IGNORE INTO `privileges` VALUES (159, 5, 'Pos Invoices', '');
INSERT IGNORE INTO `privileges` VALUES (160, 6, 'Add', '');
INSERT IGNORE INTO `privileges` VALUES (161, 6, 'Delete', '');
INSERT IGNORE INTO `privileges` VALUES (162, 6, 'Edit', '');
INSERT IGNORE INTO `privileges` VALUES (163, 6, 'View', '');
INSERT IGNORE INTO `privileges` VALUES (170, 7, 'Balance', '');
INSERT IGNORE INTO `privileges` VALUES (171, 7, 'Categories', '');
INSERT IGNORE INTO `privileges` VALUES (172, 7, 'Close Day', '');
INSERT IGNORE INTO `privileges` VALUES (173, 7, 'Configs', '');
INSERT IGNORE INTO `privileges` VALUES (174, 7, 'Currencies', '');
INSERT IGNORE INTO `privileges` VALUES (175, 7, 'Profit', '');
INSERT IGNORE INTO `privileges` VALUES (176, 7, 'Settings', '');
INSERT IGNORE INTO `privileges` VALUES (177, 7, 'View Journals', '');
INSERT IGNORE INTO `privileges` VALUES (178, 7, 'Maintenance', '');
INSERT IGNORE INTO `privileges` VALUES (179, 7, 'ChangeAccount', '');
INSERT IGNORE INTO `privileges` VALUES (1211, 2, 'Allow Edit Opened Invoices', '');
INSERT IGNORE INTO `privileges` VALUES (1212, 2, 'Allow Delete', '');
INSERT IGNORE INTO `privileges` VALUES (1213, 2, 'Allow Edit Closed Invoices', '');
INSERT IGNORE INTO `privileges` VALUES (1214, 2, 'Return POS', '');
INSERT IGNORE INTO `privileges` VALUES (1215, 2, 'Transfer', '');
INSERT IGNORE INTO `privileges` VALUES (1216, 2, 'Production', '');
INSERT IGNORE INTO `privileges` VALUES (1217, 2, 'Sales Order', '');
INSERT IGNORE INTO `privileges` VALUES (1218, 2, 'Purchase Order', '');
INSERT IGNORE INTO `privileges` VALUES (1510, 5, 'Pivot', '');
INSERT IGNORE INTO `privileges` VALUES (1511, 5, 'Income Statement', '');
INSERT IGNORE INTO `privileges` VALUES (1710, 7, 'Other Tables', '');
INSERT IGNORE INTO `privileges` VALUES (1711, 7, 'Allow Admin Access', '');

-- ----------------------------
-- Table structure for profit_loss
-- ----------------------------
CREATE TABLE IF NOT EXISTS `profit_loss`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Ref` int(11) NOT NULL DEFAULT 0,
  `Date` date NOT NULL,
  `Amount` double NOT NULL,
  `CurrID` int(11) NOT NULL DEFAULT 1,
  `CurrRate` double NOT NULL DEFAULT 1,
  `Notes` text CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `UID` int(11) NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE,
  INDEX `CurrID`(`CurrID`) USING BTREE,
  INDEX `UID`(`UID`) USING BTREE,
  CONSTRAINT `profit_loss_ibfk_1` FOREIGN KEY (`CurrID`) REFERENCES `currencies` (`CurID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `profit_loss_ibfk_2` FOREIGN KEY (`UID`) REFERENCES `user_login` (`UID`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for saccount
-- ----------------------------
CREATE TABLE IF NOT EXISTS `saccount`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `JID` int(11) NOT NULL,
  `Ref` int(11) NOT NULL DEFAULT 0,
  `TranxID` int(11) NOT NULL,
  `IsTVA` int(11) NOT NULL DEFAULT 1,
  `AID` int(11) NOT NULL DEFAULT 0,
  `Debit` double NOT NULL,
  `Credit` double NOT NULL,
  `Debit1` double NOT NULL,
  `Credit1` double NOT NULL,
  `Debit2` double NOT NULL,
  `Credit2` double NOT NULL,
  `Notes` varchar(255) CHARACTER SET utf8 COLLATE utf8_bin NOT NULL,
  `Date` date NOT NULL,
  `DueDate` date NOT NULL,
  `CurrID` int(11) NOT NULL,
  `CurrRate` double NOT NULL,
  `CurrRate2` double NOT NULL,
  `CurrRate3` double NOT NULL COMMENT 'The rate of account currency',
  `DeptID` int(11) NOT NULL DEFAULT 1,
  `AutoNb` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Contact_ID` int(11) NOT NULL,
  `DebitCurrency` double NOT NULL DEFAULT 0,
  `CreditCurrency` double NOT NULL DEFAULT 0,
  `Category_ID` int(11) NULL DEFAULT 0,
  `Job_ID` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`ID`) USING BTREE,
  INDEX `saccountfno`(`Ref`) USING BTREE,
  INDEX `TranxID`(`TranxID`) USING BTREE,
  INDEX `AID`(`AID`) USING BTREE,
  INDEX `CurrID`(`CurrID`) USING BTREE,
  INDEX `JID`(`JID`) USING BTREE,
  INDEX `DeptID`(`DeptID`) USING BTREE,
  INDEX `AutoNb`(`AutoNb`) USING BTREE,
  CONSTRAINT `saccount_ibfk_1` FOREIGN KEY (`TranxID`) REFERENCES `type_tranx` (`TranxID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `saccount_ibfk_2` FOREIGN KEY (`AID`) REFERENCES `accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `saccount_ibfk_3` FOREIGN KEY (`CurrID`) REFERENCES `currencies` (`CurID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `saccount_ibfk_4` FOREIGN KEY (`JID`) REFERENCES `journals` (`JID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `saccount_ibfk_5` FOREIGN KEY (`DeptID`) REFERENCES `departments` (`ID`) ON DELETE RESTRICT ON UPDATE CASCADE
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for schedules
-- ----------------------------
CREATE TABLE IF NOT EXISTS `schedules`  (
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

-- ----------------------------
-- Table structure for settings
-- ----------------------------
CREATE TABLE IF NOT EXISTS `settings`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Company` varchar(50) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Address` varchar(50) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Mobile` varchar(100) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Phone` varchar(100) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Email` varchar(50) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Fax` varchar(50) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Website` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `RegNb` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `VatNb` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `Activation_Key` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Activation_Encrypted` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Logo` blob NULL,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of settings
-- ----------------------------
INSERT IGNORE INTO `settings` VALUES (1, 'ElveVo', '', '', '', '', '', '', '', '', '', '', NULL);

-- ----------------------------
-- Table structure for shifts
-- ----------------------------
CREATE TABLE IF NOT EXISTS `shifts`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Note` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `StartTime` time(0) NOT NULL,
  `EndTime` time(0) NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of shifts
-- ----------------------------
INSERT IGNORE INTO `shifts` VALUES (1, ' ', '', '08:00:00', '22:00:00');

-- ----------------------------
-- Table structure for stock
-- ----------------------------
CREATE TABLE IF NOT EXISTS `stock`  (
  `Item` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Code` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' COMMENT 'For mizan',
  `Description` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Description2` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Category_ID` int(11) NOT NULL DEFAULT 0,
  `SubCat1_ID` int(11) NULL DEFAULT NULL,
  `SubCat2_ID` int(11) NULL DEFAULT NULL,
  `Supplier_ID` int(11) NOT NULL DEFAULT 0,
  `Pack` double NOT NULL DEFAULT 1,
  `OpenQty` double NOT NULL DEFAULT 0,
  `Qty` double NOT NULL DEFAULT 0,
  `MinQty` double(11, 0) NOT NULL DEFAULT 0,
  `VatPerc` double NOT NULL DEFAULT 0,
  `Unit` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Weight` double NOT NULL DEFAULT 1,
  `Color` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Length` double NOT NULL,
  `Cost_Price` double NOT NULL DEFAULT 0,
  `Cost2` double NOT NULL,
  `LastCostLC` double NOT NULL,
  `LastCost2` double NOT NULL,
  `Sales_Discount_Perc` double NOT NULL DEFAULT 0,
  `Sale_Price1` double NOT NULL DEFAULT 0,
  `Sale_Price2` double NOT NULL DEFAULT 0,
  `Sale_Price3` double NOT NULL DEFAULT 0,
  `Sale_Price_Cur2` double NOT NULL DEFAULT 0,
  `Image` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `UID` int(11) NULL DEFAULT 1,
  `IsService` int(11) NOT NULL DEFAULT 0,
  `AssetGroupId` int(11) NULL DEFAULT NULL,
  `GeneratedBarcode` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `Details` longtext CHARACTER SET utf8 COLLATE utf8_general_ci NULL,
  PRIMARY KEY (`Item`) USING BTREE,
  INDEX `Item`(`Item`) USING BTREE,
  INDEX `Category_ID`(`Category_ID`) USING BTREE,
  INDEX `Supplier_ID`(`Supplier_ID`) USING BTREE,
  INDEX `UID`(`UID`) USING BTREE,
  CONSTRAINT `stock_ibfk_1` FOREIGN KEY (`Category_ID`) REFERENCES `categories` (`CatID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `stock_ibfk_2` FOREIGN KEY (`Supplier_ID`) REFERENCES `accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `stock_ibfk_3` FOREIGN KEY (`UID`) REFERENCES `user_login` (`UID`) ON DELETE RESTRICT ON UPDATE CASCADE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for transfers
-- ----------------------------
CREATE TABLE IF NOT EXISTS `transfers`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `InvID` int(11) NOT NULL,
  `FromWarehouseID` int(11) NOT NULL,
  `ToWarehouseID` int(11) NOT NULL,
  `Ref` int(11) NOT NULL,
  `Date` date NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE,
  INDEX `InvID`(`InvID`) USING BTREE,
  INDEX `FromWarehouseID`(`FromWarehouseID`) USING BTREE,
  INDEX `ToWarehouseID`(`ToWarehouseID`) USING BTREE,
  CONSTRAINT `transfers_ibfk_1` FOREIGN KEY (`InvID`) REFERENCES `invoices` (`InvID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `transfers_ibfk_2` FOREIGN KEY (`FromWarehouseID`) REFERENCES `warehouses` (`ID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `transfers_ibfk_3` FOREIGN KEY (`ToWarehouseID`) REFERENCES `warehouses` (`ID`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for translations
-- ----------------------------
CREATE TABLE IF NOT EXISTS `translations`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Key` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `English` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Other` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  PRIMARY KEY (`ID`) USING BTREE,
  UNIQUE INDEX `Key`(`Key`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 132 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of translations
-- ----------------------------
INSERT IGNORE INTO `translations` VALUES (1, 'Item', 'Item', 'الصنف');
INSERT IGNORE INTO `translations` VALUES (2, 'Description', 'Description', 'الوصف');
INSERT IGNORE INTO `translations` VALUES (3, 'Description2', 'Description 2', 'الوصف 2');
INSERT IGNORE INTO `translations` VALUES (4, 'Price_1', 'Price 1', 'السعر 1');
INSERT IGNORE INTO `translations` VALUES (5, 'Price_2', 'Price 2', 'السعر 2');
INSERT IGNORE INTO `translations` VALUES (6, 'Price_3', 'Price 3', 'السعر 3');
INSERT IGNORE INTO `translations` VALUES (7, 'Qty', 'Qty', 'الكمية');
INSERT IGNORE INTO `translations` VALUES (8, 'Category', 'Category', 'الفئة');
INSERT IGNORE INTO `translations` VALUES (9, 'Supplier', 'Supplier', 'المورد');
INSERT IGNORE INTO `translations` VALUES (10, 'Sub1', 'Sub1', 'فئة فرعية 1');
INSERT IGNORE INTO `translations` VALUES (11, 'Pack', 'Pack', 'الحزمة');
INSERT IGNORE INTO `translations` VALUES (12, 'MinQty', 'Minimum Qty', 'كمية الحد الأدنى');
INSERT IGNORE INTO `translations` VALUES (13, 'Unit', 'Unit', 'الوحدة');
INSERT IGNORE INTO `translations` VALUES (14, 'Weight', 'Weight', 'الوزن');
INSERT IGNORE INTO `translations` VALUES (15, 'Cost', 'Cost', 'التكلفة');
INSERT IGNORE INTO `translations` VALUES (16, 'Discount', 'Discount', 'الخصم');
INSERT IGNORE INTO `translations` VALUES (17, 'Color', 'Color', 'اللون');
INSERT IGNORE INTO `translations` VALUES (18, 'Length', 'Length', 'الطول');
INSERT IGNORE INTO `translations` VALUES (19, 'Sub2', 'Sub2', 'فئة فرعية 2');
INSERT IGNORE INTO `translations` VALUES (20, 'AID', 'AID', 'AID');
INSERT IGNORE INTO `translations` VALUES (21, 'TID', 'TID', 'TID');
INSERT IGNORE INTO `translations` VALUES (22, 'Name', 'Name', 'الاسم');
INSERT IGNORE INTO `translations` VALUES (23, 'Debit', 'Debit', 'دائن');
INSERT IGNORE INTO `translations` VALUES (24, 'Credit', 'Credit', 'مدين');
INSERT IGNORE INTO `translations` VALUES (25, 'Balance', 'Balance', 'الرصيد');
INSERT IGNORE INTO `translations` VALUES (26, 'Phone', 'Phone', 'الهاتف');
INSERT IGNORE INTO `translations` VALUES (27, 'Address', 'Address', 'العنوان');
INSERT IGNORE INTO `translations` VALUES (28, 'Email', 'Email', 'البريد الإلكتروني');
INSERT IGNORE INTO `translations` VALUES (29, 'Notes', 'Notes', 'الملاحظات');
INSERT IGNORE INTO `translations` VALUES (30, 'Active', 'Active', 'نشط');
INSERT IGNORE INTO `translations` VALUES (31, 'TypeEN', 'TypeEn', 'النوع ع');
INSERT IGNORE INTO `translations` VALUES (32, 'TypeAR', 'TypeAr', 'النوع إ');
INSERT IGNORE INTO `translations` VALUES (33, 'InvID', 'InvID', 'InvID');
INSERT IGNORE INTO `translations` VALUES (34, 'Date', 'Date', 'التاريخ');
INSERT IGNORE INTO `translations` VALUES (35, 'JID', 'JID', 'JID');
INSERT IGNORE INTO `translations` VALUES (36, 'Ref', 'Ref', 'المرجع');
INSERT IGNORE INTO `translations` VALUES (37, 'Account1', 'Account', 'الحساب');
INSERT IGNORE INTO `translations` VALUES (38, 'Gross', 'Gross', 'الإجمالي');
INSERT IGNORE INTO `translations` VALUES (39, 'Others', 'Others', 'مصاريف');
INSERT IGNORE INTO `translations` VALUES (40, 'Total', 'Total', 'المجموع');
INSERT IGNORE INTO `translations` VALUES (41, 'Currency', 'Currency', 'العملة');
INSERT IGNORE INTO `translations` VALUES (42, 'Rate', 'Rate', 'سعر العملة');
INSERT IGNORE INTO `translations` VALUES (43, 'Closed', 'Closed', 'مغلقة');
INSERT IGNORE INTO `translations` VALUES (44, 'AAID', 'AAID', 'AAID');
INSERT IGNORE INTO `translations` VALUES (45, 'Account2', 'Account USD', 'الحساب USD');
INSERT IGNORE INTO `translations` VALUES (46, 'Username', 'Username', 'المستخدم');
INSERT IGNORE INTO `translations` VALUES (47, 'TotalLC', 'Total LBP', 'المجموع LBP');
INSERT IGNORE INTO `translations` VALUES (48, 'VID', 'VID', 'VID');
INSERT IGNORE INTO `translations` VALUES (49, 'Amount', 'Amount', 'المبلغ');
INSERT IGNORE INTO `translations` VALUES (50, 'CheckNum', 'Check #', 'رقم الشيك');
INSERT IGNORE INTO `translations` VALUES (51, 'DueDate', 'Due Date', 'تاريخ الاستحقاق');
INSERT IGNORE INTO `translations` VALUES (52, 'Bank', 'Bank', 'البنك');
INSERT IGNORE INTO `translations` VALUES (53, 'AmountLC', 'Amount LBP', 'المبلغ LBP');
INSERT IGNORE INTO `translations` VALUES (54, 'ID', 'ID', 'ID');
INSERT IGNORE INTO `translations` VALUES (55, 'CostLC', 'Cost LBP', 'الكلفة LBP');
INSERT IGNORE INTO `translations` VALUES (56, 'UnitPrice', 'Unit Price', 'سعر الوحدة');
INSERT IGNORE INTO `translations` VALUES (57, 'Subtotal', 'Subtotal', 'المجموع الفرعي');
INSERT IGNORE INTO `translations` VALUES (58, 'DiscountPerc', 'Discount %', 'الخصم %');
INSERT IGNORE INTO `translations` VALUES (59, 'DrQty', 'DrQty', 'DrQty');
INSERT IGNORE INTO `translations` VALUES (60, 'CrQty', 'CrQty', 'CrQty');
INSERT IGNORE INTO `translations` VALUES (61, 'Extras', 'Extras', 'إضافات');
INSERT IGNORE INTO `translations` VALUES (62, 'TranxID', 'TranxID', 'TranxID');
INSERT IGNORE INTO `translations` VALUES (63, 'MyQty', 'Qty', 'الكمية');
INSERT IGNORE INTO `translations` VALUES (64, 'MyTotal', 'Total', 'المجموع');
INSERT IGNORE INTO `translations` VALUES (65, 'Image', 'Image', 'صورة');
INSERT IGNORE INTO `translations` VALUES (66, 'Category_ID', 'Category_ID', 'Category_ID');
INSERT IGNORE INTO `translations` VALUES (67, 'SubCat1_ID', 'SubCat1_ID', 'SubCat1_ID');
INSERT IGNORE INTO `translations` VALUES (68, 'SubCat2_ID', 'SubCat2_ID', 'SubCat2_ID');
INSERT IGNORE INTO `translations` VALUES (69, 'Supplier_ID', 'Supplier_ID', 'Supplier_ID');
INSERT IGNORE INTO `translations` VALUES (70, 'Code', 'Code', 'الرمز');
INSERT IGNORE INTO `translations` VALUES (71, 'OpenQty', 'Open Qty', 'الكمية الإفتتاحية');
INSERT IGNORE INTO `translations` VALUES (72, 'Show_In_Stock', 'Show In Stock', 'إظهار في البضاعة');
INSERT IGNORE INTO `translations` VALUES (73, 'HID', 'HID', 'HID');
INSERT IGNORE INTO `translations` VALUES (74, 'Type', 'Type', 'النوع');
INSERT IGNORE INTO `translations` VALUES (75, 'Tranx', 'Type', 'النوع');
INSERT IGNORE INTO `translations` VALUES (76, 'Time', 'Time', 'الوقت');
INSERT IGNORE INTO `translations` VALUES (77, 'FromValue', 'From', 'من');
INSERT IGNORE INTO `translations` VALUES (78, 'ToValue', 'To', 'إلى');
INSERT IGNORE INTO `translations` VALUES (79, 'User', 'User', 'المستخدم');
INSERT IGNORE INTO `translations` VALUES (80, 'Table', 'Table', 'الطاولات');
INSERT IGNORE INTO `translations` VALUES (81, 'Department', 'Department', 'القسم');
INSERT IGNORE INTO `translations` VALUES (82, 'QtyP', 'Qty P', 'الكمية بالحزمة');
INSERT IGNORE INTO `translations` VALUES (83, 'QtyF', 'Qty F', 'الكمية بالحبة');
INSERT IGNORE INTO `translations` VALUES (84, 'CurrRate', 'Rate', 'معدل');
INSERT IGNORE INTO `translations` VALUES (85, 'CurrRate2', 'Rate USD', 'سعر USD');
INSERT IGNORE INTO `translations` VALUES (86, 'AutoNb', 'AutoNb', 'AutoNb');
INSERT IGNORE INTO `translations` VALUES (87, 'DebitLC', 'Debit LBP', 'دائن LBP');
INSERT IGNORE INTO `translations` VALUES (88, 'CreditLC', 'Credit LBP', 'مدين LBP');
INSERT IGNORE INTO `translations` VALUES (89, 'Debit2', 'Debit USD', 'دائن USD');
INSERT IGNORE INTO `translations` VALUES (90, 'Credit2', 'Credit USD', 'مدين USD');
INSERT IGNORE INTO `translations` VALUES (91, 'Salary', 'Salary', 'الراتب');
INSERT IGNORE INTO `translations` VALUES (92, 'Balance2', 'Balance USD', 'الحساب USD');
INSERT IGNORE INTO `translations` VALUES (93, 'Cost1', 'Cost LBP', 'التكلفة LBP');
INSERT IGNORE INTO `translations` VALUES (94, 'Cost2', 'Cost USD', 'التكلفة USD');
INSERT IGNORE INTO `translations` VALUES (95, 'Profit', 'Profit', 'الربح');
INSERT IGNORE INTO `translations` VALUES (96, 'GrossProfit', 'Gross Profit', 'الربح الإجمالي');
INSERT IGNORE INTO `translations` VALUES (97, 'Amount2', 'Amount USD', 'المبلغ USD');
INSERT IGNORE INTO `translations` VALUES (98, 'Contact', 'Contact', 'حهة الاتصال');
INSERT IGNORE INTO `translations` VALUES (99, 'Total2', 'Total USD', 'المجموع USD');
INSERT IGNORE INTO `translations` VALUES (100, 'Warehouse', 'Warehouse', 'المستودع');
INSERT IGNORE INTO `translations` VALUES (101, 'Shift', 'Shift', 'الوقت');
INSERT IGNORE INTO `translations` VALUES (110, 'BalanceLC', 'Balance LBP', 'المبلغ LBP');
INSERT IGNORE INTO `translations` VALUES (111, 'Warehouse_ID', 'Warehouse', 'المستودع');
INSERT IGNORE INTO `translations` VALUES (112, 'TypeId', 'TypeId', 'TypeId');
INSERT IGNORE INTO `translations` VALUES (113, 'GroupEN', 'GroupEN', 'ك');
INSERT IGNORE INTO `translations` VALUES (114, 'GroupAR', 'GroupAR', 'ع');
INSERT IGNORE INTO `translations` VALUES (115, 'UID', 'UID', 'UID');
INSERT IGNORE INTO `translations` VALUES (116, 'ObjID', 'ID', 'معرف');
INSERT IGNORE INTO `translations` VALUES (117, 'Note', 'Note', 'ملاحظة');
INSERT IGNORE INTO `translations` VALUES (118, 'myBalance', 'Balance', 'الحساب');
INSERT IGNORE INTO `translations` VALUES (119, 'Paid', 'Paid', 'مدفوع');
INSERT IGNORE INTO `translations` VALUES (120, 'Remain', 'Remain', 'متبقي');
INSERT IGNORE INTO `translations` VALUES (121, 'Bonus', 'Bonus', 'مكافأة');
INSERT IGNORE INTO `translations` VALUES (122, 'Barcode', 'Barcode', 'الباركود');
INSERT IGNORE INTO `translations` VALUES (123, 'Price', 'Price', 'السعر');
INSERT IGNORE INTO `translations` VALUES (124, 'TotalCost', 'Total Cost', 'التكلفة الإجمالية');
INSERT IGNORE INTO `translations` VALUES (125, 'TotalSales', 'Total Sales', 'إجمالي المبيعات');
INSERT IGNORE INTO `translations` VALUES (126, 'ProfitPercentage', 'Profit %', 'الربح %');
INSERT IGNORE INTO `translations` VALUES (127, 'LastCostLC', 'Last Cost LBP', 'آخر تكلفة LBP');
INSERT IGNORE INTO `translations` VALUES (128, 'LastCost2', 'Last Cost USD', 'آخر تكلفة USD');
INSERT IGNORE INTO `translations` VALUES (129, 'IsService', 'Production', 'تصنيع');
INSERT IGNORE INTO `translations` VALUES (130, 'Debit1', 'Debit LBP', 'دائن LBP');
INSERT IGNORE INTO `translations` VALUES (131, 'Credit1', 'Credit LBP', 'مدين LBP');

-- ----------------------------
-- Table structure for type_acc
-- ----------------------------
CREATE TABLE IF NOT EXISTS `type_acc`  (
  `TID` int(11) NOT NULL,
  `Name` varchar(50) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `NameAr` varchar(50) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `GenID` int(11) NOT NULL DEFAULT 0,
  `AccountGroupId` int(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`TID`) USING BTREE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of type_acc
-- ----------------------------
INSERT IGNORE INTO `type_acc` VALUES (101, 'Capital', 'رأس المال', 1010001, 0);
INSERT IGNORE INTO `type_acc` VALUES (121, 'Profit&Loss', 'الربح والخسارة', 1210001, 0);
INSERT        INTO `type_acc` VALUES (168, 'Loans And Debts', 'قروض وديون مختلفة', 1680001, 1) ON DUPLICATE KEY UPDATE AccountGroupId = 1;
INSERT IGNORE INTO `type_acc` VALUES (212, 'Assets', 'اصول', 2120001, 0);
INSERT        INTO `type_acc` VALUES (255, 'Loans To Partners', 'قروض للشركاء', 2550001, 1) ON DUPLICATE KEY UPDATE AccountGroupId = 1;
INSERT IGNORE INTO `type_acc` VALUES (370, 'Stock', 'المخزون', 3700001, 0);
INSERT        INTO `type_acc` VALUES (401, 'Supplier', 'الموردين', 4010001, 4) ON DUPLICATE KEY UPDATE AccountGroupId = 4;
INSERT        INTO `type_acc` VALUES (411, 'Customer', 'الزبائن', 4110001, 3) ON DUPLICATE KEY UPDATE AccountGroupId = 3;
INSERT        INTO `type_acc` VALUES (428, 'Employee', 'الموظفين', 4280001, 2) ON DUPLICATE KEY UPDATE AccountGroupId = 2;
INSERT IGNORE INTO `type_acc` VALUES (442, 'Vat', 'الضريبة', 4420001, 0);
INSERT        INTO `type_acc` VALUES (451, 'Partners Accounts', 'حسابات الشركاء', 4510001, 4) ON DUPLICATE KEY UPDATE AccountGroupId = 4;
INSERT        INTO `type_acc` VALUES (512, 'Bank', 'البنك', 5120001, 6) ON DUPLICATE KEY UPDATE AccountGroupId = 6;
INSERT        INTO `type_acc` VALUES (530, 'Cash', 'مال نقدي', 5300001, 5) ON DUPLICATE KEY UPDATE AccountGroupId = 5;
INSERT        INTO `type_acc` VALUES (601, 'Purchase', 'مشتريات', 6010001, 8) ON DUPLICATE KEY UPDATE AccountGroupId = 8;
INSERT        INTO `type_acc` VALUES (605, 'Stock Variation', 'قيمة التغير في المخزون', 6050001, 8) ON DUPLICATE KEY UPDATE AccountGroupId = 8;
INSERT        INTO `type_acc` VALUES (626, 'Other Expense', 'مصاريف أخرى', 6260001, 8) ON DUPLICATE KEY UPDATE AccountGroupId = 8;
INSERT        INTO `type_acc` VALUES (631, 'Salaries', 'معاشات', 6310001, 8) ON DUPLICATE KEY UPDATE AccountGroupId = 8;
INSERT        INTO `type_acc` VALUES (651, 'Depreciation', 'مخصصات الاستهلاك', 6510001, 8) ON DUPLICATE KEY UPDATE AccountGroupId = 8;
INSERT        INTO `type_acc` VALUES (675, 'Negative Difference', 'فروقات صرف سلبية', 6750001, 8) ON DUPLICATE KEY UPDATE AccountGroupId = 8;
INSERT        INTO `type_acc` VALUES (701, 'Sales', 'مبيعات', 7010001, 7) ON DUPLICATE KEY UPDATE AccountGroupId = 7;
INSERT        INTO `type_acc` VALUES (775, 'Positive Difference', 'فروقات صرف ايجابية', 7750001, 7) ON DUPLICATE KEY UPDATE AccountGroupId = 7;
INSERT        INTO `type_acc` VALUES (778, 'Other Income', 'مداخيل أخرى', 7780001, 7) ON DUPLICATE KEY UPDATE AccountGroupId = 7;

-- ----------------------------
-- Table structure for type_history
-- ----------------------------
CREATE TABLE IF NOT EXISTS `type_history`  (
  `ID` int(11) NOT NULL,
  `English` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Other` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of type_history
-- ----------------------------
INSERT IGNORE INTO `type_history` VALUES (1, 'Delete Account', 'حذف الحساب');
INSERT IGNORE INTO `type_history` VALUES (2, 'Delete Stock', 'حذف العنصر');
INSERT IGNORE INTO `type_history` VALUES (3, 'Delete Transaction', 'حذف العملية');
INSERT IGNORE INTO `type_history` VALUES (4, 'Delete Item', 'حذف العنصر');
INSERT IGNORE INTO `type_history` VALUES (5, 'Edit Account', 'تحرير الحساب');
INSERT IGNORE INTO `type_history` VALUES (6, 'Edit Stock', 'تحرير العنصر');
INSERT IGNORE INTO `type_history` VALUES (7, 'Edit Transaction', 'تحرير العملية');
INSERT IGNORE INTO `type_history` VALUES (8, 'Edit Item', 'تحرير العنصر');
INSERT IGNORE INTO `type_history` VALUES (9, 'Edit Value', 'تحرير القيمة');
INSERT IGNORE INTO `type_history` VALUES (10, 'Edit Cost', 'تحرير التكلفة');
INSERT IGNORE INTO `type_history` VALUES (11, 'Edit Price', 'تحرير السعر');
INSERT IGNORE INTO `type_history` VALUES (12, 'Edit Qty', 'تحرير الكمية');
INSERT IGNORE INTO `type_history` VALUES (13, 'Edit Pack', 'تحرير الحزمة');

-- ----------------------------
-- Table structure for type_others
-- ----------------------------
CREATE TABLE IF NOT EXISTS `type_others`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Other` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Notes` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 6 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of type_others
-- ----------------------------
INSERT IGNORE INTO `type_others` VALUES (1, 'Units', 'الوحدات', '');
INSERT IGNORE INTO `type_others` VALUES (2, 'Colors', 'الالوان', '');
INSERT IGNORE INTO `type_others` VALUES (3, 'Categories', 'الفئات', '');
INSERT IGNORE INTO `type_others` VALUES (4, 'Jobs', 'المناصب', '');
INSERT IGNORE INTO `type_others` VALUES (5, 'Assets Category', 'فئات الأصول', '');

-- ----------------------------
-- Table structure for type_price
-- ----------------------------
CREATE TABLE IF NOT EXISTS `type_price`  (
  `PID` int(11) NOT NULL,
  `en` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `ar` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  PRIMARY KEY (`PID`) USING BTREE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of type_price
-- ----------------------------
INSERT IGNORE INTO `type_price` VALUES (1, 'Cost Price', 'سعر الكلفة');
INSERT IGNORE INTO `type_price` VALUES (2, 'Sale Price 1', 'السعر  البيع 1');
INSERT IGNORE INTO `type_price` VALUES (3, 'Sale Price 2', 'السعر  البيع 2');
INSERT IGNORE INTO `type_price` VALUES (4, 'Sale Price 3', 'السعر  البيع 3');

-- ----------------------------
-- Table structure for type_tranx
-- ----------------------------
CREATE TABLE IF NOT EXISTS `type_tranx`  (
  `TranxID` int(11) NOT NULL,
  `TranxCat` int(11) NOT NULL,
  `ar` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `en` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Comments` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Letter` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `NextNb` int(11) NOT NULL DEFAULT 1,
  `NextNbNoVat` int(11) NOT NULL DEFAULT 1,
  PRIMARY KEY (`TranxID`) USING BTREE,
  INDEX `Tranx_ID`(`TranxID`) USING BTREE
) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of type_tranx
-- ----------------------------
INSERT IGNORE INTO `type_tranx` VALUES (1, 1, 'مبيع', 'Sales', '', 'SA', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (2, 1, 'مرتجع مبيع', 'Return Sales', '', 'RS', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (3, 1, 'شراء', 'Purchase', '', 'PR', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (4, 1, 'مرتجع شراء', 'Return Purchase', '', 'RP', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (5, 1, 'هدر', 'Adjust Out', '', 'AO', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (6, 1, 'ضبط', 'Adjust In', '', 'AI', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (7, 1, 'افتتاحية المخزون', 'Opening Stock', '', 'OS', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (8, 1, 'نقطة البيع', 'POS', '', 'PS', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (11, 1, 'نقل', 'Transfer', '', 'TR', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (12, 1, 'طلبية مبيع', 'Sales Order', '', 'SO', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (13, 1, 'طلبية شراء', 'Purchase Order', '', 'PO', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (14, 1, 'انتاج', 'Production In', '', 'PI', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (15, 1, 'الانتاج بها', 'Production Out', '', 'PT', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (16, 1, 'مخزون', 'Stock', '', 'ST', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (17, 1, 'حساب', 'Account', '', 'AT', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (20, 2, 'دفع', 'Pay', '', 'PA', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (21, 2, 'قيد الى', 'Debit To', '', 'DT', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (22, 2, 'قبض', 'Receipt', '', 'RT', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (23, 2, 'قيض من', 'Credit From', '', 'CR', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (24, 2, 'مصاريف', 'Expense', '', 'EX', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (25, 2, 'مداخيل', 'Income', '', 'IN', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (26, 2, 'قيد حر', 'Journal Entry', '', 'JE', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (27, 2, 'ميزانية افتتاحية', 'Opening Budget', '', 'OB', 1, 1);
INSERT IGNORE INTO `type_tranx` VALUES (28, 2, 'دين', 'Credit', '', 'CT', 1, 1);

-- ----------------------------
-- Table structure for user_login
-- ----------------------------
CREATE TABLE IF NOT EXISTS `user_login`  (
  `UID` int(11) NOT NULL AUTO_INCREMENT,
  `Username` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Password` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Active` int(11) NOT NULL COMMENT 'Active or not',
  `Privilege` longtext CHARACTER SET utf8 COLLATE utf8_general_ci NULL,
  `DateCreated` date NULL DEFAULT NULL,
  PRIMARY KEY (`UID`) USING BTREE,
  UNIQUE INDEX `Username`(`Username`) USING BTREE,
  UNIQUE INDEX `Password`(`Password`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of user_login
-- ----------------------------
INSERT IGNORE INTO `user_login` VALUES (1, 'admin', '12345', 1, '100,101,102', NULL);

-- ----------------------------
-- Table structure for vouchers
-- ----------------------------
CREATE TABLE IF NOT EXISTS `vouchers`  (
  `VID` int(11) NOT NULL AUTO_INCREMENT,
  `JID` int(11) NOT NULL,
  `Ref` int(11) NOT NULL DEFAULT 0,
  `TranxID` int(11) NOT NULL,
  `IsTVA` int(11) NOT NULL DEFAULT 1,
  `Date` date NOT NULL,
  `Amount` double NOT NULL,
  `AID` int(11) NOT NULL,
  `AAID` int(11) NOT NULL,
  `CurrID` int(11) NOT NULL DEFAULT 1,
  `CurrRate` double NOT NULL DEFAULT 1,
  `CurrRate2` double NOT NULL,
  `CheckNum` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `DueDate` date NOT NULL,
  `Bank` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `Notes` text CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `UID` int(255) NOT NULL,
  `Dept_ID` int(11) NOT NULL DEFAULT 1,
  `Contact_ID` int(11) NOT NULL,
  `Salary` double NOT NULL DEFAULT 0,
  `IsBonus` int(11) NOT NULL DEFAULT 0,
  `Category_ID` int(11) NULL DEFAULT 0,
  `Job_ID` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`VID`) USING BTREE,
  INDEX `JID`(`JID`) USING BTREE,
  INDEX `TranxID`(`TranxID`) USING BTREE,
  INDEX `AID`(`AID`) USING BTREE,
  INDEX `AAID`(`AAID`) USING BTREE,
  INDEX `CurrID`(`CurrID`) USING BTREE,
  INDEX `UID`(`UID`) USING BTREE,
  INDEX `Dept_ID`(`Dept_ID`) USING BTREE,
  CONSTRAINT `vouchers_ibfk_1` FOREIGN KEY (`JID`) REFERENCES `journals` (`JID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vouchers_ibfk_2` FOREIGN KEY (`TranxID`) REFERENCES `type_tranx` (`TranxID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vouchers_ibfk_3` FOREIGN KEY (`AID`) REFERENCES `accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `vouchers_ibfk_4` FOREIGN KEY (`AAID`) REFERENCES `accounts` (`AID`) ON DELETE RESTRICT ON UPDATE CASCADE,
  CONSTRAINT `vouchers_ibfk_5` FOREIGN KEY (`CurrID`) REFERENCES `currencies` (`CurID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vouchers_ibfk_6` FOREIGN KEY (`UID`) REFERENCES `user_login` (`UID`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vouchers_ibfk_7` FOREIGN KEY (`Dept_ID`) REFERENCES `departments` (`ID`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for warehouses
-- ----------------------------
CREATE TABLE IF NOT EXISTS `warehouses`  (
  `ID` int(11) NOT NULL AUTO_INCREMENT,
  `Name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Address` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Notes` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `Active` int(11) NOT NULL DEFAULT 1,
  PRIMARY KEY (`ID`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of warehouses
-- ----------------------------
INSERT IGNORE INTO `warehouses` VALUES (1, ' ', '', '', 1);

SET FOREIGN_KEY_CHECKS=1;
";
		}

		/// <summary>
		/// Returns the view section. Lookups a row must have are inner joins. For example, an
		/// invoice whose AID, AAID, CurrID, TranxID or UID has no match is missing from
		/// view_invoices. Its department, warehouse, shift, contact, category and job lookups are
		/// left joins and show NULL when absent. view_schedules left-joins every lookup. The others
		/// table is joined twice, under the aliases category and job, and view_stock joins
		/// categories twice more as sub1 and sub2.
		/// </summary>
		private static string Views() {
			// In the derived money columns, the LC columns multiply the amount by CurrRate, and
			// the second-currency columns divide that result by CurrRate2. Example in
			// view_invoices: Total 20 with CurrRate 1500 and CurrRate2 1500 gives TotalLC 30000
			// and Total2 20. view_stock computes GrossProfit as (Sale_Price1 minus Cost_Price)
			// divided by Sale_Price1 times 100, and Profit as Sale_Price1 divided by Cost_Price
			// times 100. Price 10 and cost 8 give 20 and 125. A zero divisor makes MySQL return
			// NULL for that row.
			return @"

-- ----------------------------
-- View structure for view_accounts
-- ----------------------------
DROP VIEW IF EXISTS `view_accounts`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_accounts` AS select `accounts`.`AID` AS `AID`,`accounts`.`TID` AS `TID`,`accounts`.`Name` AS `Name`,`currencies`.`CurName` AS `Currency`,`accounts`.`Debit` AS `Debit`,`accounts`.`Credit` AS `Credit`,`accounts`.`Balance` AS `Balance`,`accounts`.`Phone` AS `Phone`,`accounts`.`Address` AS `Address`,`accounts`.`Email` AS `Email`,`accounts`.`Notes` AS `Notes`,`accounts`.`Active` AS `Active`,`type_acc`.`Name` AS `TypeEN`,`type_acc`.`NameAr` AS `TypeAR`,`accounts`.`Salary` AS `Salary`,`contacts`.`Name` AS `Contact`,`departments`.`Name` AS `Department`,`accounts`.`Dept_ID` AS `Dept_ID`,`accounts`.`Contact_ID` AS `Contact_ID`,`accounts`.`CurId` AS `CurId`,`accounts`.`Days` AS `Days`,`accounts`.`DiscPerc` AS `DiscPerc`,`accounts`.`Category_ID` AS `Category_ID`,`accounts`.`Job_ID` AS `Job_ID`,`category`.`Name` AS `Category`,`job`.`Name` AS `Job`,`type_acc`.`AccountGroupId` AS `AccountGroupId` from ((((((`accounts` join `type_acc` on((`accounts`.`TID` = `type_acc`.`TID`))) join `currencies` on((`accounts`.`CurId` = `currencies`.`CurID`))) left join `contacts` on((`accounts`.`Contact_ID` = `contacts`.`ID`))) left join `departments` on((`accounts`.`Dept_ID` = `departments`.`ID`))) left join `others` `category` on((`accounts`.`Category_ID` = `category`.`ID`))) left join `others` `job` on((`accounts`.`Job_ID` = `job`.`ID`)));

-- ----------------------------
-- View structure for view_histories
-- ----------------------------
DROP VIEW IF EXISTS `view_histories`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_histories` AS select `histories`.`HID` AS `HID`,`histories`.`TypeId` AS `TypeId`,`type_history`.`English` AS `GroupEN`,`type_history`.`Other` AS `GroupAR`,`histories`.`TranxId` AS `TranxId`,`type_tranx`.`ar` AS `TypeAR`,`type_tranx`.`en` AS `TypeEN`,`histories`.`Date` AS `Date`,`histories`.`Time` AS `Time`,`histories`.`Ref` AS `Ref`,`histories`.`FromValue` AS `FromValue`,`histories`.`ToValue` AS `ToValue`,`histories`.`UID` AS `UID`,`user_login`.`Username` AS `Username`,`histories`.`ObjID` AS `ObjID`,`histories`.`Name` AS `Name`,`histories`.`Note` AS `Note` from (((`histories` join `type_history` on((`histories`.`TypeId` = `type_history`.`ID`))) join `type_tranx` on((`histories`.`TranxId` = `type_tranx`.`TranxID`))) join `user_login` on((`histories`.`UID` = `user_login`.`UID`)));

-- ----------------------------
-- View structure for view_invoices
-- ----------------------------
DROP VIEW IF EXISTS `view_invoices`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_invoices` AS select `invoices`.`InvID` AS `InvID`,`invoices`.`Date` AS `Date`,`invoices`.`JID` AS `JID`,`invoices`.`Ref` AS `Ref`,`type_tranx`.`ar` AS `TypeAR`,`type_tranx`.`en` AS `TypeEN`,`invoices`.`AID` AS `AID`,`acc1`.`Name` AS `Account1`,`invoices`.`Gross` AS `Gross`,`invoices`.`Discount` AS `Discount`,`invoices`.`Others` AS `Others`,`invoices`.`Total` AS `Total`,`currencies`.`CurName` AS `Currency`,`invoices`.`CurrRate` AS `Rate`,`invoices`.`Closed` AS `Closed`,`invoices`.`Notes` AS `Notes`,`invoices`.`AAID` AS `AAID`,`acc2`.`Name` AS `Account2`,`user_login`.`Username` AS `Username`,(`invoices`.`Total` * `invoices`.`CurrRate`) AS `TotalLC`,((`invoices`.`Total` * `invoices`.`CurrRate`) / `invoices`.`CurrRate2`) AS `Total2`,`invoices`.`TranxID` AS `TranxID`,`invoices`.`Shift_ID` AS `Shift_ID`,`invoices`.`Warehouse_ID` AS `Warehouse_ID`,`invoices`.`Dept_ID` AS `Dept_ID`,`departments`.`Name` AS `Department`,`warehouses`.`Name` AS `Warehouse`,`shifts`.`Name` AS `Shift`,`invoices`.`DueDate` AS `DueDate`,`invoices`.`Contact_ID` AS `Contact_ID`,`contacts`.`Name` AS `Contact`,`invoices`.`CurrRate2` AS `CurrRate2`,`invoices`.`IsTVA` AS `IsTVA`,`invoices`.`CurrID` AS `CurrID`,`invoices`.`Vat` AS `Vat`,`invoices`.`CusPaid` AS `CusPaid`,`invoices`.`CusChange` AS `CusChange`,`invoices`.`CloseDay` AS `CloseDay`,`invoices`.`Vat_ID` AS `VatId`,`invoices`.`UID` AS `UID`,`accounts`.`Name` AS `VatAccount`,`invoices`.`Category_ID` AS `Category_ID`,`invoices`.`Job_ID` AS `Job_ID`,`category`.`Name` AS `Category`,`job`.`Name` AS `Job`,`type_acc`.`AccountGroupId` AS `AccountGroupId` from (((((((((((((`invoices` join `accounts` `acc1` on((`invoices`.`AID` = `acc1`.`AID`))) join `currencies` on((`invoices`.`CurrID` = `currencies`.`CurID`))) join `type_tranx` on((`invoices`.`TranxID` = `type_tranx`.`TranxID`))) join `user_login` on((`invoices`.`UID` = `user_login`.`UID`))) join `accounts` `acc2` on((`invoices`.`AAID` = `acc2`.`AID`))) left join `departments` on((`invoices`.`Dept_ID` = `departments`.`ID`))) left join `warehouses` on((`invoices`.`Warehouse_ID` = `warehouses`.`ID`))) left join `shifts` on((`invoices`.`Shift_ID` = `shifts`.`ID`))) left join `contacts` on((`invoices`.`Contact_ID` = `contacts`.`ID`))) left join `accounts` on((`invoices`.`Vat_ID` = `accounts`.`AID`))) left join `others` `category` on((`invoices`.`Category_ID` = `category`.`ID`))) left join `others` `job` on((`invoices`.`Job_ID` = `job`.`ID`))) join `type_acc` on((`acc1`.`TID` = `type_acc`.`TID`)));

-- ----------------------------
-- View structure for view_items
-- ----------------------------
DROP VIEW IF EXISTS `view_items`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_items` AS select `items`.`ID` AS `ID`,`items`.`InvID` AS `InvID`,`items`.`Ref` AS `Ref`,`type_tranx`.`ar` AS `TypeAR`,`type_tranx`.`en` AS `TypeEN`,`items`.`Date` AS `Date`,`items`.`Item` AS `Item`,`stock`.`Description` AS `Description`,`stock`.`Description2` AS `Description2`,`items`.`Pack` AS `Pack`,`stock`.`Unit` AS `Unit`,`currencies`.`CurName` AS `Currency`,`items`.`CurrRate` AS `Rate`,`items`.`CostLC` AS `CostLC`,`items`.`UnitPrice` AS `UnitPrice`,`items`.`Qty` AS `Qty`,`items`.`Subtotal` AS `Subtotal`,`items`.`DiscountPerc` AS `DiscountPerc`,`items`.`Total` AS `Total`,`items`.`DrQty` AS `DrQty`,`items`.`CrQty` AS `CrQty`,`items`.`AID` AS `AID`,`acc`.`Name` AS `Name`,`user_login`.`Username` AS `Username`,`items`.`Notes` AS `Notes`,`items`.`TranxID` AS `TranxID`,`items`.`Warehouse_ID` AS `Warehouse_ID`,`warehouses`.`Name` AS `Warehouse`,`items`.`Dept_ID` AS `Dept_ID`,`departments`.`Name` AS `Department`,`items`.`Barcode` AS `Barcode`,`items`.`MyQty` AS `MyQty`,`items`.`CurrRate2` AS `CurrRate2`,`items`.`Cost2` AS `Cost2`,`invoices`.`Shift_ID` AS `Shift_ID`,`shifts`.`Name` AS `Shift`,`items`.`IsTVA` AS `IsTVA`,`items`.`CurrID` AS `CurrID`,`items`.`VatPerc` AS `VatPerc`,`items`.`VatAmount` AS `VatAmount`,`items`.`NovTotal` AS `NovTotal`,`items`.`UID` AS `UID`,`journals`.`JID` AS `JID`,`items`.`Category_ID` AS `Category_ID`,`items`.`Job_ID` AS `Job_ID`,`category`.`Name` AS `Category`,`job`.`Name` AS `Job` from ((((((((((((`items` join `type_tranx` on((`items`.`TranxID` = `type_tranx`.`TranxID`))) join `stock` on((`items`.`Item` = `stock`.`Item`))) join `currencies` on((`items`.`CurrID` = `currencies`.`CurID`))) join `accounts` `acc` on((`items`.`AID` = `acc`.`AID`))) join `user_login` on((`items`.`UID` = `user_login`.`UID`))) left join `warehouses` on((`items`.`Warehouse_ID` = `warehouses`.`ID`))) left join `departments` on((`items`.`Dept_ID` = `departments`.`ID`))) left join `invoices` on((`invoices`.`InvID` = `items`.`InvID`))) left join `shifts` on((`invoices`.`Shift_ID` = `shifts`.`ID`))) left join `journals` on((`invoices`.`JID` = `journals`.`JID`))) left join `others` `category` on((`items`.`Category_ID` = `category`.`ID`))) left join `others` `job` on((`items`.`Job_ID` = `job`.`ID`)));

-- ----------------------------
-- View structure for view_journals
-- ----------------------------
DROP VIEW IF EXISTS `view_journals`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_journals` AS select `journals`.`JID` AS `JID`,`journals`.`Date` AS `Date`,`journals`.`DueDate` AS `DueDate`,`type_tranx`.`ar` AS `TypeAR`,`type_tranx`.`en` AS `TypeEN`,`journals`.`Amount` AS `Amount`,`currencies`.`CurName` AS `Currency`,`journals`.`CurrRate` AS `Rate`,`journals`.`AID` AS `AID`,`acc1`.`Name` AS `Account1`,`journals`.`AAID` AS `AAID`,`acc2`.`Name` AS `Account2`,`user_login`.`Username` AS `Username`,(`journals`.`Amount` * `journals`.`CurrRate`) AS `AmountLC`,((`journals`.`Amount` * `journals`.`CurrRate`) / `journals`.`CurrRate2`) AS `Amount2`,`journals`.`TranxID` AS `TranxID`,`journals`.`Ref` AS `Ref`,`journals`.`AutoNb` AS `AutoNb`,`journals`.`CurrRate2` AS `CurrRate2`,`journals`.`AutoRef` AS `AutoRef`,`journals`.`IsTVA` AS `IsTVA`,`journals`.`CurrID` AS `CurrID`,`journals`.`CurrRate3` AS `CurrRate3`,`journals`.`UID` AS `UID` from (((((`journals` join `accounts` `acc1` on((`journals`.`AID` = `acc1`.`AID`))) join `type_tranx` on((`journals`.`TranxID` = `type_tranx`.`TranxID`))) join `currencies` on((`journals`.`CurrID` = `currencies`.`CurID`))) join `user_login` on((`journals`.`UID` = `user_login`.`UID`))) join `accounts` `acc2` on((`journals`.`AAID` = `acc2`.`AID`)));

-- ----------------------------
-- View structure for view_payments
-- ----------------------------
DROP VIEW IF EXISTS `view_payments`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_payments` AS select `payments`.`ID` AS `ID`,`payments`.`Inv_ID` AS `Inv_ID`,`payments`.`VID` AS `VID`,`vouchers`.`JID` AS `JID`,`vouchers`.`Ref` AS `Ref`,`vouchers`.`TranxID` AS `TranxID`,`type_tranx`.`ar` AS `TypeAr`,`type_tranx`.`en` AS `TypeEn`,`vouchers`.`Date` AS `Date`,`vouchers`.`Amount` AS `Amount`,(`vouchers`.`Amount` * `vouchers`.`CurrRate`) AS `AmountLC`,((`vouchers`.`Amount` * `vouchers`.`CurrRate`) / `vouchers`.`CurrRate2`) AS `Amount2`,`vouchers`.`AID` AS `AID`,`accounts`.`Name` AS `Account`,`vouchers`.`CurrID` AS `CurrID`,`currencies`.`CurName` AS `Currency`,`vouchers`.`CurrRate` AS `Rate`,`vouchers`.`CheckNum` AS `CheckNum`,`vouchers`.`DueDate` AS `DueDate`,`vouchers`.`Bank` AS `Bank`,`vouchers`.`Notes` AS `Notes`,`vouchers`.`UID` AS `UID`,`user_login`.`Username` AS `User`,`vouchers`.`AAID` AS `AAID`,`vouchers`.`CurrRate2` AS `CurrRate2` from (((((`payments` join `vouchers` on((`payments`.`VID` = `vouchers`.`VID`))) join `type_tranx` on((`vouchers`.`TranxID` = `type_tranx`.`TranxID`))) join `accounts` on((`vouchers`.`AID` = `accounts`.`AID`))) join `currencies` on((`vouchers`.`CurrID` = `currencies`.`CurID`))) join `user_login` on((`vouchers`.`UID` = `user_login`.`UID`)));

-- ----------------------------
-- View structure for view_saccounts
-- ----------------------------
DROP VIEW IF EXISTS `view_saccounts`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_saccounts` AS select `saccount`.`ID` AS `ID`,`saccount`.`JID` AS `JID`,`saccount`.`Ref` AS `Ref`,`saccount`.`TranxID` AS `TranxID`,`type_tranx`.`ar` AS `TypeAR`,`type_tranx`.`en` AS `TypeEN`,`saccount`.`AID` AS `AID`,`accounts`.`Name` AS `Name`,`saccount`.`Debit` AS `Debit`,`saccount`.`Credit` AS `Credit`,`saccount`.`Debit1` AS `Debit1`,`saccount`.`Credit1` AS `Credit1`,`saccount`.`Debit2` AS `Debit2`,`saccount`.`Credit2` AS `Credit2`,`saccount`.`Date` AS `Date`,`saccount`.`DueDate` AS `DueDate`,`currencies`.`CurName` AS `Currency`,`saccount`.`CurrRate` AS `Rate`,`saccount`.`Notes` AS `Notes`,`saccount`.`AutoNb` AS `AutoNb`,`saccount`.`DeptID` AS `DeptID`,`departments`.`Name` AS `Department`,`saccount`.`CurrID` AS `CurrID`,`saccount`.`CurrRate2` AS `CurrRate2`,`saccount`.`CurrRate3` AS `CurrRate3`,`accounts`.`TID` AS `TID`,`saccount`.`Contact_ID` AS `Contact_ID`,`contacts`.`Name` AS `Contact`,`saccount`.`DebitCurrency` AS `DebitCurrency`,`saccount`.`CreditCurrency` AS `CreditCurrency`,`accounts`.`CurId` AS `AccountCurId`,`saccount`.`IsTVA` AS `IsTVA`,`saccount`.`Category_ID` AS `Category_ID`,`saccount`.`Job_ID` AS `Job_ID`,`category`.`Name` AS `Category`,`job`.`Name` AS `Job`,`type_acc`.`AccountGroupId` AS `AccountGroupId` from ((((((((`saccount` join `accounts` on((`saccount`.`AID` = `accounts`.`AID`))) join `currencies` on((`saccount`.`CurrID` = `currencies`.`CurID`))) join `type_tranx` on((`saccount`.`TranxID` = `type_tranx`.`TranxID`))) join `departments` on((`saccount`.`DeptID` = `departments`.`ID`))) left join `contacts` on((`saccount`.`Contact_ID` = `contacts`.`ID`))) left join `others` `category` on((`saccount`.`Category_ID` = `category`.`ID`))) left join `others` `job` on((`saccount`.`Job_ID` = `job`.`ID`))) join `type_acc` on((`accounts`.`TID` = `type_acc`.`TID`)));

-- ----------------------------
-- View structure for view_schedules
-- ----------------------------
DROP VIEW IF EXISTS `view_schedules`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_schedules` AS select `schedules`.`ID` AS `ID`,`schedules`.`InvID` AS `InvID`,`schedules`.`Ref` AS `Ref`,`schedules`.`AID` AS `AID`,`accounts`.`Name` AS `Account1`,`schedules`.`TranxId` AS `TranxId`,`type_tranx`.`ar` AS `TypeAR`,`type_tranx`.`en` AS `TypeEN`,`schedules`.`Date` AS `Date`,`schedules`.`DueDate` AS `DueDate`,`schedules`.`Amount` AS `Amount`,(`schedules`.`Amount` * `schedules`.`Rate`) AS `AmountLC`,((`schedules`.`Amount` * `schedules`.`Rate`) / `schedules`.`Rate2`) AS `Amount2`,`schedules`.`CurrId` AS `CurrId`,`currencies`.`CurName` AS `Currency`,`schedules`.`Rate` AS `Rate`,`schedules`.`Closed` AS `Closed`,`schedules`.`Notes` AS `Notes`,`schedules`.`UID` AS `UID`,`user_login`.`Username` AS `Username`,`schedules`.`Rate2` AS `Rate2` from ((((`schedules` left join `accounts` on((`schedules`.`AID` = `accounts`.`AID`))) left join `type_tranx` on((`schedules`.`TranxId` = `type_tranx`.`TranxID`))) left join `currencies` on((`schedules`.`CurrId` = `currencies`.`CurID`))) left join `user_login` on((`schedules`.`UID` = `user_login`.`UID`)));

-- ----------------------------
-- View structure for view_settings
-- ----------------------------
DROP VIEW IF EXISTS `view_settings`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_settings` AS select `settings`.`Company` AS `Company`,`settings`.`Address` AS `Address`,`settings`.`Mobile` AS `Mobile`,`settings`.`Phone` AS `Phone`,`settings`.`Email` AS `Email`,`settings`.`Fax` AS `Fax`,`settings`.`Logo` AS `Logo`,`settings`.`Website` AS `Website`,`settings`.`RegNb` AS `RegNb`,`settings`.`VatNb` AS `VatNb` from `settings`;

-- ----------------------------
-- View structure for view_stock
-- ----------------------------
DROP VIEW IF EXISTS `view_stock`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_stock` AS select `stock`.`Item` AS `Item`,`stock`.`Description` AS `Description`,`stock`.`Description2` AS `Description2`,`stock`.`Sale_Price1` AS `Price 1`,`stock`.`Sale_Price2` AS `Price 2`,`stock`.`Sale_Price3` AS `Price 3`,`stock`.`Sale_Price_Cur2` AS `Price Cur 2`,`stock`.`Qty` AS `Qty`,`categories`.`CatName` AS `Category`,`accounts`.`Name` AS `Supplier`,`stock`.`Pack` AS `Pack`,`stock`.`MinQty` AS `MinQty`,`stock`.`Unit` AS `Unit`,`stock`.`Weight` AS `Weight`,`stock`.`Cost_Price` AS `Cost1`,`stock`.`Sales_Discount_Perc` AS `Discount`,`stock`.`Color` AS `Color`,`stock`.`Length` AS `Length`,`stock`.`Image` AS `Image`,`sub1`.`CatName` AS `Sub1`,`sub2`.`CatName` AS `Sub2`,`stock`.`Category_ID` AS `Category_ID`,`stock`.`SubCat1_ID` AS `SubCat1_ID`,`stock`.`SubCat2_ID` AS `SubCat2_ID`,`stock`.`Supplier_ID` AS `Supplier_ID`,`stock`.`Code` AS `Code`,`stock`.`OpenQty` AS `OpenQty`,`categories`.`Show_In_Stock` AS `Show_In_Stock`,`stock`.`Cost2` AS `Cost2`,`stock`.`LastCostLC` AS `LastCostLC`,`stock`.`LastCost2` AS `LastCost2`,(((`stock`.`Sale_Price1` - `stock`.`Cost_Price`) / `stock`.`Sale_Price1`) * 100) AS `GrossProfit`,((`stock`.`Sale_Price1` / `stock`.`Cost_Price`) * 100) AS `Profit`,`stock`.`IsService` AS `IsService`,`stock`.`VatPerc` AS `VatPerc`,`stock`.`UID` AS `UID`,`stock`.`AssetGroupId` AS `AssetGroupId`,`asset_group`.`Name` AS `AssetGroupName`,`asset_group`.`Description` AS `AssetGroupDescription`,`stock`.`GeneratedBarcode` AS `GeneratedBarcode`,`stock`.`Details` AS `Details` from (((((`stock` join `categories` on((`stock`.`Category_ID` = `categories`.`CatID`))) join `accounts` on((`stock`.`Supplier_ID` = `accounts`.`AID`))) left join `categories` `sub1` on((`stock`.`SubCat1_ID` = `sub1`.`CatID`))) left join `categories` `sub2` on((`stock`.`SubCat2_ID` = `sub2`.`CatID`))) left join `others` `asset_group` on((`stock`.`AssetGroupId` = `asset_group`.`ID`)));

-- ----------------------------
-- View structure for view_vouchers
-- ----------------------------
DROP VIEW IF EXISTS `view_vouchers`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_vouchers` AS select `vouchers`.`VID` AS `VID`,`vouchers`.`Date` AS `Date`,`vouchers`.`JID` AS `JID`,`vouchers`.`Ref` AS `Ref`,`type_tranx`.`ar` AS `TypeAR`,`type_tranx`.`en` AS `TypeEN`,`vouchers`.`AID` AS `AID`,`acc1`.`Name` AS `Account1`,`vouchers`.`Amount` AS `Amount`,`currencies`.`CurName` AS `Currency`,`vouchers`.`CurrRate` AS `Rate`,`vouchers`.`CheckNum` AS `CheckNum`,`vouchers`.`DueDate` AS `DueDate`,`vouchers`.`Bank` AS `Bank`,`vouchers`.`Notes` AS `Notes`,`vouchers`.`AAID` AS `AAID`,`acc2`.`Name` AS `Account2`,`user_login`.`Username` AS `Username`,(`vouchers`.`Amount` * `vouchers`.`CurrRate`) AS `AmountLC`,((`vouchers`.`Amount` * `vouchers`.`CurrRate`) / `vouchers`.`CurrRate2`) AS `Amount2`,`vouchers`.`TranxID` AS `TranxID`,`vouchers`.`Dept_ID` AS `Dept_ID`,`departments`.`Name` AS `Department`,`vouchers`.`UID` AS `UID`,`vouchers`.`CurrID` AS `CurrID`,`vouchers`.`Contact_ID` AS `Contact_ID`,`contacts`.`Name` AS `Contact`,`vouchers`.`CurrRate2` AS `CurrRate2`,`vouchers`.`Salary` AS `Salary`,`vouchers`.`IsBonus` AS `IsBonus`,`acc1`.`TID` AS `TID`,`vouchers`.`IsTVA` AS `IsTVA`,`vouchers`.`Category_ID` AS `Category_ID`,`vouchers`.`Job_ID` AS `Job_ID`,`category`.`Name` AS `Category`,`job`.`Name` AS `Job`,`type_acc`.`AccountGroupId` AS `AccountGroupId` from ((((((((((`vouchers` join `accounts` `acc1` on((`vouchers`.`AID` = `acc1`.`AID`))) join `currencies` on((`vouchers`.`CurrID` = `currencies`.`CurID`))) join `type_tranx` on((`vouchers`.`TranxID` = `type_tranx`.`TranxID`))) join `user_login` on((`vouchers`.`UID` = `user_login`.`UID`))) join `accounts` `acc2` on((`vouchers`.`AAID` = `acc2`.`AID`))) left join `departments` on((`vouchers`.`Dept_ID` = `departments`.`ID`))) left join `contacts` on((`vouchers`.`Contact_ID` = `contacts`.`ID`))) left join `others` `category` on((`vouchers`.`Category_ID` = `category`.`ID`))) left join `others` `job` on((`vouchers`.`Job_ID` = `job`.`ID`))) join `type_acc` on((`acc1`.`TID` = `type_acc`.`TID`)));

";
		}

		/// <summary>
		/// Returns three procedures, each renaming a key value. UpdateAid changes an account's AID
		/// and TID in one statement. The ON UPDATE CASCADE keys in invoices, items, journals,
		/// saccount, schedules, stock and vouchers carry the new AID into referencing rows, and
		/// NewType must exist in type_acc. UpdateBarcode renames the barcodes key, then updates
		/// items.Barcode separately because that column has no foreign key. UpdateItem renames
		/// stock.Item, which cascades to barcodes, discounts and items, and also rewrites any
		/// items.Barcode value equal to the old item code.
		/// </summary>
		private static string FunctionsAndProcedures() {
			// The item and barcode parameters are declared VARCHAR(200), while the columns allow
			// 255 characters, so a longer code cannot pass through these procedures intact.
			return @"
-- ----------------------------
-- Procedure structure for UpdateAid
-- ----------------------------
DROP PROCEDURE IF EXISTS `UpdateAid`;
CREATE PROCEDURE `UpdateAid`(IN `OldAid` int,IN `NewAid` int,IN `NewType` int)
BEGIN
	UPDATE accounts SET AID = NewAid, TID = NewType WHERE AID = OldAid;
END;

-- ----------------------------
-- Procedure structure for UpdateBarcode
-- ----------------------------
DROP PROCEDURE IF EXISTS `UpdateBarcode`;
CREATE PROCEDURE `UpdateBarcode`(IN `OldCode` VARCHAR(200),IN `NewCode` VARCHAR(200))
BEGIN
	UPDATE barcodes SET Barcode = NewCode WHERE Barcode = OldCode;
	UPDATE items SET Barcode = NewCode WHERE Barcode = OldCode;
END;

-- ----------------------------
-- Procedure structure for UpdateItem
-- ----------------------------
DROP PROCEDURE IF EXISTS `UpdateItem`;
CREATE PROCEDURE `UpdateItem`(IN `OldItem` VARCHAR(200),IN `NewItem` VARCHAR(200))
BEGIN
	UPDATE stock SET Item = NewItem WHERE Item = OldItem;
	UPDATE items SET Barcode = NewItem WHERE Barcode = OldItem;
END;
";
		}

		/// <summary>
		/// Returns two AFTER UPDATE triggers that write audit rows into histories. StockChanges
		/// compares OLD and NEW for description, opening quantity, cost, the three sale prices and
		/// pack, and adds one row per changed column, so an update that changes price 1 and pack
		/// adds two rows. Its TypeId values point at type_history: 6 Edit Stock, 12 Edit Qty, 10
		/// Edit Cost, 11 Edit Price and 13 Edit Pack. TranxId 16 is the Stock row of type_tranx.
		/// AccountsChanges records name changes with TypeId 5 and TranxId 17.
		/// </summary>
		private static string Triggers() {
			// The user recorded is NEW.UID, the value on the row after the update, so the updating
			// statement should set UID for the entry to name the acting user. view_histories
			// inner-joins type_history, type_tranx and user_login, so an entry appears there only
			// when all three ids exist. Numeric old and new values are stored as text in the
			// varchar FromValue and ToValue columns, and Note labels which price or quantity
			// changed. Every compared column is NOT NULL, so the != tests always have values to
			// compare.
			return @"

-- ----------------------------
-- Trigger structure for StockChanges
-- ----------------------------
DROP TRIGGER IF EXISTS `StockChanges`;
CREATE TRIGGER `StockChanges` AFTER UPDATE ON `stock` FOR EACH ROW BEGIN

	IF NEW.Description != OLD.Description THEN
		INSERT INTO histories (TypeId, TranxId, Date, Time, Ref, FromValue, ToValue, UID, ObjID, Name, NOTE)
		VALUES (6, 16, CURDATE(), CURRENT_TIMESTAMP, 0, OLD.Description, NEW.Description, NEW.UID, NEW.Item, NEW.Description, '');
	END IF;

	IF NEW.OpenQty != OLD.OpenQty THEN
		INSERT INTO histories (TypeId, TranxId, Date, Time, Ref, FromValue, ToValue, UID, ObjID, Name, NOTE)
		VALUES (12, 16, CURDATE(), CURRENT_TIMESTAMP, 0, OLD.OpenQty, NEW.OpenQty, NEW.UID, NEW.Item, NEW.Description, 'Open Qty');
	END IF;

	IF NEW.Cost_Price != OLD.Cost_Price THEN
		INSERT INTO histories (TypeId, TranxId, Date, Time, Ref, FromValue, ToValue, UID, ObjID, Name, NOTE)
		VALUES (10, 16, CURDATE(), CURRENT_TIMESTAMP, 0, OLD.Cost_Price, NEW.Cost_Price, NEW.UID, NEW.Item, NEW.Description, '');
	END IF;

	IF NEW.Sale_Price1 != OLD.Sale_Price1 THEN
		INSERT INTO histories (TypeId, TranxId, Date, Time, Ref, FromValue, ToValue, UID, ObjID, Name, NOTE)
		VALUES (11, 16, CURDATE(), CURRENT_TIMESTAMP, 0, OLD.Sale_Price1, NEW.Sale_Price1, NEW.UID, NEW.Item, NEW.Description, 'Price 1');
	END IF;

	IF NEW.Sale_Price2 != OLD.Sale_Price2 THEN
		INSERT INTO histories (TypeId, TranxId, Date, Time, Ref, FromValue, ToValue, UID, ObjID, Name, NOTE)
		VALUES (11, 16, CURDATE(), CURRENT_TIMESTAMP, 0, OLD.Sale_Price2, NEW.Sale_Price2, NEW.UID, NEW.Item, NEW.Description, 'Price 2');
	END IF;

	IF NEW.Sale_Price3 != OLD.Sale_Price3 THEN
		INSERT INTO histories (TypeId, TranxId, Date, Time, Ref, FromValue, ToValue, UID, ObjID, Name, NOTE)
		VALUES (11, 16, CURDATE(), CURRENT_TIMESTAMP, 0, OLD.Sale_Price3, NEW.Sale_Price3, NEW.UID, NEW.Item, NEW.Description, 'Price 3');
	END IF;

	IF NEW.Pack != OLD.Pack THEN
		INSERT INTO histories (TypeId, TranxId, Date, Time, Ref, FromValue, ToValue, UID, ObjID, Name, NOTE)
		VALUES (13, 16, CURDATE(), CURRENT_TIMESTAMP, 0, OLD.Pack, NEW.Pack, NEW.UID, NEW.Item, NEW.Description, 'Pack');
	END IF;

END;

-- ----------------------------
-- Trigger structure for AccountsChanges
-- ----------------------------
DROP TRIGGER IF EXISTS `AccountsChanges`;
CREATE TRIGGER `AccountsChanges` AFTER UPDATE ON `accounts` FOR EACH ROW BEGIN

	IF NEW.Name != OLD.Name THEN
		INSERT INTO histories (TypeId, TranxId, Date, Time, Ref, FromValue, ToValue, UID, ObjID, Name, NOTE)
		VALUES (5, 17, CURDATE(), CURRENT_TIMESTAMP, 0, OLD.Name, NEW.Name, NEW.UID, NEW.AID, NEW.Name, '');
	END IF;

END;

";
		}
	}
}
