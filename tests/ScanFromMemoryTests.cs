/*
 * Feeds the same EAN-13 image to each in-memory entry point: a PNG byte array, a TIFF stream, and
 * raw bitmaps built from ean13.pbm at 1, 8, 24 and 32 bits a pixel, passed as a managed array or
 * an unmanaged pointer. Pixels builds the bitmaps and AssertEan13 checks the single expected
 * result. The bitmap tests also cover a stride that is not a multiple of four, a negative stride
 * for bottom-up rows, and a buffer one byte too short.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

namespace DalroRex.Tests
{
    public class ScanFromMemoryTests
    {
        /// <summary>
        /// The pixel size of ean13.pbm and ean13.png, matching the numbers in the header text
        /// below.
        /// </summary>
        private const int Width = 384;
        private const int Height = 318;

        /// <summary>
        /// The pixels of ean13.png, from the PBM file beside it (rows of Width bits, a set bit
        /// black), turned into rows of bitsPixel bits with the given stride; a set bit white at
        /// 1 bit a pixel, as the engine takes it.
        /// </summary>
        private static byte[] Pixels(int width, int bitsPixel, int stride)
        {
            byte[] pbm = File.ReadAllBytes(TestData.Path("ean13.pbm"));
            // Only the length of this text is used, so the file must begin with exactly these
            // bytes for the offset to land on the first pixel row.
            int header = Encoding.ASCII.GetByteCount("P4\n384 318\n");
            // The buffer starts zeroed. At 1 bit a pixel, black pixels and the row padding past
            // width stay 0, and only white bits get set.
            byte[] pixels = new byte[stride * Height];
            for (int y = 0; y < Height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Source rows are always Width / 8 = 48 bytes, even when width is smaller.
                    // Pixel x is the mask 0x80 >> (x % 8) in byte x / 8; for example, x = 10 is
                    // mask 0x20 in byte 1.
                    bool black = (pbm[header + y * (Width / 8) + x / 8] & (0x80 >> (x % 8))) != 0;
                    if (bitsPixel == 1)
                    {
                        if (!black)
                        {
                            // The sense is inverted here: the engine's 1-bit input sets the bit
                            // for white, while the PBM sets it for black.
                            pixels[y * stride + x / 8] |= (byte)(0x80 >> (x % 8));
                        }
                    }
                    else
                    {
                        // Wider formats write bitsPixel / 8 equal bytes per pixel, 3 at 24 bits
                        // and 4 at 32. Each byte is 0 or 255, so every channel matches.
                        for (int c = 0; c < bitsPixel / 8; c++)
                        {
                            pixels[y * stride + x * (bitsPixel / 8) + c] = black ? (byte)0 : (byte)255;
                        }
                    }
                }
            }
            return pixels;
        }

        private static void AssertEan13(BarcodeReader reader, int count)
        {
            Assert.Equal(1, count);
            Assert.Equal("5901234123457", reader.GetBarString(0));
            Assert.Equal("EAN-13", reader.GetBarStringType(0));
        }

        [Fact]
        public void ScansByteArrayOfPngFile()
        {
            using (BarcodeReader reader = new BarcodeReader())
            {
                AssertEan13(reader, reader.ScanBarCodeFromByteArray(File.ReadAllBytes(TestData.Path("ean13.png"))));
            }
        }

        [Fact]
        public void ScansStreamOfMultiPageTiff()
        {
            using (BarcodeReader reader = new BarcodeReader())
            using (FileStream stream = File.OpenRead(TestData.Path("pages.tif")))
            {
                Assert.Equal(3, reader.ScanBarCodeFromStream(stream));
                Assert.Equal("5901234123457", reader.GetBarString(0));
                Assert.Equal("DALRO-128", reader.GetBarString(1));
                Assert.Equal("PAGE3", reader.GetBarString(2));
                Assert.Equal(3, reader.GetBarStringPage(2));
            }
        }

        [Fact]
        public void ScansGreyBitmap()
        {
            using (BarcodeReader reader = new BarcodeReader())
            {
                // At 8 bits a pixel with stride equal to width, each pixel is one byte, so a row
                // is 384 bytes.
                AssertEan13(reader, reader.ScanBarCodeFromBitmap(Width, Height, Width, 8, Pixels(Width, 8, Width)));
            }
        }

        [Fact]
        public void ScansBitmapThroughPointer()
        {
            byte[] pixels = Pixels(Width, 32, Width * 4);
            // An unmanaged copy of the 32-bit pixels, freed in finally whether or not the scan
            // passes.
            IntPtr bits = Marshal.AllocHGlobal(pixels.Length);
            try
            {
                Marshal.Copy(pixels, 0, bits, pixels.Length);
                using (BarcodeReader reader = new BarcodeReader())
                {
                    AssertEan13(reader, reader.ScanBarCodeFromBitmap(Width, Height, Width * 4, 32, bits));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(bits);
            }
        }

        [Fact]
        public void PadsRowsWhoseStrideIsNotMultipleOfFour()
        {
            // Width 383 at 24 bits gives a stride of 1149 bytes, which is 1 more than a multiple
            // of four. The reader must read rows packed at exactly this stride.
            int width = Width - 1;
            using (BarcodeReader reader = new BarcodeReader())
            {
                AssertEan13(reader, reader.ScanBarCodeFromBitmap(width, Height, width * 3, 24, Pixels(width, 24, width * 3)));
            }
        }

        [Fact]
        public void FlipsBottomUpBitmap()
        {
            // A 1-bit row of 384 pixels takes 48 bytes.
            int stride = Width / 8;
            byte[] topDown = Pixels(Width, 1, stride);
            byte[] bottomUp = new byte[topDown.Length];
            for (int y = 0; y < Height; y++)
            {
                // Row y moves to row Height - 1 - y, for example row 0 to row 317, which reverses
                // the row order.
                Array.Copy(topDown, y * stride, bottomUp, (Height - 1 - y) * stride, stride);
            }
            using (BarcodeReader reader = new BarcodeReader())
            {
                AssertEan13(reader, reader.ScanBarCodeFromBitmap(Width, Height, stride, 1, topDown));
                int top = reader.GetBarStringTly(0);
                int bottom = reader.GetBarStringBry(0);
                // A negative stride marks the buffer as bottom-up. The box's top and bottom must
                // match the top-down scan, which shows the rows are read in flipped order.
                AssertEan13(reader, reader.ScanBarCodeFromBitmap(Width, Height, -stride, 1, bottomUp));
                Assert.Equal(top, reader.GetBarStringTly(0));
                Assert.Equal(bottom, reader.GetBarStringBry(0));
            }
        }

        [Fact]
        public void ShortBufferReturnsMinusTen()
        {
            using (BarcodeReader reader = new BarcodeReader())
            {
                // An 8-bit 384 by 318 bitmap needs 122112 bytes; one byte fewer makes the call
                // return -10 instead of scanning.
                Assert.Equal(-10, reader.ScanBarCodeFromBitmap(Width, Height, Width, 8, new byte[Width * Height - 1]));
            }
        }
    }
}
