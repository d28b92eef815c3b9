/*
 * Checks PDF input. With the external conversion tool on and gsPath set, ean13.pdf reads at both 1
 * and 8 bits a pixel and leaves no new tmp*.tmp files behind. Without the tool, the scan fails
 * with a nonzero last error.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace DalroRex.Tests
{
    public class PdfTests
    {
        [Fact]
        public void PdfReadsThroughGhostscriptInMonochromeAndGrey()
        {
            // Files that already exist are listed first, so only files left by these scans fail
            // the final check.
            string[] before = Directory.GetFiles(Path.GetTempPath(), "tmp*.tmp");
            using (BarcodeReader reader = new BarcodeReader())
            {
                reader.UseExternalPDFConversionTool = true;
                reader.gsPath = "gs";
                foreach (int bpp in new[] { 1, 8 })
                {
                    reader.PdfBpp = bpp;
                    Assert.Equal(1, reader.ScanBarCode(TestData.Path("ean13.pdf")));
                    Assert.Equal("5901234123457", reader.GetBarString(0));
                }
            }
            Assert.Empty(Directory.GetFiles(Path.GetTempPath(), "tmp*.tmp").Except(before));
        }

        [Fact]
        public void PdfWithoutToolFails()
        {
            using (BarcodeReader reader = new BarcodeReader())
            {
                Assert.True(reader.ScanBarCode(TestData.Path("ean13.pdf")) < 0);
                Assert.NotEqual(0, reader.GetLastError());
            }
        }
    }
}
