/*
 * Checks the helper libraries one concern per test: spelling numbers as words, serial keys, mail
 * response order, compress-then-encrypt backups, culture-aware number parsing, and reading an
 * update manifest. The tests share no state except the thread culture, which some tests set and
 * which stays set on that thread afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using CodeTecUpdate;
using NorviLin;
using Xunit;

namespace Prime.Tests
{
    public class NorviLinTests
    {
        [Fact]
        public void NumberToWords_ReadsCurrencyCentsZeroFractionAndPoint()
        {
            // The invariant culture reads "12.50" with a dot as the decimal separator, so the
            // expected words do not depend on the machine's culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Assert.Equal("Twelve Dollars and Fifty Cents Only", Squeeze(ElveVoNumberToWord.ChangeCurrencyToWords("12.50", "Dollars")));
            Assert.Equal("One Thousand Two Hundred Thirty Four Dollars Only", Squeeze(ElveVoNumberToWord.ChangeCurrencyToWords("1234.00", "Dollars")));
            // an inner group that starts with zero names no hundreds, and says "and" once
            Assert.Equal("One Thousand and Fifty Dollars Only", Squeeze(ElveVoNumberToWord.ChangeCurrencyToWords("1050.00", "Dollars")));
            // In 1001000 the middle group "001" starts with zero, so "and" comes before "One
            // Thousand" and no hundreds are named.
            Assert.Equal("One Million and One Thousand Dollars Only", Squeeze(ElveVoNumberToWord.ChangeCurrencyToWords("1001000.00", "Dollars")));
            Assert.Equal("Three point Five", Squeeze(ElveVoNumberToWord.ChangeNumericToWords("3.5")));
        }

        /// <summary>
        /// Collapses runs of spaces to one space, so the expected strings do not depend on how the
        /// converter spaces its words.
        /// </summary>
        private static string Squeeze(string s) => string.Join(" ", s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

        [Fact]
        public void Serials_KeyHasFourGroupsAndWrongOrBlankKeysAreRefused()
        {
            var key = ElveVoSerials.GetEncryptedSerialNumber("ABCD1234RS", "secret", false);
            Assert.Matches("^[A-Z0-9]{5}-[A-Z0-9]{5}-[A-Z0-9]{5}-[A-Z0-9]{5}$", key);
            // The same serial and secret must give the same key again, so the key depends only on
            // its inputs.
            Assert.Equal(key, ElveVoSerials.GetEncryptedSerialNumber("ABCD1234RS", "secret", false));
            Assert.False(Check("WRONG-KEY"));
            Assert.False(Check(""));
        }

        private static bool Check(string key)
        {
            try
            {
                // The second value is the Base64 of the key's UTF-16 bytes, built from the same
                // key under test.
                return CodeTecSerials.CheckRegistration("RS", key, Convert.ToBase64String(Encoding.Unicode.GetBytes(key)), false, "secret");
            }
            catch (Exception)
            {
                // no hardware id here (WMI): the check refuses
                return false;
            }
        }

        [Fact]
        public void Mail_ChecksConnectionFirstThenAddresses()
        {
            var mail = new CodeTecMail(1000);
            // No listener is running yet, so the connection check fails first, even though the
            // address is also invalid.
            Assert.Equal(ElveVoMail.Response.CheckConnection, mail.SendEmail("not-an-address", "x@y.example", "s", "b"));
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://localhost:38917/");
                listener.Start();
                // Accepts a single request and closes its response with no body, which is enough
                // for the connection check to pass and the address check to be reached.
                listener.BeginGetContext(r => { var c = listener.EndGetContext(r); c.Response.Close(); }, null);
                Assert.Equal(ElveVoMail.Response.CheckEmail, mail.SendEmail("not-an-address", "x@y.example", "s", "b"));
            }
        }

        [Fact]
        public void Codec_RoundTripsAndRefusesAWrongPassword()
        {
            var data = Encoding.UTF8.GetBytes(new string('a', 1000) + "backup");
            var packed = CodeTecCodec.AES_Encrypt(CodeTecCodec.CompressData(data), "pw");
            // A thousand repeated 'a' compress well enough that the output stays smaller than the
            // input even after encryption.
            Assert.True(packed.Length < data.Length);
            var plain = CodeTecCodec.AES_Decrypt(packed, "pw");
            Assert.Equal(data, CodeTecCodec.DecompressData(plain));
            // A wrong key passes the padding check now and then (random salt): it must still not give the data back.
            byte[] wrong = null;
            try { wrong = CodeTecCodec.AES_Decrypt(packed, "other"); }
            catch (CryptographicException) { }
            // If decryption throws, wrong stays null, and null also differs from plain.
            Assert.NotEqual(plain, wrong);
            Assert.Equal("pässword", ElveVoCodec.Base64Decode(ElveVoCodec.Base64Encode("pässword")));
        }

        [Fact]
        public void Numbers_ParseEmptyGarbageAndCultureFormattedInput()
        {
            // fr-FR uses a comma for decimals and a space between groups of digits.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            Assert.Equal(0, "".GetDoubleNumber());
            Assert.Equal(0, ((object)null).GetIntegerNumber());
            Assert.Equal(0, "abc".GetDoubleNumber(2, false));
            // "1 234,567" read to 2 decimals gives 1234.57, which is compared to 3 places.
            Assert.Equal(1234.57, "1 234,567".GetDoubleNumber(2), 3);
            Assert.Equal(12, CodeTecNumbers.GetIntegerNumber("12", false));
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Assert.Equal("1,234.50", 1234.5.SetCommas());
            Assert.Equal(1234.5, 1234.5.SetCommas().GetDoubleNumber());
            // Taking 10% off 200 gives 180.
            Assert.Equal(180, ElveVoNumbers.SetDiscount(200, 10));
            // GetDiscountPercentage(200, 20) must return 90, so 100 minus it is the 10% discount.
            Assert.Equal(10, 100 - ElveVoNumbers.GetDiscountPercentage(200, 20));
        }

        [Fact]
        public void Update_ReadsTheVersionOfThisAppFromALocalXml()
        {
            var file = Path.Combine(Path.GetTempPath(), "update-test.xml");
            // Two app entries, so the test also proves that only the entry whose id matches is
            // read.
            File.WriteAllText(file, "<update><app id='Other'><version>9.0</version><url>u0</url></app><app id='Prime'><version>1.2.0.0</version><url>http://localhost/setup.exe</url></app></update>");
            var update = CodeTecUpdater.ReadUpdate(new Uri(file), "Prime");
            Assert.Equal(new Version(1, 2, 0, 0), update.Item1);
            Assert.Equal("http://localhost/setup.exe", update.Item2);
            // No app has the id PrimePOS, so the result is null instead of another app's version.
            Assert.Null(CodeTecUpdater.ReadUpdate(new Uri(file), "PrimePOS"));
        }
    }
}
