/*
 * Round-trips settings and results through XML files. Settings exported by one reader load into a
 * new one, and a hand-written settings file loads too. SaveResults writes the barcodes of the last
 * scan. ProcessXML reads settings and a list of files from one document and writes every barcode
 * found to another. Each temp file gets a random name and is deleted in finally, so a failed
 * assertion leaves nothing behind.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace DalroRex.Tests
{
    public class XmlTests
    {
        /// <summary>
        /// A random file name under the temp folder with an .xml extension; the file itself is not
        /// created here.
        /// </summary>
        private static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
        }

        [Fact]
        public void ExportedSettingsLoadIntoNewReader()
        {
            string file = TempFile();
            try
            {
                using (BarcodeReader reader = new BarcodeReader())
                {
                    reader.MinLength = 6;
                    reader.ReadCode39 = false;
                    // The export comes after two settings are changed. A fresh reader that loads
                    // the file must show both changed values.
                    Assert.True(reader.ExportXMLSettings(file));
                }
                using (BarcodeReader reader = new BarcodeReader())
                {
                    Assert.True(reader.LoadXMLSettings(file));
                    Assert.Equal(6, reader.MinLength);
                    Assert.False(reader.ReadCode39);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LoadsHandWrittenSettings()
        {
            string file = TempFile();
            // The file mixes an escaped ampersand, which must load as a literal &, a numeric 1 for
            // a boolean setting, and an element the reader does not know, which must not stop the
            // load.
            File.WriteAllText(file, "<?xml version=\"1.0\"?>\n<Settings>\n  <MaxLength>20</MaxLength>\n"
                + "  <ReadQRCode>1</>\n  <Pattern>a&amp;b</Pattern>\n  <Unknown>7</Unknown>\n</Settings>\n");
            try
            {
                using (BarcodeReader reader = new BarcodeReader())
                {
                    Assert.True(reader.LoadXMLSettings(file));
                    Assert.Equal(20, reader.MaxLength);
                    Assert.True(reader.ReadQRCode);
                    Assert.Equal("a&b", reader.Pattern);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SavedResultsHoldTextAndType()
        {
            string file = TempFile();
            try
            {
                using (BarcodeReader reader = new BarcodeReader())
                {
                    Assert.Equal(2, reader.ScanBarCode(TestData.Path("two.png")));
                    Assert.True(reader.SaveResults(file));
                }
                // The order of Barcode elements is not fixed, so the type-and-text pairs are
                // sorted before comparing.
                var barcodes = XDocument.Load(file).Root.Elements("Barcode")
                    .Select(b => (string)b.Element("Type") + " " + (string)b.Element("Text")).OrderBy(s => s);
                Assert.Equal(new[] { "CODE-128 DALRO-128", "EAN-13 5901234123457" }, barcodes);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ProcessXmlScansEachFileAndAppliesSettings()
        {
            string input = TempFile();
            string output = TempFile();
            // Settings elements and File elements sit together in one Process document, and the
            // settings apply to the reader itself.
            File.WriteAllText(input, "<Process>\n  <MinLength>5</MinLength>\n  <File>" + TestData.Path("ean13.png")
                + "</File>\n  <File>" + TestData.Path("code128.png") + "</File>\n  <File>" + TestData.Path("two.png")
                + "</File>\n</Process>\n");
            try
            {
                using (BarcodeReader reader = new BarcodeReader())
                {
                    Assert.True(reader.ProcessXML(input, output));
                    // The MinLength from the input document stays on the reader after processing.
                    Assert.Equal(5, reader.MinLength);
                }
                // Unlike the SaveResults test, this list is compared unsorted. Results follow the
                // order of the File elements, and within two.png the Code 128 is expected first.
                var barcodes = XDocument.Load(output).Root.Elements("Barcode")
                    .Select(b => Path.GetFileName((string)b.Element("File")) + " " + (string)b.Element("Text"));
                Assert.Equal(new[] { "ean13.png 5901234123457", "code128.png DALRO-128", "two.png DALRO-128",
                    "two.png 5901234123457" }, barcodes);
            }
            finally
            {
                File.Delete(input);
                File.Delete(output);
            }
        }

        [Fact]
        public void LoadingMissingFileFails()
        {
            using (BarcodeReader reader = new BarcodeReader())
            {
                // A missing file makes LoadXMLSettings return false rather than throw.
                Assert.False(reader.LoadXMLSettings(TestData.Path("missing.xml")));
            }
        }
    }
}
