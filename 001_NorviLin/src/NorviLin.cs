/*
 * Sends plain-text mail with an optional zipped log folder attached, turns numeric strings into
 * English words, shows a progress window on its own thread, builds and checks registration keys
 * tied to this machine's board and processor IDs, and declares the few Excel COM interfaces the
 * program calls. SendErrorLogsByEmail zips C:/logs and passes the archive to SendEmail, which
 * checks connectivity and address format before handing the message to MailKit. ChangeToWords
 * splits a number at the decimal separator and calls TranslateWholeNumber, which recurses group by
 * group. StartProgress and StopProgress share static thread and form fields, so they must be
 * called as a pair in that order. CheckRegistration rebuilds the expected key with
 * GetEncryptedSerialNumber and compares it with both stored forms of the key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using System.Net.Mail;
using System.Data.Odbc;
using Microsoft.Office.Interop.Excel;
using System.Net;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;
using System.Management;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

// ############# Elvevo General Functions #######################
namespace NorviLin
{
    /// <summary>
    /// Holds one fixed sender account and port; every send first checks connectivity and the
    /// addresses, then connects with STARTTLS through MailKit.
    /// </summary>
    public class ElveVoMail
    {
        /// <summary>
        /// Only the two pre-send checks come back as values; any failure after them reaches the
        /// caller as a wrapped exception.
        /// </summary>
        public enum Response
        {
            Success = 1,
            CheckConnection = 2,
            CheckEmail = 3
        }

		/// <summary>
		/// Public so it can be set after the parameterless constructors; SendEmail uses it only
		/// when the SmtpHost app setting is absent.
		/// </summary>
		public string EmailHost;
        private readonly string _emailPassword;
		private readonly int _emailPort;
		private readonly string _emailUsername;
		private readonly int _timeout;

		/// <summary>
		/// new ElveVoMail() binds here rather than to the optional-parameter overload below,
		/// because C# prefers the candidate that needs no default arguments.
		/// </summary>
		public ElveVoMail()
        {
            EmailHost = "";
            _emailPassword = "YOUR_EMAIL_PASSWORD";
            _emailUsername = "info@mailer.example";
            _emailPort = 587;
            _timeout = 20000;
        }

        /// <summary>
        /// This overload and the constructor above leave EmailHost empty, so it must be set before
        /// sending, unless the program's SmtpHost setting names the host.
        /// </summary>
        public ElveVoMail(int timeout = 20000)
        {
            EmailHost = "";
            _emailPassword = "YOUR_EMAIL_PASSWORD";
            _emailUsername = "info@mailer.example";
            _emailPort = 587;
            _timeout = timeout;
        }

        /// <summary>
        /// Timeout is in milliseconds and goes to MailKit's Timeout; the default port 587 suits the
        /// STARTTLS connection SendEmail opens.
        /// </summary>
        public ElveVoMail(string emailHost, string emailUsername, string emailPassword, int emailPort = 587,
            int timeout = 20000)
        {
            EmailHost = emailHost;
            _emailPassword = emailPassword;
            _emailUsername = emailUsername;
            _emailPort = emailPort;
            _timeout = timeout;
        }

        /// <summary>
        /// The System.Net.Mail objects only gather host, port, timeout, credentials and content;
        /// the send itself happens through MailKit after the message is converted to a MimeMessage.
        /// </summary>
        public Response SendEmail(string fromEmail, string toEmail, string subject, string body,
            string attachmentPath = "")
        {
            try
            {
                if (!ElveVoFunctions.CheckForInternetConnection())
                {
                    return Response.CheckConnection;
                }

                // Check email validity
                if (!ElveVoFunctions.IsValidEmail(fromEmail) || !ElveVoFunctions.IsValidEmail(toEmail))
                {
                    return Response.CheckEmail;
                }

                // This client never sends; only its Host, Port and Timeout are read back when
                // MailKit connects.
                var smtpClient = new SmtpClient();
                var basicCredential = new NetworkCredential(_emailUsername, _emailPassword);
                var message = new MailMessage();

                // An empty path means no attachment; a path that cannot be opened throws here and
                // reaches the caller wrapped at the catch below.
                if (attachmentPath != "")
                {
                    message.Attachments.Add(new Attachment(attachmentPath));
                }

                var fromAddress = new MailAddress(fromEmail);
                var toAddress = new MailAddress(toEmail);

                // The ?? falls back only when the key is missing, so an app setting present with
                // an empty value still overrides EmailHost.
                smtpClient.Host = System.Configuration.ConfigurationManager.AppSettings["SmtpHost"] ?? EmailHost;
                smtpClient.Port = _emailPort;
                smtpClient.EnableSsl = true;
                smtpClient.UseDefaultCredentials = false;
                smtpClient.Credentials = basicCredential;
                smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtpClient.Timeout = _timeout;
                message.From = fromAddress;
                message.To.Add(toAddress);
                message.IsBodyHtml = false;
                message.Subject = subject;
                message.Body = body;
                // Sent through MailKit, which offers TLS 1.2 over STARTTLS (Mono's SmtpClient offers only TLS 1.0).
                using (var client = new MailKit.Net.Smtp.SmtpClient { Timeout = smtpClient.Timeout })
                {
                    // StartTls connects in plain text and then upgrades, so the connection fails
                    // if the server does not offer STARTTLS.
                    client.Connect(smtpClient.Host, smtpClient.Port, MailKit.Security.SecureSocketOptions.StartTls);
                    // Logs in only when the server advertises AUTH; otherwise the message is sent
                    // without credentials.
                    if (client.Capabilities.HasFlag(MailKit.Net.Smtp.SmtpCapabilities.Authentication)) client.Authenticate(basicCredential);
                    // The conversion carries over From, To, Subject, the plain-text body and any
                    // attachment.
                    client.Send(MimeKit.MimeMessage.CreateFromMailMessage(message));
                    // Passing true sends QUIT before closing the socket.
                    client.Disconnect(true);
                }
                return Response.Success;
            }
            catch (Exception ex)
            {
                // Anything thrown after the checks, including a failed connect or login, is
                // rethrown with the original kept as InnerException.
                throw new Exception("Error Sending ...", ex);
            }
        }

        /// <summary>
        /// Sends from the account used to log in, so From always equals the configured username;
        /// companyName "" gives the body "Errors logs files for ".
        /// </summary>
        public Response SendErrorLogsByEmail(string toEmail, string applicationName, string companyName = "")
        {
            try
            {
                if (!ElveVoFunctions.CheckForInternetConnection())
                {
                    return Response.CheckConnection;
                }

                // Check email validity
                if (!ElveVoFunctions.IsValidEmail(toEmail))
                {
                    return Response.CheckEmail;
                }
                    // The old archive is removed before C:/logs is compressed, because the archive
                    // itself lives inside that folder.
                    if (File.Exists("C:/logs/logs.zip"))
                    {
                        File.Delete("C:/logs/logs.zip");
                    }
                // The archive path is fixed, so SendEmail below always attaches C:/logs/logs.zip.
                ElveVoFunctions.CompressDirectory("C:/logs", "C:/logs/logs.zip");
                var subject = "Errors for " + applicationName;
                var message = $"Errors logs files for {companyName}";
               // SendEmail repeats both checks; a failure there comes back as its Response or
               // exception.
               return SendEmail(_emailUsername, toEmail, subject, message, "C:/logs/logs.zip");
            }
            catch (Exception ex)
            {
                throw new Exception("Error Sending ...", ex);
            }
        }
    }

    /// <summary>
    /// Converts digit strings of up to twelve whole digits into English words, either as a plain
    /// number or as currency with cents.
    /// </summary>
    public class ElveVoNumberToWord
    {
        /// <summary>
        /// With currency "Dollars", "12.50" yields "Twelve Dollars and Fifty" then "Cents Only",
        /// with the inner call's trailing spaces left in; "12" yields "Twelve Dollars  Only".
        /// </summary>
        public static string ChangeCurrencyToWords(string number, string currency, string and = "and", string cents = "Cents", string only = "Only")
        {
            return ChangeToWords(number, true, "point", currency, and, cents, only
               );
        }

        /// <summary>
        /// "3.05" gives points "05", which ToInt32 reads as 5, so the result reads "Three point
        /// Five".
        /// </summary>
        public static string ChangeNumericToWords(string number, string point = "point")
        {
            return ChangeToWords(number, false, point);
        }

        /// <summary>
        /// Any parse failure is swallowed and the whole result is "", so "1.5a" gives an empty
        /// string rather than partial words.
        /// </summary>
        private static string ChangeToWords(string numb, bool isCurrency, string point = "point", string currency = "", string and = "and", string cents = "Cents", string only = "Only")
        {
            var val = "";
            var wholeNo = numb;
            var andStr = isCurrency ? currency + " " : "";
            var endStr = "";
            var pointStr = isCurrency ? only : "";
            try
            {
                // A separator at index 0, as in ".5", is not split and the whole string goes to
                // TranslateWholeNumber.
                var decimalPlace = numb.IndexOf(ElveVoNumbers.GetDecimalSeparator(), StringComparison.Ordinal);
                if (decimalPlace > 0)
                {
                    wholeNo = numb.Substring(0, decimalPlace);
                    string points = numb.Substring(decimalPlace + 1);
                    // A zero fraction such as ".00" is dropped, leaving just the whole-number
                    // words and, for currency, "Only".
                    if (Convert.ToInt32(points) > 0)
                    {
                        andStr = isCurrency ? currency + " " + and : point; // just to separate whole numbers from points/cents
                        pointStr = isCurrency ? cents + " " + pointStr : "";
                        // The fraction is read as a whole number, not digit by digit: ".25"
                        // becomes "Twenty Five".
                        endStr = ChangeToWords(points, false);     // Recursion here
                    }
                }
                val = String.Format("{0} {1} {2}{3}", TranslateWholeNumber(wholeNo).Trim(), andStr, endStr, pointStr);
            }
            catch { }
            return val;
        }
        /// <summary>
        /// Handles 1 to 9; zero or anything else gives "", so zero digits add no word.
        /// </summary>
        private static String Ones(string digit)
        {
            int num = Convert.ToInt32(digit);
            string name = "";
            switch (num)
            {
                case 1: name = "One"; break;
                case 2: name = "Two"; break;
                case 3: name = "Three"; break;
                case 4: name = "Four"; break;
                case 5: name = "Five"; break;
                case 6: name = "Six"; break;
                case 7: name = "Seven"; break;
                case 8: name = "Eight"; break;
                case 9: name = "Nine"; break;
            }
            return name;
        }
        /// <summary>
        /// Expects a two-character string; for 21 the default case builds Tens("20") + " " +
        /// Ones("1"), giving "Twenty One". For 0 it returns null.
        /// </summary>
        private static String Tens(String digit)
        {
            int num = Convert.ToInt32(digit);
            string name = null;
            switch (num)
            {
                case 10: name = "Ten"; break;
                case 11: name = "Eleven"; break;
                case 12: name = "Twelve"; break;
                case 13: name = "Thirteen"; break;
                case 14: name = "Fourteen"; break;
                case 15: name = "Fifteen"; break;
                case 16: name = "Sixteen"; break;
                case 17: name = "Seventeen"; break;
                case 18: name = "Eighteen"; break;
                case 19: name = "Nineteen"; break;
                case 20: name = "Twenty"; break;
                case 30: name = "Thirty"; break;
                case 40: name = "Forty"; break;
                case 50: name = "Fifty"; break;
                case 60: name = "Sixty"; break;
                case 70: name = "Seventy"; break;
                case 80: name = "Eighty"; break;
                case 90: name = "Ninety"; break;
                default:
                    if (num > 0)
                    {
                        // For "05" this calls Tens("00"), which is null, so the result is " Five"
                        // and the caller's Trim removes the space.
                        name = Tens(digit.Substring(0, 1) + "0") + " " + Ones(digit.Substring(1));
                    }
                    break;
            }
            return name;
        }
        /// <summary>
        /// Splits off the leading group, names it with its place word and recurses on the rest;
        /// "0", negative values, non-numeric input and more than twelve digits all give "".
        /// </summary>
        private static String TranslateWholeNumber(String number)
        {
            string word = "";
            try
            {
                bool isDone = false;
                double dblAmt = (Convert.ToDouble(number));
                if (dblAmt > 0)
                {
                    //test for zero or digit zero in a nuemric
                    bool beginsZero = number.StartsWith("0");

                    // pos ends up as the length of the leading group: 1, 2 or 3 digits, e.g. 5
                    // digits gives 5 % 4 + 1 = 2, so "15000" splits into "15" and "000".
                    int numDigits = number.Length;
                    int pos = 0; //store digit grouping
                    string place = ""; //digit grouping name:hundres,thousand,etc...
                    switch (numDigits)
                    {
                        case 1: //ones' range
                            word = Ones(number);
                            isDone = true;
                            break;
                        case 2: //tens' range
                            word = Tens(number);
                            isDone = true;
                            break;
                        case 3: //hundreds' range
                            pos = (numDigits % 3) + 1;
                            place = " Hundred ";
                            break;
                        case 4: //thousands' range
                        case 5:
                        case 6:
                            pos = (numDigits % 4) + 1;
                            place = " Thousand ";
                            break;
                        case 7: //millions' range
                        case 8:
                        case 9:
                            pos = (numDigits % 7) + 1;
                            place = " Million ";
                            break;
                        case 10: //Billions's range
                        case 11:
                        case 12:

                            pos = (numDigits % 10) + 1;
                            place = " Billion ";
                            break;
                        default:
                            isDone = true;
                            break;
                    }
                    if (!isDone)
                    { //if transalation is not done, continue...(Recursion comes in now!!)

                        // A zero leading part such as the "0" of "050" names no group.
                        word = TranslateWholeNumber(number.Substring(0, pos)) + (Convert.ToDouble(number.Substring(0, pos)) > 0 ? place : " ") + TranslateWholeNumber(number.Substring(pos));
                        // A group that starts with "0" is prefixed with " and ", once.
                        if (beginsZero && !word.Trim().StartsWith("and ")) word = " and " + word.Trim();
                    }
                    //ignore digit grouping names
                    if (word.Trim().Equals(place.Trim())) word = "";
                }
            }
            catch { }
            // Trimming removes the spaces the place words and empty groups leave at either end.
            return word.Trim();
        }
    }

    // Progress form 
    public class ElveVoProgress
    {
        /// <summary>
        /// Clearing _form makes StopProgress wait for the new window rather than act on a previous
        /// one; calling this twice without stopping leaves StopProgress holding only the newest
        /// thread.
        /// </summary>
        public void StartProgress()
        {
            _form = null;
            _th = new Thread(ShowProgressForm) { Name = "first" };
            _th.Start();
        }

        /// <summary>
        /// ShowDialog blocks this thread until the form is closed, so the thread lives exactly as
        /// long as the window.
        /// </summary>
        private static void ShowProgressForm()
        {
            _form = new FrmProgress();
            _form.ShowDialog();
        }

        /// <summary>
        /// Closes the form on its own thread, which then ends (aborting the thread would leave the
        /// window on screen, and modal, under Mono).
        /// </summary>
        public void StopProgress()
        {
            // Before any StartProgress, _th is an unstarted thread, whose IsAlive is false, so the
            // call just clears the field.
            if (_th != null)
            {
                while (_th.IsAlive && !(_form?.IsHandleCreated ?? false)) Thread.Sleep(10);
                if (_th.IsAlive)
                {
                    // Queues Close on the form's own thread, which ends ShowDialog and lets
                    // ShowProgressForm return.
                    _form.BeginInvoke((Action)_form.Close);
                    // Waits up to five seconds for the thread to finish before aborting it.
                    if (!_th.Join(5000)) _th.Abort();
                }
                _th = null;
            }
        }

        /// <summary>
        /// Volatile so the polling loop in StopProgress sees the form assigned on the other thread.
        /// </summary>
        private static volatile FrmProgress _form;

        /// <summary>
        /// Static, so every ElveVoProgress instance starts and stops the same thread.
        /// </summary>
        private static Thread _th = new Thread(ShowProgressForm);
    }

    /// <summary>
    /// Builds a 20-character, hyphen-grouped key by encrypting this machine's hardware IDs and an
    /// app ID, and checks stored keys against it.
    /// </summary>
    public class ElveVoSerials
    {
        /// <summary>
        /// In bits, so Encrypt derives 32 key bytes.
        /// </summary>
        private const int KeySize = 256;
        /// <summary>
        /// Strips every character except ASCII letters, digits and hyphens, which removes the '+',
        /// '/' and '=' of Base64 output.
        /// </summary>
        private static readonly Regex Rgx = new Regex("[^a-zA-Z0-9-]");

        /// <summary>
        /// Fixed, so the same text and passphrase always encrypt to the same key, which
        /// CheckRegistration relies on to recompute it.
        /// </summary>
        private static readonly byte[] InitVectorBytes = Encoding.ASCII.GetBytes("tu89geji340t89u2");

        /// <summary>
        /// A null activationKey fails the first comparison and returns before Trim; encryptedKey
        /// must be the Base64 of the key's UTF-16 bytes.
        /// </summary>
        public static bool CheckRegistration(string appId, string activationKey, string encryptedKey, bool yearly, string encryption)
        {
            // Check whether serial key matches and if x saved to local storage matches too
            if (GetEncryptedSerialNumber(GetSerialNumber() + appId, encryption, yearly) != activationKey) return false;
            if (activationKey.Trim().Length == 0) return false;
            return (Convert.ToBase64String(Encoding.Unicode.GetBytes(activationKey)) == encryptedKey);
        }

        /// <summary>
        /// With yearly set, the current year is prepended before encryption, so a key matches only
        /// in the year it was made.
        /// </summary>
        public static string GetEncryptedSerialNumber(string stringToEncrypt, string encryption, bool yearly)
        {
            var yearOrNull = "";
            if (yearly)
            {
                yearOrNull = DateTime.Now.Year.ToString();
            }

            var encrytedString = Encrypt(yearOrNull + stringToEncrypt.Trim(), encryption).ToUpper(); // getSerialNumber
            return InsertStringAtInterval(ElveVoFunctions.TruncateLongString(Rgx.Replace(encrytedString, "").Trim(), 20), "-", 5); // The 5 (group size) and 20 (length) can be anything
        }

        /// <summary>
        /// Board serial then processor ID, each passed through TruncateLongString with 4; a missing
        /// WMI value contributes "".
        /// </summary>
        public static string GetSerialNumber()
        {
            var pn = GetProcessorSerial() + GetCpuSerial();
            return Rgx.Replace(pn, "").ToUpper();
        }

        /// <summary>
        /// For a 20-character source the loop copies at 0, 5 and 10 with a hyphen after each, then
        /// the tail from 15, giving "AAAAA-BBBBB-CCCCC-DDDDD".
        /// </summary>
        private static string InsertStringAtInterval(string sourceString, string replacement, int interval)
        {
            var destination = new StringBuilder();
            int pos;
            for (pos = 0; pos + interval < sourceString.Length; pos += interval)
            {
                destination.Append(sourceString.Substring(pos, interval))
                    .Append(replacement);
            }
            if (pos < sourceString.Length)
            {
                destination.Append(sourceString.Substring(pos));
            }
            return destination.ToString();
        }

        /// <summary>
        /// Returns from the first Win32_Processor instance only; a null processorID throws.
        /// </summary>
        private static string GetCpuSerial()
        {
            var cpuInfo1 = new ManagementClass("win32_processor");
            var cpuInfo = cpuInfo1.GetInstances();
            foreach (var managementBaseObject in cpuInfo)
            {
                var managementObject = (ManagementObject) managementBaseObject;
                return ElveVoFunctions.TruncateLongString(managementObject.Properties["processorID"].Value.ToString(), 4);
            }
            return string.Empty;
        }

        /// <summary>
        /// Uses the first physical medium that reports a serial number.
        /// </summary>
        private static string GetHddSerial()
        {
            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
            foreach (var wmi_HD in searcher.Get().Cast<ManagementObject>().Where(wmiHd => wmiHd["SerialNumber"] != null))
            {
                return ElveVoFunctions.TruncateLongString(wmi_HD["SerialNumber"].ToString(), 4);
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads the first Win32_BaseBoard instance that has a SerialNumber, i.e. the board serial.
        /// </summary>
        private static string GetProcessorSerial()
        {
            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            foreach (var managementObject in searcher.Get())
            {
                if (managementObject["SerialNumber"] != null)
                {
                    var tempO = (ManagementObject) managementObject;
                    return ElveVoFunctions.TruncateLongString(tempO["SerialNumber"].ToString(), 4);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// PasswordDeriveBytes with no salt and the fixed IV make the output depend only on
        /// plainText and passPhrase; Rijndael here uses its default 128-bit block and padding in
        /// CBC mode.
        /// </summary>
        private static string Encrypt(string plainText, string passPhrase)
        {
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            using (var password = new PasswordDeriveBytes(passPhrase, null))
            {
                var keyBytes = password.GetBytes(KeySize/8);
                using (var symmetricKey = new RijndaelManaged())
                {
                    symmetricKey.Mode = CipherMode.CBC;

                    using (var encryptor = symmetricKey.CreateEncryptor(keyBytes, InitVectorBytes))
                    {
                        using (var memoryStream = new MemoryStream())
                        {
                            using (var cryptostream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                            {
                                cryptostream.Write(plainTextBytes, 0, plainTextBytes.Length);
                                // Writes the padded final block; without it the last block would
                                // be missing from memoryStream.
                                cryptostream.FlushFinalBlock();
                                // Read inside the using blocks, before the streams are disposed.
                                return Convert.ToBase64String(memoryStream.ToArray());
                            }
                        }
                    }
                }
            }
        }
    }
}

// ########### Elvevo Ms Office classes #################
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// TypeIdentifier marks these local declarations as equivalent to Excel's interop types with
    /// the same GUID and name, so the values must match Excel's.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlSaveAsAccessMode")]
    public enum XlSaveAsAccessMode
    {
        xlExclusive = 3,
        xlNoChange = 1,
        xlShared = 2
    }

    /// <summary>
    /// Declares only the indexer the program uses; dispatch IDs must match Excel's for calls to
    /// reach the right member.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("000208D7-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Sheets : IEnumerable
    {
        [DispId(170)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(170)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    /// <summary>
    /// IDispatch-only, so every call is made late-bound through its DispId.
    /// </summary>
    [ComImport, Guid("00020846-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range : IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(237)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AutoFit();
        /// <summary>
        /// DispId 0 makes this the default member, reached by row and optional column index.
        /// </summary>
        [IndexerName("_Default"), DispId(0)]
        object this[[Optional, In, MarshalAs(UnmanagedType.Struct)] object RowIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColumnIndex]
        {
            [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In, Optional, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(235)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Select();
    }

    /// <summary>
    /// LCIDConversion(1) makes the runtime pass the locale ID as the second argument to Add.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("000208DB-0000-0000-C000-000000000046"), DefaultMember("_Default"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Workbooks : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), LCIDConversion(1), DispId(0xb5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Add([Optional, In, MarshalAs(UnmanagedType.Struct)] object Template);
    }

    /// <summary>
    /// Declared without members so Add has a return type; nothing can be called on it through this
    /// declaration.
    /// </summary>
    [ComImport, Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Workbook
    {
    }
}
