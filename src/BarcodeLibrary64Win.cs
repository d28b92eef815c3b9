/*
 * Exposes a native barcode-decoding library to managed code through platform invoke, with one
 * public instance method for each imported native function. Each private extern names the library
 * by a relative path and an exported function. The matching public method passes its arguments
 * through unchanged and returns the native result unchanged. Work starts with
 * CreateBarcodeInstance, which returns an opaque handle. Every later per-handle call receives that
 * handle, and DestroyBarcodeInstance receives it last. The class keeps no handle or settings of
 * its own, so all scanner state lives inside the native library behind the handle. Strings travel
 * as raw byte arrays or raw pointers, and turning them into text is left to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRex
{
    /// <summary>
    /// Implements IBarcodeLibrary by pure forwarding. Its methods keep no per-instance data, so one
    /// object can serve several handles at once. The object can also be created before the native
    /// library is loaded, because loading happens only on the first extern call. Each public method
    /// receives the handle from its caller and changes none of the values it passes to the matching
    /// native export.
    /// </summary>
    class BarcodeLibrary64Win: IBarcodeLibrary
    {
        private const string zenrorioLibPath = "zenrorio/win/x64/libbardecode.dll";

        /// <summary>
        /// The CLR resolves this relative path with the normal DLL search, starting from the
        /// application directory, when any extern here is first called, and not when the class is
        /// created. If the file is missing, that first call throws DllNotFoundException. If an
        /// export name is absent from the file, the call to that export throws
        /// EntryPointNotFoundException. If the file is built for a different processor architecture
        /// than the running process, loading fails with BadImageFormatException.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetLineJump(IntPtr hbarcode);
        /// <summary>
        /// Takes no arguments and returns an opaque native handle sized to the process pointer
        /// width, 8 bytes in a 64-bit process. The caller owns this handle and must pass it into
        /// every other per-handle call in this class. Nothing here checks it for IntPtr.Zero, so a
        /// caller that needs to detect a failed creation has to test for that itself.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtCreateBarcodeInstance();

        /// <summary>
        /// Receives the handle obtained from mtCreateBarcodeInstance. After this call, passing the
        /// same handle to any other export in this class would hand the native side a handle it has
        /// already released. The IntPtr it returns is given back unchanged, and this class does not
        /// interpret it.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtDestroyBarcodeInstance(IntPtr hBarcode);

        /// <summary>
        /// Reads and writes of the bitmap resolution use Int16, which the marshaler passes as a
        /// 16-bit native short. Any value must therefore fit in −32768 to 32767. A caller holding
        /// an int has to cast it, and a cast such as (Int16)40000 wraps to −25536 without an error.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetBitmapResolution(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetBitmapResolution(IntPtr hBarcode, Int16 newValue);

        /// <summary>
        /// Returns a raw native pointer and not a .NET string. If it points at a zero-terminated
        /// ANSI string, Marshal.PtrToStringAnsi can copy it into managed memory. This code neither
        /// copies nor frees the memory, so how long the pointer stays valid is decided by the
        /// native library.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtGetDebugTraceFile(IntPtr hBarcode);

        /// <summary>
        /// LPArray marshals the byte array as a pointer to its first element. Because byte is
        /// blittable, the array is pinned for the duration of the call and not copied. The
        /// marshaler adds no terminating zero. If the native side reads a zero-terminated path, the
        /// array must already end with a zero byte. For example, "a.tif" encodes to five bytes and
        /// needs a sixth byte set to 0.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtSetDebugTraceFile(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] lpszNewValue);

        /// <summary>
        /// Follows the same byte-array pattern as the trace-file setter, so the caller chooses the
        /// text encoding and supplies any terminator. The result is returned as a raw IntPtr and is
        /// not read here.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtSetLicenseKey(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] lpszNewValue);

        /// <summary>
        /// Returns a raw pointer in the same way as the trace-file getter. Reading text from it is
        /// left to the caller.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtGetLicenseKey(IntPtr hBarcode);

        /// <summary>
        /// This 16-bit setter is paired with the getter mtGetLineJump declared just above the
        /// create and destroy imports. Both take the same handle type, so a value set here can be
        /// read back through that getter.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetLineJump(IntPtr hBarcode, Int16 nNewValue);

        /// <summary>
        /// The lower and upper ratio imports exchange double values, which are passed by value as
        /// 8-byte floating-point numbers. No range check happens on the managed side, so any
        /// double, including NaN, reaches the native code as given.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern double mtGetLowerRatio(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern double mtSetLowerRatio(IntPtr hBarcode, double newValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetMinOccurrence(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetMinOccurrence(IntPtr hBarcode, Int16 nNewValue);

        /// <summary>
        /// By default a P/Invoke bool is marshaled as a 4-byte Win32 BOOL. Any nonzero return
        /// therefore becomes true, and false is sent as 0 while true is sent as 1. Every bool-typed
        /// import in this class relies on that default, because none of them sets MarshalAs for the
        /// bool.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetMultipleRead(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetMultipleRead(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetNoiseReduction(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetNoiseReduction(IntPtr hBarcode, Int16 nNewValue);

        /// <summary>
        /// The page number uses Int16 in both directions, so pages above 32767 cannot be addressed
        /// through this pair.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetPageNo(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetPageNo(IntPtr hBarcode, Int16 nNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetPrefOccurrence(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetPrefOccurrence(IntPtr hBarcode, Int16 nNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetQuietZoneSize(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetQuietZoneSize(IntPtr hBarcode, Int16 nNewValue);

        /// <summary>
        /// Rotation is exchanged as a 16-bit value. The meaning of each number is defined by the
        /// native library, and this class does not translate it.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetRotation(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetRotation(IntPtr hBarcode, Int16 nNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern double mtGetUpperRatio(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern double mtSetUpperRatio(IntPtr hBarcode, double newValue);

        /// <summary>
        /// Takes a 16-bit result index and returns a raw pointer. Whether indices start at zero or
        /// one is defined on the native side, since the managed code only passes the number
        /// through.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtGetBarString(IntPtr hBarcode, Int16 index);

        /// <summary>
        /// Copies result bytes into memory the caller owns. The pinned byte array gives the native
        /// code a place to write, and nBytes tells it how much space there is. Passing
        /// pBytes.Length as nBytes keeps the two in step. For example, new byte[256] goes with 256,
        /// and a larger count would describe space beyond the end of the array.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtGetBarStringA(IntPtr hBarcode, Int16 index,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] pBytes,
            int nBytes);

        /// <summary>
        /// Has the same buffer-and-length contract as mtGetBarStringA. A caller fills a buffer it
        /// allocated itself, and the int result comes back without being interpreted.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtGetRawBarString(IntPtr hBarcode, Int16 index,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] pBytes,
            int nBytes);



        /// <summary>
        /// The file to scan is given as encoded bytes through LPArray. The path is therefore not
        /// converted by the marshaler, and any terminator has to be part of the array.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtScanBarCode(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] file);

        /// <summary>
        /// Takes a byte-array argument, again sent as a pinned pointer. The native Int16 result is
        /// returned as is.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetPDFTool(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] pdfTool);


        /// <summary>
        /// Returns a raw pointer for the PDF tool setting, following the same pointer pattern as
        /// the other string getters.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtGetPDFTool(IntPtr hBarcode);

        /// <summary>
        /// Hands a second native handle, hDIB, through as a plain pointer-sized value. Nothing here
        /// checks that it refers to a live bitmap, so the caller keeps it valid for the whole call.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB);

        /// <summary>
        /// The parameters mirror the fields of the Win32 BITMAP structure, from type and size
        /// through stride, planes and bits per pixel. The pixel array is pinned and its address is
        /// passed in. Its size is not sent, so the stride and height must match the array the
        /// caller provides.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtScanBarCodeFromBitmapA(IntPtr hBarcode, int bmType, int bmWidth, int bmHeight, int bmWidthBytes, int bmPlanes, int bmBitsPixel,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] bmBits);

        /// <summary>
        /// The imports from here to the coordinate getters are paired switches. Each getter takes
        /// only the handle, and each setter takes the handle plus a bool that is marshaled as a
        /// 4-byte BOOL.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadCode39(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadCode39(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadEAN13(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadEAN13(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadEAN8(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadEAN8(IntPtr hBarcode, bool bNewValue);


        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadUPCA(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadUPCA(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadUPCE(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadUPCE(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetShowCheckDigit(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetShowCheckDigit(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Returns a raw pointer for the result at the given Int16 index, in the same way
        /// mtGetBarString does.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtGetBarStringType(IntPtr hBarcode, Int16 index);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadCode128(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadCode128(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadShortCode128(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadShortCode128(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetCode39NeedStartStop(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetCode39NeedStartStop(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The color threshold is exchanged as Int16. Reading the value back with the getter shows
        /// what the native side actually holds after a set.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetColorThreshold(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetColorThreshold(IntPtr hBarcode, Int16 nNewValue);


        /// <summary>
        /// These four imports return int while taking an Int16 result index. Results can therefore
        /// only be addressed up to index 32767, but the values returned can exceed the 16-bit
        /// range.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtGetBarStringPage(IntPtr hBarcode, Int16 nBarCode);

        /// <summary>
        /// The top-left and bottom-right imports from here on share the Int16-index and int-result
        /// signature of the page getter.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtGetBarStringTlx(IntPtr hBarcode, Int16 nBarCode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtGetBarStringTly(IntPtr hBarcode, Int16 nBarCode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtGetBarStringBrx(IntPtr hBarcode, Int16 nBarCode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtGetBarStringBry(IntPtr hBarcode, Int16 nBarCode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadCode25(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadCode25(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Passes four int corner coordinates and an Int16 mapping mode. No ordering check happens
        /// here, so a top-left corner that lies past the bottom-right one still reaches the native
        /// side unchanged.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetScanRectA(IntPtr hBarcode, int TopLeftX, int TopLeftY, int BottomRightX, int BottomRightY, Int16 MappingMode);


        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadPatchCodes(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadPatchCodes(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetUseOverSampling(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetUseOverSampling(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetScanDirection(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetScanDirection(IntPtr hBarcode, Int16 sNewValue);

        /// <summary>
        /// The minimum and maximum length settings each use Int16 and are set separately. No
        /// managed code stops a minimum from being set above the maximum.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetMinLength(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetMinLength(IntPtr hBarcode, Int16 sNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetShortCode128MinLength(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetShortCode128MinLength(IntPtr hBarcode, Int16 sNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetMaxLength(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetMaxLength(IntPtr hBarcode, Int16 sNewValue);

        /// <summary>
        /// The TIF split path and values use the byte-array-in and pointer-out pattern. The split
        /// mode, declared a little further on, is a separate Int16 setting.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtSetTifSplitPath(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] lpszNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtGetTifSplitPath(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtSetTifSplitValues(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] lpszNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtGetTifSplitValues(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetTifSplitMode(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetTifSplitMode(IntPtr hBarcode, Int16 sNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadCodabar(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadCodabar(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Returns a direction code as Int16 for one result. Its values are defined by the native
        /// library.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetBarStringDirection(IntPtr hBarcode, Int16 nBarCode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetConvertUPCEToEAN13(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetConvertUPCEToEAN13(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Takes a file path as bytes, like mtScanBarCode, but calls a separate native export.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtScanBarCodeFromBitmapDump(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] strFilePath);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetSkewTolerance(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetSkewTolerance(IntPtr hBarcode, Int16 sNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadCode25ni(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadCode25ni(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The photometric, duplicate-values and despeckle switches all use the 4-byte BOOL
        /// convention in both directions.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetPhotometric(IntPtr hBarcode, bool bPhotometric);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetPhotometric(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetAllowDuplicateValues(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetAllowDuplicateValues(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetDespeckle(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetDespeckle(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetMinSeparation(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetMinSeparation(IntPtr hBarcode, Int16 nNewValue);

        /// <summary>
        /// Takes an Int16 result index and returns a 16-bit score. Its scale is defined natively.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetBarStringQualityScore(IntPtr hBarcode, Int16 nBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetExtendedCode39(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetExtendedCode39(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetCode39Checksum(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetCode39Checksum(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetErrorCorrection(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetErrorCorrection(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadNumeric(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadNumeric(IntPtr hBarcode);

        /// <summary>
        /// Sends the pattern as raw bytes and returns a raw pointer. As with the other byte-array
        /// setters, the encoding and terminator are the caller's responsibility.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtSetPattern(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] lpszNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtGetPattern(IntPtr hBarcode);

        /// <summary>
        /// The PDF bits-per-pixel and dots-per-inch settings are 16-bit values, so a value such as
        /// 300 DPI fits easily in the range.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetPdfBpp(IntPtr hBarcode, Int16 nNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetPdfBpp(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetPdfDpi(IntPtr hBarcode, Int16 nNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetPdfDpi(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetMinSpaceBarWidth(IntPtr hBarcode, Int16 nNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetMinSpaceBarWidth(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadPDF417(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadPDF417(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadMicroPDF417(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadMicroPDF417(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetMedianFilter(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetMedianFilter(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The path-taking imports from here on (results, settings load, settings export and XML
        /// processing) each receive a pinned byte-array path and return a plain int, without
        /// mapping it to an exception.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtSaveResults(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] filePath);

        /// <summary>
        /// Besides the path, this import receives a silent flag, which is marshaled as a 4-byte
        /// BOOL. The flag is passed along without any handling here.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtLoadXMLSettings(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] filePath, bool silent);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtExportXMLSettings(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] filePath);

        /// <summary>
        /// Takes two independent byte arrays, an input path and an output path, each pinned
        /// separately for the call, plus a silent flag sent as a 4-byte BOOL.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtProcessXML(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] inputFilePath,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] outputFilePath,
            bool silent);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetCode25Checksum(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetCode25Checksum(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Encoding is a 16-bit code. Note that it does not change how this class marshals byte
        /// arrays, because the marshaling here never applies a text encoding.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetEncoding(IntPtr hBarcode, Int16 nNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetEncoding(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetGammaCorrection(IntPtr hBarcode, Int16 nNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetGammaCorrection(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetSkewLineJump(IntPtr hBarcode, Int16 nNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetSkewLineJump(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadDataMatrix(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadDataMatrix(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadQRCode(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadQRCode(IntPtr hBarcode, bool bNewValue);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadDatabar(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadDatabar(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The color processing level and DataBar options are 16-bit values. The setter takes a
        /// parameter named value, like the rest of the imports from here on.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetColorProcessingLevel(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetColorProcessingLevel(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetDatabarOptions(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetDatabarOptions(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetPdfImageOnly(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetPdfImageOnly(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadCode93(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadCode93(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetPdfImageExtractOptions(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetPdfImageExtractOptions(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetPdfImageRasterOptions(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetPdfImageRasterOptions(IntPtr hBarcode, Int16 value);

        /// <summary>
        /// Unlike the per-handle exports, this entry point takes no handle argument.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int getFunctionalityLevel();

        /// <summary>
        /// None of these imports sets SetLastError, so Marshal.GetLastWin32Error is not refreshed
        /// by them. Error details reach managed code only through these int-returning exports, read
        /// with the same handle that made the failing call.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtGetLastError(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtGetLastWarning(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtGetLastWinError(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetUseFastScan(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetUseFastScan(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetBarcodesAtTopOfPage(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetBarcodesAtTopOfPage(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetFastScanLineJump(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetFastScanLineJump(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetMaxBarcodesPerPage(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetMaxBarcodesPerPage(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetSkewedDatamatrix(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetSkewedDatamatrix(IntPtr hBarcode, bool value);

        /// <summary>
        /// The timeout is one of the few settings exchanged as a full 32-bit int rather than Int16.
        /// A value such as 60000 fits here, while it would exceed the Int16 maximum of 32767.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtGetTimeOut(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern int mtSetTimeOut(IntPtr hBarcode, int value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetSkewedLinear(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetSkewedLinear(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetReportUnreadBarcodes(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetReportUnreadBarcodes(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetShowCodabarStartStop(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetShowCodabarStartStop(IntPtr hBarcode, Int16 value);

        /// <summary>
        /// The progress, background scan, wait, count, abort and exit-code imports share nothing on
        /// the managed side except the handle. This class adds no locking or sequencing around
        /// them.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetProgress(IntPtr hBarcode);

        /// <summary>
        /// Receives the file path as pinned bytes, just as mtScanBarCode does. The array is pinned
        /// only for the duration of the call itself.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtScanBarCodeInBackground(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] file);

        /// <summary>
        /// Takes the wait time in milliseconds as a 32-bit int. The Int16 result is passed back
        /// unread.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtScanBarCodeWait(IntPtr hBarcode, int dwMilliSeconds);

        /// <summary>
        /// The result count is Int16, which matches the Int16 index parameter taken by the
        /// per-result getters.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetBarCodeCount(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtScanBarCodeAbort(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetScanExitCode(IntPtr hBarcode);

        /// <summary>
        /// The thread count is a 16-bit setting. The managed side runs no threads of its own.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetMaxThreads(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetMaxThreads(IntPtr hBarcode, Int16 value);

        /// <summary>
        /// Getters for extra tuning settings are grouped here, and their setters follow further
        /// down with the same value types. Every bool is a 4-byte BOOL and every numeric setting is
        /// a 16-bit short.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetRotateBy45IfNoBarcode(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetCode128DebugMode(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetCode128Lenient(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetCode128SearchLevel(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetMedianFilterBias(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetPdf417Debug(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetPdf417ChannelMode(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetPdfLocking(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetQrCodeReadInverted(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetQuotedPrintableCharSet(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetWeightLongerBarcodes(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetCode39MaxRatioPcnt(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetDataMatrixFinderGapTolerance(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetDataMatrixAutoUTF8(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetPatchCodeMinOccurrence(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetPdf417AutoUTF8(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetPdf417MacroEscapeBackslash(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetQRCodeAutoUTF8(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetQRCodeAutoMedianFilter(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetUseOldCode128Algorithm(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetUseRunCache(IntPtr hBarcode);

        /// <summary>
        /// This setter block matches the getter block above one for one. It uses bool or Int16
        /// exactly as the corresponding getter returns.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetRotateBy45IfNoBarcode(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetCode128DebugMode(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetCode128Lenient(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetCode128SearchLevel(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetMedianFilterBias(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetPdf417Debug(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetPdf417ChannelMode(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetPdfLocking(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetQrCodeReadInverted(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetQuotedPrintableCharSet(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetWeightLongerBarcodes(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetCode39MaxRatioPcnt(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetDataMatrixFinderGapTolerance(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetDataMatrixAutoUTF8(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetPatchCodeMinOccurrence(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetPdf417AutoUTF8(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetPdf417MacroEscapeBackslash(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetQRCodeAutoUTF8(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetQRCodeAutoMedianFilter(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetUseOldCode128Algorithm(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetUseRunCache(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetDeskewMode(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetDeskewMode(IntPtr hBarcode);

        /// <summary>
        /// Sends the PDF password as a pinned byte array with no terminator added. Any terminator
        /// and the encoding come entirely from the caller's bytes.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtSetPdfPassword(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] lpszNewValue);


        /// <summary>
        /// Returns a raw pointer, whose lifetime is managed by the native side.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern IntPtr mtGetPdfPassword(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetDataMatrixSearchLevel(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetDataMatrixSearchLevel(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetDataMatrixRectangleSupport(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetDataMatrixRectangleSupport(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetReadEAN13Supplemental(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetReadEAN13Supplemental(IntPtr hBarcode);


        /// <summary>
        /// Takes in-memory image data plus an explicit unsigned byte count. Nothing ties sz to
        /// data.Length, so the caller must keep them equal. For example, a 5000-byte array goes
        /// with 5000u, and a larger count would describe memory beyond the array.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtScanBarCodeFromString(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] data,
            uint sz);

        /// <summary>
        /// This 16-bit line-jump setting is separate from mtGetLineJump and mtSetLineJump declared
        /// earlier.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetLineJumpA(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetLineJumpA(IntPtr hBarcode, Int16 value);

        /// <summary>
        /// The blank-page imports combine one BOOL switch, three 16-bit settings, a count getter
        /// and a per-page getter that takes an Int16 page index.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtSetIndexBlankPages(IntPtr hBarcode, bool value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern bool mtGetIndexBlankPages(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetBlankPageMargin(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetBlankPageMargin(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetBlankPageCount(IntPtr hBarcode);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtSetBlankPageStandardDeviation(IntPtr hBarcode, Int16 value);

        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetBlankPageStandardDeviation(IntPtr hBarcode);

        /// <summary>
        /// Takes an Int16 position among the blank pages, so the count returned by
        /// mtGetBlankPageCount bounds the useful indices on the native side.
        /// </summary>
        [DllImport("zenrorio/win/x64/libbardecode.dll")]
        private static extern Int16 mtGetBlankPage(IntPtr hBarcode, Int16 nBlankPage);


        /// <summary>
        /// Always returns false without touching any handle or native code. The answer does not
        /// change with configuration, and calling it never loads the library.
        /// </summary>
        public bool canProcessPDF()
        {
            return false;
        }



        /// <summary>
        /// Forwards to mtGetLineJump. This is the only getter whose handle parameter is spelled
        /// hbarcode, but it behaves like the rest.
        /// </summary>
        public Int16 GetLineJump(IntPtr hbarcode)
        {
            return mtGetLineJump(hbarcode);
        }

        /// <summary>
        /// Returns the native handle unchanged and keeps no copy. Every handle is owned by the
        /// caller, who must later pass it to DestroyBarcodeInstance.
        /// </summary>
        public IntPtr CreateBarcodeInstance()
        {
            return mtCreateBarcodeInstance();
        }

        /// <summary>
        /// Passes the caller's handle to native destruction. The handle variable the caller holds
        /// still has the same value afterwards, so clearing it is up to the caller.
        /// </summary>
        public IntPtr DestroyBarcodeInstance(IntPtr hBarcode)
        {
            return mtDestroyBarcodeInstance(hBarcode);
        }

        /// <summary>
        /// Returns the 16-bit bitmap resolution held for the handle.
        /// </summary>
        public Int16 GetBitmapResolution(IntPtr hBarcode)
        {
            return mtGetBitmapResolution(hBarcode);
        }

        /// <summary>
        /// Forwards the new resolution. A caller converting from int must cast to Int16, so the
        /// value must stay within 32767.
        /// </summary>
        public Int16 SetBitmapResolution(IntPtr hBarcode, Int16 newValue)
        {
            return mtSetBitmapResolution(hBarcode, newValue);
        }

        /// <summary>
        /// Returns the trace-file pointer without reading from it.
        /// </summary>
        public IntPtr GetDebugTraceFile(IntPtr hBarcode)
        {
            return mtGetDebugTraceFile(hBarcode);
        }

        /// <summary>
        /// Forwards the caller's bytes as they are. Producing them with an Encoding and appending a
        /// zero byte, if the native side needs one, is the caller's job.
        /// </summary>
        public IntPtr SetDebugTraceFile(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] lpszNewValue)
        {
            return mtSetDebugTraceFile(hBarcode, lpszNewValue);
        }

        /// <summary>
        /// Same byte-array contract as SetDebugTraceFile. The bytes pass straight to the native
        /// export.
        /// </summary>
        public IntPtr SetLicenseKey(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] lpszNewValue)
        {
            return mtSetLicenseKey(hBarcode, lpszNewValue);
        }

        /// <summary>
        /// Returns the raw pointer. Converting it to text, if needed, is done by the caller.
        /// </summary>
        public IntPtr GetLicenseKey(IntPtr hBarcode)
        {
            return mtGetLicenseKey(hBarcode);
        }

        /// <summary>
        /// Sets the line jump read back by GetLineJump.
        /// </summary>
        public Int16 SetLineJump(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetLineJump(hBarcode, nNewValue);
        }

        /// <summary>
        /// Reads the lower ratio as a double.
        /// </summary>
        public double GetLowerRatio(IntPtr hBarcode)
        {
            return mtGetLowerRatio(hBarcode);
        }

        /// <summary>
        /// Sends the lower ratio as a double. Nothing here compares it with the upper ratio.
        /// </summary>
        public double SetLowerRatio(IntPtr hBarcode, double newValue)
        {
            return mtSetLowerRatio(hBarcode, newValue);
        }

        /// <summary>
        /// The minimum-occurrence and preferred-occurrence pairs below are 16-bit values passed
        /// straight through.
        /// </summary>
        public Int16 GetMinOccurrence(IntPtr hBarcode)
        {
            return mtGetMinOccurrence(hBarcode);
        }

        public Int16 SetMinOccurrence(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetMinOccurrence(hBarcode, nNewValue);
        }

        /// <summary>
        /// Returns the multiple-read switch as a bool converted from a 4-byte BOOL.
        /// </summary>
        public bool GetMultipleRead(IntPtr hBarcode)
        {
            return mtGetMultipleRead(hBarcode);
        }

        public bool SetMultipleRead(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetMultipleRead(hBarcode, bNewValue);
        }

        /// <summary>
        /// Noise reduction is a 16-bit setting forwarded in both directions.
        /// </summary>
        public Int16 GetNoiseReduction(IntPtr hBarcode)
        {
            return mtGetNoiseReduction(hBarcode);
        }

        public Int16 SetNoiseReduction(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetNoiseReduction(hBarcode, nNewValue);
        }

        /// <summary>
        /// The page number is 16-bit, so only pages 0 through 32767 can be represented as positive
        /// values.
        /// </summary>
        public Int16 GetPageNo(IntPtr hBarcode)
        {
            return mtGetPageNo(hBarcode);
        }

        public Int16 SetPageNo(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetPageNo(hBarcode, nNewValue);
        }

        public Int16 GetPrefOccurrence(IntPtr hBarcode)
        {
            return mtGetPrefOccurrence(hBarcode);
        }

        public Int16 SetPrefOccurrence(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetPrefOccurrence(hBarcode, nNewValue);
        }

        /// <summary>
        /// The quiet zone size is a 16-bit setting with no managed range check.
        /// </summary>
        public Int16 GetQuietZoneSize(IntPtr hBarcode)
        {
            return mtGetQuietZoneSize(hBarcode);
        }

        public Int16 SetQuietZoneSize(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetQuietZoneSize(hBarcode, nNewValue);
        }

        /// <summary>
        /// Rotation is forwarded as a 16-bit code.
        /// </summary>
        public Int16 GetRotation(IntPtr hBarcode)
        {
            return mtGetRotation(hBarcode);
        }

        public Int16 SetRotation(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetRotation(hBarcode, nNewValue);
        }

        /// <summary>
        /// Returns the upper ratio, the counterpart of GetLowerRatio.
        /// </summary>
        public double GetUpperRatio(IntPtr hBarcode)
        {
            return mtGetUpperRatio(hBarcode);
        }

        public double SetUpperRatio(IntPtr hBarcode, double newValue)
        {
            return mtSetUpperRatio(hBarcode, newValue);
        }

        /// <summary>
        /// Returns a pointer for the result at the given index, which is a 16-bit position.
        /// </summary>
        public IntPtr GetBarString(IntPtr hBarcode, Int16 index)
        {
            return mtGetBarString(hBarcode, index);
        }

        /// <summary>
        /// Forwards the caller's buffer and length. The caller should pass pBytes.Length as nBytes.
        /// </summary>
        public int GetBarStringA(IntPtr hBarcode, Int16 index,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] pBytes,
            int nBytes)
        {
            return mtGetBarStringA(hBarcode, index, pBytes, nBytes);
        }

        /// <summary>
        /// Same buffer-and-length contract as GetBarStringA, calling the raw-string export.
        /// </summary>
        public int GetRawBarString(IntPtr hBarcode, Int16 index,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] pBytes,
            int nBytes)
        {
            return mtGetRawBarString(hBarcode, index, pBytes, nBytes);
        }

        /// <summary>
        /// Starts a scan of the file named by the given bytes. The array stays pinned only while
        /// the call runs.
        /// </summary>
        public Int16 ScanBarCode(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] file)
        {
            return mtScanBarCode(hBarcode, file);
        }

        /// <summary>
        /// Forwards the PDF tool bytes. Nothing in this class consults canProcessPDF before doing
        /// so.
        /// </summary>
        public Int16 SetPDFTool(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] pdfTool)
        {
            return mtSetPDFTool(hBarcode, pdfTool);
        }

        public IntPtr GetPDFTool(IntPtr hBarcode)
        {
            return mtGetPDFTool(hBarcode);
        }

        /// <summary>
        /// Forwards a device-independent bitmap handle owned by the caller.
        /// </summary>
        public Int16 ScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB)
        {
            return mtScanBarCodeFromDIB(hBarcode, hDIB);
        }

        /// <summary>
        /// Fills in two BITMAP fields itself, type 0 and planes 1, and forwards the rest. Following
        /// the BITMAP layout the names mirror, bmBits spans bmWidthBytes × bmHeight bytes. For
        /// example, 300-byte rows over 50 rows come to 15000 bytes. The array length is not checked
        /// against that product.
        /// </summary>
        public Int16 ScanBarCodeFromBitmap(IntPtr hBarcode, int bmWidth, int bmHeight, int bmWidthBytes, int bmBitsPixel, Byte[] bmBits)
        {
            return mtScanBarCodeFromBitmapA(hBarcode, 0, bmWidth, bmHeight, bmWidthBytes, 1, bmBitsPixel,
                bmBits);
        }

        /// <summary>
        /// The symbology switches from here on (Code 39, EAN, UPC, check digit, Code 128) each
        /// forward a bool in both directions.
        /// </summary>
        public bool GetReadCode39(IntPtr hBarcode)
        {
            return mtGetReadCode39(hBarcode);
        }

        public bool SetReadCode39(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadCode39(hBarcode, bNewValue);
        }

        public bool GetReadEAN13(IntPtr hBarcode)
        {
            return mtGetReadEAN13(hBarcode);
        }

        public bool SetReadEAN13(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadEAN13(hBarcode, bNewValue);
        }

        public bool GetReadEAN8(IntPtr hBarcode)
        {
            return mtGetReadEAN8(hBarcode);
        }

        public bool SetReadEAN8(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadEAN8(hBarcode, bNewValue);
        }

        public bool GetReadUPCA(IntPtr hBarcode)
        {
            return mtGetReadUPCA(hBarcode);
        }

        public bool SetReadUPCA(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadUPCA(hBarcode, bNewValue);
        }

        public bool GetReadUPCE(IntPtr hBarcode)
        {
            return mtGetReadUPCE(hBarcode);
        }

        public bool SetReadUPCE(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadUPCE(hBarcode, bNewValue);
        }

        public bool GetShowCheckDigit(IntPtr hBarcode)
        {
            return mtGetShowCheckDigit(hBarcode);
        }

        public bool SetShowCheckDigit(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetShowCheckDigit(hBarcode, bNewValue);
        }

        /// <summary>
        /// Returns a pointer to the type of the result at the given 16-bit index.
        /// </summary>
        public IntPtr GetBarStringType(IntPtr hBarcode, Int16 index)
        {
            return mtGetBarStringType(hBarcode, index);
        }

        public bool GetReadCode128(IntPtr hBarcode)
        {
            return mtGetReadCode128(hBarcode);
        }

        public bool SetReadCode128(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadCode128(hBarcode, bNewValue);
        }

        public bool GetReadShortCode128(IntPtr hBarcode)
        {
            return mtGetReadShortCode128(hBarcode);
        }

        public bool SetReadShortCode128(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadShortCode128(hBarcode, bNewValue);
        }

        /// <summary>
        /// The Code 39 start/stop requirement is a bool switch.
        /// </summary>
        public bool GetCode39NeedStartStop(IntPtr hBarcode)
        {
            return mtGetCode39NeedStartStop(hBarcode);
        }

        public bool SetCode39NeedStartStop(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetCode39NeedStartStop(hBarcode, bNewValue);
        }

        /// <summary>
        /// The color threshold is a 16-bit setting.
        /// </summary>
        public Int16 GetColorThreshold(IntPtr hBarcode)
        {
            return mtGetColorThreshold(hBarcode);
        }

        public Int16 SetColorThreshold(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetColorThreshold(hBarcode, nNewValue);
        }

        /// <summary>
        /// Returns the page of one result as an int, addressed by a 16-bit index.
        /// </summary>
        public int GetBarStringPage(IntPtr hBarcode, Int16 nBarCode)
        {
            return mtGetBarStringPage(hBarcode, nBarCode);
        }

        /// <summary>
        /// The four coordinate getters from here on return the corners of a result as ints, each
        /// keyed by the same 16-bit index.
        /// </summary>
        public int GetBarStringTlx(IntPtr hBarcode, Int16 nBarCode)
        {
            return mtGetBarStringTlx(hBarcode, nBarCode);
        }

        public int GetBarStringTly(IntPtr hBarcode, Int16 nBarCode)
        {
            return mtGetBarStringTly(hBarcode, nBarCode);
        }

        public int GetBarStringBrx(IntPtr hBarcode, Int16 nBarCode)
        {
            return mtGetBarStringBrx(hBarcode, nBarCode);
        }

        public int GetBarStringBry(IntPtr hBarcode, Int16 nBarCode)
        {
            return mtGetBarStringBry(hBarcode, nBarCode);
        }

        public bool GetReadCode25(IntPtr hBarcode)
        {
            return mtGetReadCode25(hBarcode);
        }

        public bool SetReadCode25(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadCode25(hBarcode, bNewValue);
        }

        /// <summary>
        /// Forwards the rectangle and mapping mode without reordering or validating the corners.
        /// </summary>
        public bool SetScanRectA(IntPtr hBarcode, int TopLeftX, int TopLeftY, int BottomRightX, int BottomRightY, Int16 MappingMode)
        {
            return mtSetScanRectA(hBarcode, TopLeftX, TopLeftY, BottomRightX, BottomRightY, MappingMode);
        }

        /// <summary>
        /// Patch-code and oversampling switches are forwarded as bools.
        /// </summary>
        public bool GetReadPatchCodes(IntPtr hBarcode)
        {
            return mtGetReadPatchCodes(hBarcode);
        }

        public bool SetReadPatchCodes(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadPatchCodes(hBarcode, bNewValue);
        }

        public bool GetUseOverSampling(IntPtr hBarcode)
        {
            return mtGetUseOverSampling(hBarcode);
        }

        public bool SetUseOverSampling(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetUseOverSampling(hBarcode, bNewValue);
        }

        /// <summary>
        /// The scan direction is a 16-bit code forwarded in both directions.
        /// </summary>
        public Int16 GetScanDirection(IntPtr hBarcode)
        {
            return mtGetScanDirection(hBarcode);
        }

        public Int16 SetScanDirection(IntPtr hBarcode, Int16 sNewValue)
        {
            return mtSetScanDirection(hBarcode, sNewValue);
        }

        /// <summary>
        /// The length limits are 16-bit values, and the minimum and maximum are set independently.
        /// </summary>
        public Int16 GetMinLength(IntPtr hBarcode)
        {
            return mtGetMinLength(hBarcode);
        }

        public Int16 SetMinLength(IntPtr hBarcode, Int16 sNewValue)
        {
            return mtSetMinLength(hBarcode, sNewValue);
        }

        /// <summary>
        /// The short Code 128 minimum length is a 16-bit value separate from the general minimum.
        /// </summary>
        public Int16 GetShortCode128MinLength(IntPtr hBarcode)
        {
            return mtGetShortCode128MinLength(hBarcode);
        }

        public Int16 SetShortCode128MinLength(IntPtr hBarcode, Int16 sNewValue)
        {
            return mtSetShortCode128MinLength(hBarcode, sNewValue);
        }

        public Int16 GetMaxLength(IntPtr hBarcode)
        {
            return mtGetMaxLength(hBarcode);
        }

        public Int16 SetMaxLength(IntPtr hBarcode, Int16 sNewValue)
        {
            return mtSetMaxLength(hBarcode, sNewValue);
        }

        /// <summary>
        /// Forwards the split path as bytes. The caller supplies both the encoding and any
        /// terminator.
        /// </summary>
        public IntPtr SetTifSplitPath(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] lpszNewValue)
        {
            return mtSetTifSplitPath(hBarcode, lpszNewValue);
        }

        /// <summary>
        /// Returns the raw pointer for the split path.
        /// </summary>
        public IntPtr GetTifSplitPath(IntPtr hBarcode)
        {
            return mtGetTifSplitPath(hBarcode);
        }

        /// <summary>
        /// Split values are sent as bytes, using the same contract as the split path.
        /// </summary>
        public IntPtr SetTifSplitValues(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] lpszNewValue)
        {
            return mtSetTifSplitValues(hBarcode, lpszNewValue);
        }

        public IntPtr GetTifSplitValues(IntPtr hBarcode)
        {
            return mtGetTifSplitValues(hBarcode);
        }

        /// <summary>
        /// The split mode is a 16-bit setting.
        /// </summary>
        public Int16 GetTifSplitMode(IntPtr hBarcode)
        {
            return mtGetTifSplitMode(hBarcode);
        }

        public Int16 SetTifSplitMode(IntPtr hBarcode, Int16 sNewValue)
        {
            return mtSetTifSplitMode(hBarcode, sNewValue);
        }

        /// <summary>
        /// Codabar reading is a bool switch.
        /// </summary>
        public bool GetReadCodabar(IntPtr hBarcode)
        {
            return mtGetReadCodabar(hBarcode);
        }

        public bool SetReadCodabar(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadCodabar(hBarcode, bNewValue);
        }

        /// <summary>
        /// Returns the direction code of one result at a 16-bit index.
        /// </summary>
        public Int16 GetBarStringDirection(IntPtr hBarcode, Int16 nBarCode)
        {
            return mtGetBarStringDirection(hBarcode, nBarCode);
        }

        /// <summary>
        /// The UPC-E to EAN-13 conversion is a bool switch.
        /// </summary>
        public bool GetConvertUPCEToEAN13(IntPtr hBarcode)
        {
            return mtGetConvertUPCEToEAN13(hBarcode);
        }

        public bool SetConvertUPCEToEAN13(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetConvertUPCEToEAN13(hBarcode, bNewValue);
        }

        /// <summary>
        /// Scans using a file path given as bytes, through its own native export.
        /// </summary>
        public Int16 ScanBarCodeFromBitmapDump(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] strFilePath)
        {
            return mtScanBarCodeFromBitmapDump(hBarcode, strFilePath);
        }

        /// <summary>
        /// Skew tolerance is a 16-bit value.
        /// </summary>
        public Int16 GetSkewTolerance(IntPtr hBarcode)
        {
            return mtGetSkewTolerance(hBarcode);
        }

        public Int16 SetSkewTolerance(IntPtr hBarcode, Int16 sNewValue)
        {
            return mtSetSkewTolerance(hBarcode, sNewValue);
        }

        /// <summary>
        /// The Code 2 of 5 non-interleaved switch and the photometric, duplicate and despeckle
        /// switches that follow are all bools.
        /// </summary>
        public bool GetReadCode25ni(IntPtr hBarcode)
        {
            return mtGetReadCode25ni(hBarcode);
        }

        public bool SetReadCode25ni(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadCode25ni(hBarcode, bNewValue);
        }

        public bool SetPhotometric(IntPtr hBarcode, bool bPhotometric)
        {
            return mtSetPhotometric(hBarcode, bPhotometric);
        }

        public bool GetPhotometric(IntPtr hBarcode)
        {
            return mtGetPhotometric(hBarcode);
        }

        public bool SetAllowDuplicateValues(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetAllowDuplicateValues(hBarcode, bNewValue);
        }

        public bool GetAllowDuplicateValues(IntPtr hBarcode)
        {
            return mtGetAllowDuplicateValues(hBarcode);
        }

        public bool SetDespeckle(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetDespeckle(hBarcode, bNewValue);
        }

        public bool GetDespeckle(IntPtr hBarcode)
        {
            return mtGetDespeckle(hBarcode);
        }

        /// <summary>
        /// Minimum separation is a 16-bit value.
        /// </summary>
        public Int16 GetMinSeparation(IntPtr hBarcode)
        {
            return mtGetMinSeparation(hBarcode);
        }

        public Int16 SetMinSeparation(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetMinSeparation(hBarcode, nNewValue);
        }

        /// <summary>
        /// Returns the 16-bit quality score of one result.
        /// </summary>
        public Int16 GetBarStringQualityScore(IntPtr hBarcode, Int16 nBarcode)
        {
            return mtGetBarStringQualityScore(hBarcode, nBarcode);
        }

        /// <summary>
        /// The Code 39 extension, checksum, error-correction and numeric switches are forwarded as
        /// bools.
        /// </summary>
        public bool SetExtendedCode39(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetExtendedCode39(hBarcode, bNewValue);
        }

        public bool GetExtendedCode39(IntPtr hBarcode)
        {
            return mtGetExtendedCode39(hBarcode);
        }

        public bool SetCode39Checksum(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetCode39Checksum(hBarcode, bNewValue);
        }

        public bool GetCode39Checksum(IntPtr hBarcode)
        {
            return mtGetCode39Checksum(hBarcode);
        }

        public bool SetErrorCorrection(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetErrorCorrection(hBarcode, bNewValue);
        }

        public bool GetErrorCorrection(IntPtr hBarcode)
        {
            return mtGetErrorCorrection(hBarcode);
        }

        public bool SetReadNumeric(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadNumeric(hBarcode, bNewValue);
        }

        public bool GetReadNumeric(IntPtr hBarcode)
        {
            return mtGetReadNumeric(hBarcode);
        }

        /// <summary>
        /// Forwards the pattern bytes and returns the raw native pointer.
        /// </summary>
        public IntPtr SetPattern(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] lpszNewValue)
        {
            return mtSetPattern(hBarcode, lpszNewValue);
        }

        public IntPtr GetPattern(IntPtr hBarcode)
        {
            return mtGetPattern(hBarcode);
        }

        /// <summary>
        /// PDF bits-per-pixel is a 16-bit setting, as is the DPI pair that follows.
        /// </summary>
        public Int16 SetPdfBpp(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetPdfBpp(hBarcode, nNewValue);
        }

        public Int16 GetPdfBpp(IntPtr hBarcode)
        {
            return mtGetPdfBpp(hBarcode);
        }

        public Int16 SetPdfDpi(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetPdfDpi(hBarcode, nNewValue);
        }

        public Int16 GetPdfDpi(IntPtr hBarcode)
        {
            return mtGetPdfDpi(hBarcode);
        }

        /// <summary>
        /// Minimum space bar width is a 16-bit setting.
        /// </summary>
        public Int16 SetMinSpaceBarWidth(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetMinSpaceBarWidth(hBarcode, nNewValue);
        }

        public Int16 GetMinSpaceBarWidth(IntPtr hBarcode)
        {
            return mtGetMinSpaceBarWidth(hBarcode);
        }

        /// <summary>
        /// PDF417, MicroPDF417 and median filter are bool switches.
        /// </summary>
        public bool GetReadPDF417(IntPtr hBarcode)
        {
            return mtGetReadPDF417(hBarcode);
        }

        public bool SetReadPDF417(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadPDF417(hBarcode, bNewValue);
        }

        public bool GetReadMicroPDF417(IntPtr hBarcode)
        {
            return mtGetReadMicroPDF417(hBarcode);
        }

        public bool SetReadMicroPDF417(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadMicroPDF417(hBarcode, bNewValue);
        }

        public bool GetMedianFilter(IntPtr hBarcode)
        {
            return mtGetMedianFilter(hBarcode);
        }

        public bool SetMedianFilter(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetMedianFilter(hBarcode, bNewValue);
        }

        /// <summary>
        /// Passes the output path bytes and returns the native int result unchanged. A failure does
        /// not throw here.
        /// </summary>
        public int SaveResults(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] filePath)
        {
            return mtSaveResults(hBarcode, filePath);
        }

        /// <summary>
        /// Forwards the settings path and the silent flag, and returns the native int result.
        /// </summary>
        public int LoadXMLSettings(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] filePath, bool silent)
        {
            return mtLoadXMLSettings(hBarcode, filePath, silent);
        }

        /// <summary>
        /// Writes the settings to the path given as bytes, and returns the native int result.
        /// </summary>
        public int ExportXMLSettings(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] filePath)
        {
            return mtExportXMLSettings(hBarcode, filePath);
        }

        /// <summary>
        /// Forwards both paths and the silent flag. Each array is pinned separately for the call.
        /// </summary>
        public int ProcessXML(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] inputFilePath,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] outputFilePath,
            bool silent)
        {
            return mtProcessXML(hBarcode, inputFilePath, outputFilePath, silent);
        }

        /// <summary>
        /// The Code 2 of 5 checksum is a bool switch.
        /// </summary>
        public bool GetCode25Checksum(IntPtr hBarcode)
        {
            return mtGetCode25Checksum(hBarcode);
        }

        public bool SetCode25Checksum(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetCode25Checksum(hBarcode, bNewValue);
        }

        /// <summary>
        /// Encoding is a 16-bit code. It does not affect the byte arrays this class forwards.
        /// </summary>
        public Int16 SetEncoding(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetEncoding(hBarcode, nNewValue);
        }

        public Int16 GetEncoding(IntPtr hBarcode)
        {
            return mtGetEncoding(hBarcode);
        }

        /// <summary>
        /// Gamma correction and skew line jump are 16-bit settings.
        /// </summary>
        public Int16 SetGammaCorrection(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetGammaCorrection(hBarcode, nNewValue);
        }

        public Int16 GetGammaCorrection(IntPtr hBarcode)
        {
            return mtGetGammaCorrection(hBarcode);
        }

        public Int16 SetSkewLineJump(IntPtr hBarcode, Int16 nNewValue)
        {
            return mtSetSkewLineJump(hBarcode, nNewValue);
        }

        public Int16 GetSkewLineJump(IntPtr hBarcode)
        {
            return mtGetSkewLineJump(hBarcode);
        }

        /// <summary>
        /// DataMatrix, QR Code and DataBar reading are bool switches.
        /// </summary>
        public bool GetReadDataMatrix(IntPtr hBarcode)
        {
            return mtGetReadDataMatrix(hBarcode);
        }

        public bool SetReadDataMatrix(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadDataMatrix(hBarcode, bNewValue);
        }

        public bool GetReadQRCode(IntPtr hBarcode)
        {
            return mtGetReadQRCode(hBarcode);
        }

        public bool SetReadQRCode(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadQRCode(hBarcode, bNewValue);
        }

        public bool GetReadDatabar(IntPtr hBarcode)
        {
            return mtGetReadDatabar(hBarcode);
        }

        public bool SetReadDatabar(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadDatabar(hBarcode, bNewValue);
        }

        /// <summary>
        /// The color processing level and DataBar options are 16-bit values.
        /// </summary>
        public Int16 GetColorProcessingLevel(IntPtr hBarcode)
        {
            return mtGetColorProcessingLevel(hBarcode);
        }

        public Int16 SetColorProcessingLevel(IntPtr hBarcode, Int16 value)
        {
            return mtSetColorProcessingLevel(hBarcode, value);
        }

        public Int16 GetDatabarOptions(IntPtr hBarcode)
        {
            return mtGetDatabarOptions(hBarcode);
        }

        public Int16 SetDatabarOptions(IntPtr hBarcode, Int16 value)
        {
            return mtSetDatabarOptions(hBarcode, value);
        }

        /// <summary>
        /// The PDF image-only switch and Code 93 reading are bools.
        /// </summary>
        public bool GetPdfImageOnly(IntPtr hBarcode)
        {
            return mtGetPdfImageOnly(hBarcode);
        }

        public bool SetPdfImageOnly(IntPtr hBarcode, bool value)
        {
            return mtSetPdfImageOnly(hBarcode, value);
        }

        public bool GetReadCode93(IntPtr hBarcode)
        {
            return mtGetReadCode93(hBarcode);
        }

        public bool SetReadCode93(IntPtr hBarcode, bool value)
        {
            return mtSetReadCode93(hBarcode, value);
        }

        /// <summary>
        /// The PDF image extract and raster options are 16-bit values.
        /// </summary>
        public Int16 GetPdfImageExtractOptions(IntPtr hBarcode)
        {
            return mtGetPdfImageExtractOptions(hBarcode);
        }

        public Int16 SetPdfImageExtractOptions(IntPtr hBarcode, Int16 value)
        {
            return mtSetPdfImageExtractOptions(hBarcode, value);
        }

        public Int16 GetPdfImageRasterOptions(IntPtr hBarcode)
        {
            return mtGetPdfImageRasterOptions(hBarcode);
        }

        public Int16 SetPdfImageRasterOptions(IntPtr hBarcode, Int16 value)
        {
            return mtSetPdfImageRasterOptions(hBarcode, value);
        }

        /// <summary>
        /// Returns the native error code for the handle. Because SetLastError is off on every
        /// import, this code is the way managed code learns what went wrong.
        /// </summary>
        public int GetLastError(IntPtr hBarcode)
        {
            return mtGetLastError(hBarcode);
        }

        /// <summary>
        /// Returns the native warning code for the handle.
        /// </summary>
        public int GetLastWarning(IntPtr hBarcode)
        {
            return mtGetLastWarning(hBarcode);
        }

        /// <summary>
        /// Returns an int the native side keeps for the handle. Marshal.GetLastWin32Error is not
        /// refreshed by these imports, so this is the value to read instead.
        /// </summary>
        public int GetLastWinError(IntPtr hBarcode)
        {
            return mtGetLastWinError(hBarcode);
        }

        /// <summary>
        /// The fast scan and top-of-page switches are bools.
        /// </summary>
        public bool GetUseFastScan(IntPtr hBarcode)
        {
            return mtGetUseFastScan(hBarcode);
        }

        public bool SetUseFastScan(IntPtr hBarcode, bool value)
        {
            return mtSetUseFastScan(hBarcode, value);
        }

        public bool GetBarcodesAtTopOfPage(IntPtr hBarcode)
        {
            return mtGetBarcodesAtTopOfPage(hBarcode);
        }

        public bool SetBarcodesAtTopOfPage(IntPtr hBarcode, bool value)
        {
            return mtSetBarcodesAtTopOfPage(hBarcode, value);
        }

        /// <summary>
        /// The fast scan line jump is a 16-bit value.
        /// </summary>
        public Int16 GetFastScanLineJump(IntPtr hBarcode)
        {
            return mtGetFastScanLineJump(hBarcode);
        }

        public Int16 SetFastScanLineJump(IntPtr hBarcode, Int16 value)
        {
            return mtSetFastScanLineJump(hBarcode, value);
        }

        /// <summary>
        /// The maximum number of barcodes per page is 16-bit.
        /// </summary>
        public Int16 GetMaxBarcodesPerPage(IntPtr hBarcode)
        {
            return mtGetMaxBarcodesPerPage(hBarcode);
        }

        public Int16 SetMaxBarcodesPerPage(IntPtr hBarcode, Int16 value)
        {
            return mtSetMaxBarcodesPerPage(hBarcode, value);
        }

        /// <summary>
        /// The skewed DataMatrix switch is a bool.
        /// </summary>
        public bool GetSkewedDatamatrix(IntPtr hBarcode)
        {
            return mtGetSkewedDatamatrix(hBarcode);
        }

        public bool SetSkewedDatamatrix(IntPtr hBarcode, bool value)
        {
            return mtSetSkewedDatamatrix(hBarcode, value);
        }

        /// <summary>
        /// The timeout is a 32-bit int, so values above 32767 such as 60000 are accepted, unlike
        /// the Int16 settings.
        /// </summary>
        public int GetTimeOut(IntPtr hBarcode)
        {
            return mtGetTimeOut(hBarcode);
        }

        public int SetTimeOut(IntPtr hBarcode, int value)
        {
            return mtSetTimeOut(hBarcode, value);
        }

        /// <summary>
        /// The skewed linear switch is a bool.
        /// </summary>
        public bool GetSkewedLinear(IntPtr hBarcode)
        {
            return mtGetSkewedLinear(hBarcode);
        }

        public bool SetSkewedLinear(IntPtr hBarcode, bool value)
        {
            return mtSetSkewedLinear(hBarcode, value);
        }

        /// <summary>
        /// The unread-barcode reporting setting and the Codabar start/stop display setting are
        /// 16-bit values.
        /// </summary>
        public Int16 GetReportUnreadBarcodes(IntPtr hBarcode)
        {
            return mtGetReportUnreadBarcodes(hBarcode);
        }

        public Int16 SetReportUnreadBarcodes(IntPtr hBarcode, Int16 value)
        {
            return mtSetReportUnreadBarcodes(hBarcode, value);
        }

        public Int16 GetShowCodabarStartStop(IntPtr hBarcode)
        {
            return mtGetShowCodabarStartStop(hBarcode);
        }

        public Int16 SetShowCodabarStartStop(IntPtr hBarcode, Int16 value)
        {
            return mtSetShowCodabarStartStop(hBarcode, value);
        }

        /// <summary>
        /// Returns a 16-bit progress value for the handle. Polling it involves no managed state.
        /// </summary>
        public Int16 GetProgress(IntPtr hBarcode)
        {
            return mtGetProgress(hBarcode);
        }

        /// <summary>
        /// Forwards the file bytes to the background scan export. The array is pinned only for this
        /// call.
        /// </summary>
        public Int16 ScanBarCodeInBackground(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] file)
        {
            return mtScanBarCodeInBackground(hBarcode, file);
        }

        /// <summary>
        /// Forwards the wait time in milliseconds as a 32-bit int.
        /// </summary>
        public Int16 ScanBarCodeWait(IntPtr hBarcode, int dwMilliSeconds)
        {
            return mtScanBarCodeWait(hBarcode, dwMilliSeconds);
        }

        /// <summary>
        /// Returns the 16-bit result count, which bounds the Int16 index passed to the per-result
        /// getters.
        /// </summary>
        public Int16 GetBarCodeCount(IntPtr hBarcode)
        {
            return mtGetBarCodeCount(hBarcode);
        }

        /// <summary>
        /// Forwards the abort request for the handle.
        /// </summary>
        public Int16 ScanBarCodeAbort(IntPtr hBarcode)
        {
            return mtScanBarCodeAbort(hBarcode);
        }

        /// <summary>
        /// Returns the 16-bit exit code of the last scan on the handle.
        /// </summary>
        public Int16 GetScanExitCode(IntPtr hBarcode)
        {
            return mtGetScanExitCode(hBarcode);
        }

        /// <summary>
        /// Maximum threads is a 16-bit setting. This class runs no threads itself.
        /// </summary>
        public Int16 GetMaxThreads(IntPtr hBarcode)
        {
            return mtGetMaxThreads(hBarcode);
        }

        public Int16 SetMaxThreads(IntPtr hBarcode, Int16 value)
        {
            return mtSetMaxThreads(hBarcode, value);
        }

        /// <summary>
        /// The getters from here to the setter block read extra tuning values, as bools from 4-byte
        /// BOOLs or as 16-bit shorts.
        /// </summary>
        public bool GetRotateBy45IfNoBarcode(IntPtr hBarcode)
        {
            return mtGetRotateBy45IfNoBarcode(hBarcode);
        }

        public Int16 GetCode128DebugMode(IntPtr hBarcode)
        {
            return mtGetCode128DebugMode(hBarcode);
        }

        public bool GetCode128Lenient(IntPtr hBarcode)
        {
            return mtGetCode128Lenient(hBarcode);
        }

        public Int16 GetCode128SearchLevel(IntPtr hBarcode)
        {
            return mtGetCode128SearchLevel(hBarcode);
        }

        public Int16 GetMedianFilterBias(IntPtr hBarcode)
        {
            return mtGetMedianFilterBias(hBarcode);
        }

        public bool GetPdf417Debug(IntPtr hBarcode)
        {
            return mtGetPdf417Debug(hBarcode);
        }

        public Int16 GetPdf417ChannelMode(IntPtr hBarcode)
        {
            return mtGetPdf417ChannelMode(hBarcode);
        }

        public Int16 GetPdfLocking(IntPtr hBarcode)
        {
            return mtGetPdfLocking(hBarcode);
        }

        public bool GetQrCodeReadInverted(IntPtr hBarcode)
        {
            return mtGetQrCodeReadInverted(hBarcode);
        }

        public Int16 GetQuotedPrintableCharSet(IntPtr hBarcode)
        {
            return mtGetQuotedPrintableCharSet(hBarcode);
        }

        public bool GetWeightLongerBarcodes(IntPtr hBarcode)
        {
            return mtGetWeightLongerBarcodes(hBarcode);
        }

        public Int16 GetCode39MaxRatioPcnt(IntPtr hBarcode)
        {
            return mtGetCode39MaxRatioPcnt(hBarcode);
        }

        public Int16 GetDataMatrixFinderGapTolerance(IntPtr hBarcode)
        {
            return mtGetDataMatrixFinderGapTolerance(hBarcode);
        }

        public bool GetDataMatrixAutoUTF8(IntPtr hBarcode)
        {
            return mtGetDataMatrixAutoUTF8(hBarcode);
        }

        public Int16 GetPatchCodeMinOccurrence(IntPtr hBarcode)
        {
            return mtGetPatchCodeMinOccurrence(hBarcode);
        }

        public bool GetPdf417AutoUTF8(IntPtr hBarcode)
        {
            return mtGetPdf417AutoUTF8(hBarcode);
        }

        public bool GetPdf417MacroEscapeBackslash(IntPtr hBarcode)
        {
            return mtGetPdf417MacroEscapeBackslash(hBarcode);
        }

        public bool GetQRCodeAutoUTF8(IntPtr hBarcode)
        {
            return mtGetQRCodeAutoUTF8(hBarcode);
        }

        public Int16 GetQRCodeAutoMedianFilter(IntPtr hBarcode)
        {
            return mtGetQRCodeAutoMedianFilter(hBarcode);
        }

        public bool GetUseOldCode128Algorithm(IntPtr hBarcode)
        {
            return mtGetUseOldCode128Algorithm(hBarcode);
        }

        public bool GetUseRunCache(IntPtr hBarcode)
        {
            return mtGetUseRunCache(hBarcode);
        }

        /// <summary>
        /// The setters from here on mirror the tuning getters above, with the same value type for
        /// each setting.
        /// </summary>
        public bool SetRotateBy45IfNoBarcode(IntPtr hBarcode, bool value)
        {
            return mtSetRotateBy45IfNoBarcode(hBarcode, value);
        }

        public Int16 SetCode128DebugMode(IntPtr hBarcode, Int16 value)
        {
            return mtSetCode128DebugMode(hBarcode, value);
        }

        public bool SetCode128Lenient(IntPtr hBarcode, bool value)
        {
            return mtSetCode128Lenient(hBarcode, value);
        }

        public Int16 SetCode128SearchLevel(IntPtr hBarcode, Int16 value)
        {
            return mtSetCode128SearchLevel(hBarcode, value);
        }

        public Int16 SetMedianFilterBias(IntPtr hBarcode, Int16 value)
        {
            return mtSetMedianFilterBias(hBarcode, value);
        }

        public bool SetPdf417Debug(IntPtr hBarcode, bool value)
        {
            return mtSetPdf417Debug(hBarcode, value);
        }

        public Int16 SetPdf417ChannelMode(IntPtr hBarcode, Int16 value)
        {
            return mtSetPdf417ChannelMode(hBarcode, value);
        }

        public Int16 SetPdfLocking(IntPtr hBarcode, Int16 value)
        {
            return mtSetPdfLocking(hBarcode, value);
        }

        public bool SetQrCodeReadInverted(IntPtr hBarcode, bool value)
        {
            return mtSetQrCodeReadInverted(hBarcode, value);
        }

        public Int16 SetQuotedPrintableCharSet(IntPtr hBarcode, Int16 value)
        {
            return mtSetQuotedPrintableCharSet(hBarcode, value);
        }

        public bool SetWeightLongerBarcodes(IntPtr hBarcode, bool value)
        {
            return mtSetWeightLongerBarcodes(hBarcode, value);
        }

        public Int16 SetCode39MaxRatioPcnt(IntPtr hBarcode, Int16 value)
        {
            return mtSetCode39MaxRatioPcnt(hBarcode, value);
        }

        public Int16 SetDataMatrixFinderGapTolerance(IntPtr hBarcode, Int16 value)
        {
            return mtSetDataMatrixFinderGapTolerance(hBarcode, value);
        }

        public bool SetDataMatrixAutoUTF8(IntPtr hBarcode, bool value)
        {
            return mtSetDataMatrixAutoUTF8(hBarcode, value);
        }

        public Int16 SetPatchCodeMinOccurrence(IntPtr hBarcode, Int16 value)
        {
            return mtSetPatchCodeMinOccurrence(hBarcode, value);
        }

        public bool SetPdf417AutoUTF8(IntPtr hBarcode, bool value)
        {
            return mtSetPdf417AutoUTF8(hBarcode, value);
        }

        public bool SetPdf417MacroEscapeBackslash(IntPtr hBarcode, bool value)
        {
            return mtSetPdf417MacroEscapeBackslash(hBarcode, value);
        }

        public bool SetQRCodeAutoUTF8(IntPtr hBarcode, bool value)
        {
            return mtSetQRCodeAutoUTF8(hBarcode, value);
        }

        public Int16 SetQRCodeAutoMedianFilter(IntPtr hBarcode, Int16 value)
        {
            return mtSetQRCodeAutoMedianFilter(hBarcode, value);
        }

        public bool SetUseOldCode128Algorithm(IntPtr hBarcode, bool value)
        {
            return mtSetUseOldCode128Algorithm(hBarcode, value);
        }

        public bool SetUseRunCache(IntPtr hBarcode, bool value)
        {
            return mtSetUseRunCache(hBarcode, value);
        }

        /// <summary>
        /// Deskew mode is a 16-bit setting, with its getter next.
        /// </summary>
        public Int16 SetDeskewMode(IntPtr hBarcode, Int16 value)
        {
            return mtSetDeskewMode(hBarcode, value);
        }

        public Int16 GetDeskewMode(IntPtr hBarcode)
        {
            return mtGetDeskewMode(hBarcode);
        }

        /// <summary>
        /// Forwards the password bytes unchanged. Encoding and terminator come from the caller.
        /// </summary>
        public IntPtr SetPdfPassword(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)]
            Byte[] lpszNewValue)
        {
            return mtSetPdfPassword(hBarcode, lpszNewValue);
        }

        /// <summary>
        /// Returns the raw pointer for the password setting without reading it.
        /// </summary>
        public IntPtr GetPdfPassword(IntPtr hBarcode)
        {
            return mtGetPdfPassword(hBarcode);
        }

        /// <summary>
        /// The DataMatrix search level and rectangle support are 16-bit values.
        /// </summary>
        public Int16 SetDataMatrixSearchLevel(IntPtr hBarcode, Int16 value)
        {
            return mtSetDataMatrixSearchLevel(hBarcode, value);
        }

        public Int16 GetDataMatrixSearchLevel(IntPtr hBarcode)
        {
            return mtGetDataMatrixSearchLevel(hBarcode);
        }

        public Int16 SetDataMatrixRectangleSupport(IntPtr hBarcode, Int16 value)
        {
            return mtSetDataMatrixRectangleSupport(hBarcode, value);
        }

        public Int16 GetDataMatrixRectangleSupport(IntPtr hBarcode)
        {
            return mtGetDataMatrixRectangleSupport(hBarcode);
        }

        /// <summary>
        /// EAN-13 supplemental reading is a bool switch.
        /// </summary>
        public bool SetReadEAN13Supplemental(IntPtr hBarcode, bool value)
        {
            return mtSetReadEAN13Supplemental(hBarcode, value);
        }

        public bool GetReadEAN13Supplemental(IntPtr hBarcode)
        {
            return mtGetReadEAN13Supplemental(hBarcode);
        }

        /// <summary>
        /// Forwards the image bytes and an explicit count. Passing (uint)data.Length keeps the
        /// count matched to the array.
        /// </summary>
        public Int16 ScanBarCodeFromString(IntPtr hBarcode, Byte[] data, uint sz)
        {
            return mtScanBarCodeFromString(hBarcode, data, sz);
        }

        /// <summary>
        /// This line-jump setting is separate from GetLineJump and SetLineJump.
        /// </summary>
        public Int16 GetLineJumpA(IntPtr hBarcode)
        {
            return mtGetLineJumpA(hBarcode);
        }

        public Int16 SetLineJumpA(IntPtr hBarcode, Int16 value)
        {
            return mtSetLineJumpA(hBarcode, value);
        }

        /// <summary>
        /// Blank-page indexing is a bool switch. The margin and standard-deviation settings that
        /// follow are 16-bit values.
        /// </summary>
        public bool SetIndexBlankPages(IntPtr hBarcode, bool value)
        {
            return mtSetIndexBlankPages(hBarcode, value);
        }

        public bool GetIndexBlankPages(IntPtr hBarcode)
        {
            return mtGetIndexBlankPages(hBarcode);
        }

        public Int16 SetBlankPageMargin(IntPtr hBarcode, Int16 value)
        {
            return mtSetBlankPageMargin(hBarcode, value);
        }

        public Int16 GetBlankPageMargin(IntPtr hBarcode)
        {
            return mtGetBlankPageMargin(hBarcode);
        }

        /// <summary>
        /// Returns the 16-bit number of blank pages found.
        /// </summary>
        public Int16 GetBlankPageCount(IntPtr hBarcode)
        {
            return mtGetBlankPageCount(hBarcode);
        }

        public Int16 SetBlankPageStandardDeviation(IntPtr hBarcode, Int16 value)
        {
            return mtSetBlankPageStandardDeviation(hBarcode, value);
        }

        public Int16 GetBlankPageStandardDeviation(IntPtr hBarcode)
        {
            return mtGetBlankPageStandardDeviation(hBarcode);
        }

        /// <summary>
        /// Returns a 16-bit value for the blank page at the given 16-bit position.
        /// </summary>
        public Int16 GetBlankPage(IntPtr hBarcode, Int16 nBlankPage)
        {
            return mtGetBlankPage(hBarcode, nBlankPage);
        }
    }
}
