/*
 * Checks how reader settings change what a scan of the same images finds: symbology switches,
 * MultipleRead, MinLength, PageNo, the scan rectangle, the text encoding, and the errors for a
 * missing file. Settings stay on the reader between scans, so each step resets what it changed
 * before the next one.
 */
using System.Text;
using Xunit;

namespace DalroRex.Tests
{
    /// <summary>
    /// two.png holds an EAN-13 (5901234123457, left half) and a Code 128 (DALRO-128, right half)
    /// on one 852 by 318 page.
    /// </summary>
    public class ScanSettingsTests
    {
        /// <summary>
        /// Requires exactly one result and returns its type.
        /// </summary>
        private static string Only(BarcodeReader reader, string file)
        {
            Assert.Equal(1, reader.ScanBarCode(TestData.Path(file)));
            return reader.GetBarStringType(0);
        }

        [Fact]
        public void SettingsChangeWhatIsRead()
        {
            using (BarcodeReader reader = new BarcodeReader())
            {
                // With the default settings, both barcodes on two.png are read.
                Assert.Equal(2, reader.ScanBarCode(TestData.Path("two.png")));
                reader.ReadCode128 = false;
                Assert.Equal("EAN-13", Only(reader, "two.png"));
                reader.ReadCode128 = true;
                reader.MultipleRead = false;
                // With MultipleRead off, only one barcode is reported; which one is not checked.
                Only(reader, "two.png");
                reader.MultipleRead = true;
                // MinLength 10 drops DALRO-128, which has 9 characters, and keeps the 13-digit
                // EAN-13.
                reader.MinLength = 10;
                Assert.Equal("EAN-13", Only(reader, "two.png"));
                reader.MinLength = 0;
                // PageNo 2 limits the scan to page 2 of pages.tif, and the result still reports
                // page 2 rather than 1.
                reader.PageNo = 2;
                Assert.Equal("CODE-128", Only(reader, "pages.tif"));
                Assert.Equal(2, reader.GetBarStringPage(0));
                reader.PageNo = 0;
                reader.ReadCode25ni = true;
                // ReadCode25ni alone finds nothing in itf.png; the code is read as I2/5 only once
                // ReadCode25 is also on.
                Assert.Equal(0, reader.ScanBarCode(TestData.Path("itf.png")));
                reader.ReadCode25 = true;
                Assert.Equal("I2/5", Only(reader, "itf.png"));
            }
        }

        [Fact]
        public void ScanRectangleReadsOnlyInsideIt()
        {
            using (BarcodeReader reader = new BarcodeReader())
            {
                // The box from 400,0 to 852,318 spans the right half of the page, where the Code
                // 128 is.
                reader.SetScanRect(400, 0, 852, 318, 0);
                Assert.Equal("CODE-128", Only(reader, "two.png"));
                Assert.True(reader.GetBarStringTlx(0) >= 400);
                // With a different last argument and a small box near the origin, only the EAN-13
                // on the left is found.
                reader.SetScanRect(0, 0, 45, 100, 1);
                Assert.Equal("EAN-13", Only(reader, "two.png"));
                // An all-zero rectangle brings back a full-page scan, so both barcodes are read
                // again.
                reader.SetScanRect(0, 0, 0, 0, 0);
                Assert.Equal(2, reader.ScanBarCode(TestData.Path("two.png")));
            }
        }

        [Fact]
        public void MissingFileGivesNegativeCountAndErrors()
        {
            using (BarcodeReader reader = new BarcodeReader())
            {
                Assert.True(reader.ScanBarCode(TestData.Path("missing.png")) < 0);
                Assert.NotEqual(0, reader.GetLastError());
                Assert.Equal(2, reader.GetLastWinError());
            }
        }

        [Fact]
        public void Utf8QrCodeReadsBackWithEncoding3()
        {
            using (BarcodeReader reader = new BarcodeReader())
            {
                reader.ReadQRCode = true;
                // With Encoding 3, GetBarString returns the UTF-8 bytes decoded, while
                // GetRawBarStringBytes returns the bytes themselves.
                reader.Encoding = 3;
                Assert.Equal("QR-Code", Only(reader, "qr-utf8.png"));
                Assert.Equal("Grüße", reader.GetBarString(0));
                Assert.Equal(Encoding.UTF8.GetBytes("Grüße"), reader.GetRawBarStringBytes(0));
            }
        }
    }
}
