/*
 * Exercises the shared utilities under xUnit: the language tables, two checksums,
 * password-protected zipping, enum descriptions, DLMS date and time text, AES-GCM through
 * AES_GCMAES_DLL, and Excel export through ExcelOperation. Each test that writes files works in a
 * fresh folder from TempDir. Tests that depend on the working directory set it and restore it in a
 * finally block, because the working directory is shared by the whole process. The language test
 * reaches LanguageService only through LanguageTexts, which loads it into a throwaway AppDomain so
 * that each call starts from the files on disk rather than from static tables already held in this
 * domain.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using BraveDor.Common;
using BraveDor.Common.Checksum;
using BraveDor.Language;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace BraveDor.Tests
{
    public class CommonTests
    {
        /// <summary>Runs in its own AppDomain, whose unloading saves the tables as the program's exit does.</summary>
        public class LanguageProbe : MarshalByRefObject
        {
            /// <summary>
            /// Sets the working directory to pDir before the first LanguageService call, which is
            /// where the test then looks for the XML folder. The two strings come back to the
            /// calling domain by value.
            /// </summary>
            public string[] Texts(string pDir)
            {
                Directory.SetCurrentDirectory(pDir);
                return new[] { LanguageService.GetLanguageUIString("Read"), LanguageService.GetLanguageMsgString("Write success!") };
            }
        }

        /// <summary>
        /// Creates a new AppDomain with this domain's setup, runs LanguageProbe.Texts inside it
        /// through a marshalled proxy, and unloads it. The finally block unloads even when the
        /// probe throws, then restores the working directory that Texts changed.
        /// </summary>
        private static string[] LanguageTexts(string pDir)
        {
            string tOld = Directory.GetCurrentDirectory();
            AppDomain tDomain = AppDomain.CreateDomain("language", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var tProbe = (LanguageProbe)tDomain.CreateInstanceAndUnwrap(typeof(LanguageProbe).Assembly.FullName, typeof(LanguageProbe).FullName);
                return tProbe.Texts(pDir);
            }
            finally
            {
                // Unloading comes before restoring the directory, so the save described in the
                // probe's summary finishes while the working directory is still pDir.
                AppDomain.Unload(tDomain);
                Directory.SetCurrentDirectory(tOld);
            }
        }

        [Fact]
        public void LanguageService_CreatesTablesAndTranslatesAKey()
        {
            string tDir = TempDir();
            // On an empty folder each key comes back unchanged and is recorded in the UI table and
            // the message table.
            Assert.Equal(new[] { "Read", "Write success!" }, LanguageTexts(tDir));
            string tUI = Path.Combine(tDir, "XML", "LanguageUI.xml");
            Assert.Contains("<ID>Read</ID>", File.ReadAllText(tUI));
            Assert.Contains("<ID>Write success!</ID>", File.ReadAllText(Path.Combine(tDir, "XML", "LanguageMsg.xml")));

            // Fills each empty Chinese element, in either of its two serialised forms, with a
            // translation. This replaces every empty Chinese entry in the file, not only the one
            // for Read.
            File.WriteAllText(tUI, Regex.Replace(File.ReadAllText(tUI), @"<Chinese>\s*</Chinese>|<Chinese />", "<Chinese>读取</Chinese>"));
            // Switches the default language, so the next fresh domain reads the Chinese column.
            File.WriteAllText(Path.Combine(tDir, "XML", "LanguageType.xml"), "<LanguageType><DefaultLanguage>Chinese</DefaultLanguage></LanguageType>");
            // A second domain loads the edited files, so Read now comes back translated.
            Assert.Equal("读取", LanguageTexts(tDir)[0]);
        }

        [Fact]
        public void Checksums_GiveTheCheckValues()
        {
            byte[] tBytes = Encoding.ASCII.GetBytes("123456789");
            // FCSGenerate takes a buffer, an offset and a length. Both checksums run over the same
            // nine ASCII digits and are compared with fixed values, the FCS as an int and the CRC
            // as a uint.
            Assert.Equal(0x906E, FCS16.FCSGenerate(tBytes, 0, tBytes.Length));
            Assert.Equal(0xCBF43926u, CRC32.GetCRC32("123456789"));
        }

        [Fact]
        public void Zip_RoundTripsWithItsPassword()
        {
            // The archive goes into the same temporary folder. The source file is then deleted, so
            // the text read later can only come from extraction.
            string tDir = TempDir(), tFile = Path.Combine(tDir, "project.iec"), tZip = Path.Combine(tDir, "project.chi");
            File.WriteAllText(tFile, "<COSEMGroup/>");
            Zip.CreateZipFile(new[] { tFile }, tZip, "secret");
            File.Delete(tFile);

            string tOld = Directory.GetCurrentDirectory();
            // UnZipFile gets only the archive and password, and the test reads the path it returns
            // while the working directory is tDir.
            Directory.SetCurrentDirectory(tDir);
            try
            {
                // A wrong password must raise some exception rather than produce a file.
                Assert.ThrowsAny<Exception>(() => Zip.UnZipFile(tZip, "wrong"));
                Assert.Equal("<COSEMGroup/>", File.ReadAllText(Zip.UnZipFile(tZip, "secret")));
            }
            finally
            {
                Directory.SetCurrentDirectory(tOld);
            }
        }

        [Fact]
        public void EnumAttribute_DescribesAProtocol()
        {
            Assert.Equal("DLMS/COSEM", EnumAttribute.GetDescription(ProtocolType.DLMS));
        }

        [Fact]
        public void DLMSDateTimes_ShowTheirHexAsText()
        {
            // A complete value prints as a date and a 24-hour time separated by a space.
            Assert.Equal("2024-02-29 12:30:45", new DLMSDateTime { HexValue = "07E8021D040C1E2DFF800000" }.ToString());
            // Not specified: year 0xFFFF, day of week, hundredths 0xFF, deviation 0x8000.
            Assert.Equal(string.Empty, new DLMSDateTime { HexValue = "FFFFFEFFFF02000000800009" }.ToString());
            // A date with an unspecified year prints as month-day only, and a time prints as
            // hours, minutes and seconds.
            Assert.Equal("12-25", new DLMSDate { HexValue = "FFFF0C19FF" }.ToString());
            Assert.Equal("23:59:00", new DLMSTime { HexValue = "173B00FF" }.ToString());
        }

        [Fact]
        public void AesGcm_MatchesTheDlmsExampleAndRefusesATamperedTag()
        {
            // Suite 0 example: glo-get-request with security control 0x30, system title 4D4D4D0000BC614E, frame counter 01234567.
            const string Key = "000102030405060708090A0B0C0D0E0F", IV = "4D4D4D0000BC614E01234567", AAD = "30D0D1D2D3D4D5D6D7D8D9DADBDCDDDEDF";
            // The wrappers return 1 on success and 0 on failure, and they write their results as
            // hex text into the StringBuilders.
            StringBuilder tCipher = new StringBuilder(), tTag = new StringBuilder(), tPlain = new StringBuilder();
            // 26 is the hex length of the 13-byte plaintext. 96 is the tag length in bits, which
            // gives the 12-byte, 24-digit tag checked below.
            Assert.Equal(1, AES_GCMAES_DLL.New_GCMAES_Encrypt_StringData(Key, IV, AAD, "C0010000080000010000FF0200", 26, ref tCipher, 96, ref tTag));
            Assert.Equal("411312FF935A47566827C467BC", tCipher.ToString());
            Assert.Equal("7D825C3BE4A77C3FCC056B6B", tTag.ToString());

            // This overload takes the tag as text and takes the result builder without ref.
            Assert.Equal(1, AES_GCMAES_DLL.New_GCMAES_Decrypt_StringData(Key, IV, AAD, "411312FF935A47566827C467BC", "7D825C3BE4A77C3FCC056B6B", tPlain));
            Assert.Equal("C0010000080000010000FF0200", tPlain.ToString());
            // The tag differs only in its last hex digit, and that alone makes decryption return
            // 0.
            Assert.Equal(0, AES_GCMAES_DLL.New_GCMAES_Decrypt_StringData(Key, IV, AAD, "411312FF935A47566827C467BC", "7D825C3BE4A77C3FCC056B6C", new StringBuilder()));

            // Encryption only: no tag, no check.
            tPlain.Clear();
            // An empty AAD, an empty tag and a tag length of 0 select decryption without
            // authentication, so the same ciphertext decrypts with no tag check.
            Assert.Equal(1, AES_GCMAES_DLL.New_GCMAES_Decrypt_StringData(Key, IV, "", "411312FF935A47566827C467BC", 26, "", 0, ref tPlain));
            Assert.Equal("C0010000080000010000FF0200", tPlain.ToString());
        }

        [Fact]
        public void ExcelOperation_SavesATableAsXlsx()
        {
            // tMessage stays null unless ExcelOperation reports something through MessageReceived,
            // and the test requires it to stay silent.
            string tPath = Path.Combine(TempDir(), "Energy.xlsx"), tMessage = null;
            DataTable tTable = new DataTable("Energy");
            tTable.Columns.Add("OBIS");
            tTable.Columns.Add("Value");
            tTable.Rows.Add("1.0.1.8.0.255", "000123.45");
            tTable.Rows.Add("1.0.2.8.0.255", "0");

            ExcelOperation tExcel = new ExcelOperation(tPath);
            tExcel.MessageReceived += (pType, pMessage) => tMessage = pMessage;
            // Init must succeed before AddValue. SaveExcel writes the file, and
            // CloseExcelOperation releases it before it is reopened below.
            Assert.True(tExcel.InitExcelOperation());
            tExcel.AddValue(tTable);
            tExcel.SaveExcel();
            tExcel.CloseExcelOperation();
            Assert.Null(tMessage);

            using (FileStream tStream = File.OpenRead(tPath))
            {
                XSSFWorkbook tBook = new XSSFWorkbook(tStream);
                // The first sheet is Contents, whose row 3, column F holds the numbered link text
                // for the table. The table lands on Data 1 with its name in row 1, headers in row
                // 2 and data from row 3, all starting at column B.
                Assert.Equal("Contents", tBook.GetSheetAt(0).SheetName);
                ICell tLink = tBook.GetSheetAt(0).GetRow(2).GetCell(5);
                Assert.Equal("1.Energy", tLink.StringCellValue);

                ISheet tData = tBook.GetSheet("Data 1");
                Assert.Equal("Energy", tData.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("Value", tData.GetRow(1).GetCell(2).StringCellValue);
                // The value stays text with its leading zeros intact, so it is not stored as a
                // number.
                Assert.Equal("000123.45", tData.GetRow(2).GetCell(2).StringCellValue);
                Assert.Equal("1.0.2.8.0.255", tData.GetRow(3).GetCell(1).StringCellValue);
            }
        }

        internal static string TempDir()
        {
            // A new GUID folder under the system temp path for each call keeps tests from sharing
            // files. Nothing here deletes it.
            string tDir = Path.Combine(Path.GetTempPath(), "BraveDor.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tDir);
            return tDir;
        }
    }
}
