/*
 * Scans each single-barcode image and checks its text, its type and page 1. It also checks that
 * the bounding box is well ordered and lies inside the image, whose pixel size each case supplies.
 */
using Xunit;

namespace DalroRex.Tests
{
    public class ScanFileTests
    {
        [Theory]
        [InlineData("ean13.png", "5901234123457", "EAN-13", 384, 318)]
        [InlineData("code128.png", "DALRO-128", "CODE-128", 468, 318)]
        public void NewReaderScansImageFile(string file, string text, string type, int width, int height)
        {
            using (BarcodeReader reader = new BarcodeReader())
            {
                Assert.Equal(1, reader.ScanBarCode(TestData.Path(file)));
                Assert.Equal(text, reader.GetBarString(0));
                Assert.Equal(type, reader.GetBarStringType(0));
                Assert.Equal(1, reader.GetBarStringPage(0));
                // Tlx must lie in 0 to Brx - 1, so the box has positive width, and Brx must be
                // below the image width, for example 384 for ean13.png. The same holds vertically.
                Assert.InRange(reader.GetBarStringTlx(0), 0, reader.GetBarStringBrx(0) - 1);
                Assert.InRange(reader.GetBarStringBrx(0), 0, width - 1);
                Assert.InRange(reader.GetBarStringTly(0), 0, reader.GetBarStringBry(0) - 1);
                Assert.InRange(reader.GetBarStringBry(0), 0, height - 1);
            }
        }
    }
}
