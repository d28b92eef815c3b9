/*
 * Binds a native barcode-decoding shared library built for 64-bit ARM Linux and exposes it as the
 * IBarcodeLibrary interface. Each public method forwards its arguments to one private extern
 * declaration and returns that call's result unchanged. The two exceptions are canProcessPDF,
 * which makes no native call, and ScanBarCodeFromBitmap, which supplies two fixed arguments of its
 * own. The class stores nothing but the library path constant, so every setting and scan result
 * lives on the native side behind the IntPtr handle that CreateBarcodeInstance returns. The caller
 * owns that handle, passes it to each call, and decides when to hand it to DestroyBarcodeInstance.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRex
{
    /// <summary>
    /// Implements IBarcodeLibrary by forwarding each interface method to a private static extern
    /// whose name is the same stem prefixed with mt. It declares no fields and no constructor, so
    /// the implicit parameterless constructor applies. Creating an instance neither loads the
    /// library nor allocates native state; both happen only when a method reaches an extern.
    /// </summary>
    class BarcodeLibraryArm64Linux : IBarcodeLibrary
        {
        /// <summary>
        /// Relative path shared by every DllImport below. It has to be a compile-time constant
        /// because attribute arguments must be constants. The runtime resolves it when the first
        /// extern in the class is invoked, not when the type is loaded. A missing file, or one
        /// built for a different architecture than the running process, therefore surfaces as
        /// DllNotFoundException from whichever method is called first.
        /// </summary>
        private const string zenrorioLibPath = "zenrorio/linux/arm64/libbardecode.so";

        /// <summary>
        /// Every extern below names its EntryPoint explicitly and otherwise uses the DllImport
        /// defaults for calling convention and character set. Each entry point is bound the first
        /// time its own method runs. A symbol absent from the library therefore throws
        /// EntryPointNotFoundException only at that method's first call, while methods bound to
        /// other symbols keep working.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetLineJump")]
        private static extern short mtGetLineJump(IntPtr hbarcode);

        /// <summary>
        /// Takes no arguments and returns a pointer-sized value. In the 64-bit process needed to
        /// load an arm64 library, IntPtr is 8 bytes, so a full native address fits without
        /// truncation.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtCreateBarcodeInstance")]
        private static extern IntPtr mtCreateBarcodeInstance();

        /// <summary>
        /// The IntPtr result comes back as a plain number. Nothing in this class compares it with
        /// IntPtr.Zero or treats it as success or failure.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtDestroyBarcodeInstance")]
        private static extern IntPtr mtDestroyBarcodeInstance(IntPtr hBarcode);

        /// <summary>
        /// short maps to a signed 16-bit native value, so resolution and every other short setting
        /// ranges from -32768 to 32767 on both sides of the call.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBitmapResolution")]
        private static extern short mtGetBitmapResolution(IntPtr hBarcode);

        /// <summary>
        /// Setter externs take the new value as their last parameter and return a value of the same
        /// type. What that returned value means is decided by the native function, not by this
        /// class.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetBitmapResolution")]
        private static extern short mtSetBitmapResolution(IntPtr hBarcode, short newValue);

        /// <summary>
        /// Returns a raw native pointer rather than a string. No text conversion and no freeing
        /// happen on the managed side, so turning it into text, and knowing how long that memory
        /// stays valid, falls to the caller.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetDebugTraceFile")]
        private static extern IntPtr mtGetDebugTraceFile(IntPtr hBarcode);

        /// <summary>
        /// A byte[] marshaled as LPArray is blittable, so the marshaler pins the managed array and
        /// passes the address of its first element without copying. No length travels with it, so
        /// any terminator the native code needs must already be inside the array. The address is
        /// valid only until the call returns and the pin is released.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetDebugTraceFile")]
        private static extern IntPtr mtSetDebugTraceFile(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        /// <summary>
        /// Same marshaling as the trace-file setter: the key bytes are read straight from the
        /// caller's pinned array, and only for the duration of this one call.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetLicenseKey")]
        private static extern IntPtr mtSetLicenseKey(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetLicenseKey")]
        private static extern IntPtr mtGetLicenseKey(IntPtr hBarcode);

        /// <summary>
        /// Separate from mtSetLineJumpA further down. The two are distinct exports, and setting one
        /// through this class does nothing to the other on the managed side.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetLineJump")]
        private static extern short mtSetLineJump(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// double crosses as a 64-bit IEEE 754 value with no conversion, so special values such as
        /// NaN or infinity reach the native side exactly as given.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetLowerRatio")]
        private static extern double mtGetLowerRatio(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetLowerRatio")]
        private static extern double mtSetLowerRatio(IntPtr hBarcode, double newValue);

        /// <summary>
        /// Occurrence counts are shorts, so a count above 32767 cannot be expressed through this
        /// declaration or its setter.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetMinOccurrence")]
        private static extern short mtGetMinOccurrence(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetMinOccurrence")]
        private static extern short mtSetMinOccurrence(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// bool uses the default P/Invoke marshaling, a 4-byte Win32-style BOOL. false goes out as
        /// 0 and true as 1, and any nonzero 32-bit value returned comes back as true.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetMultipleRead")]
        private static extern bool mtGetMultipleRead(IntPtr hBarcode);

        /// <summary>
        /// Boolean setters follow the same shape as the short ones: they return a bool that this
        /// class passes on without interpreting it.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetMultipleRead")]
        private static extern bool mtSetMultipleRead(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetNoiseReduction")]
        private static extern short mtGetNoiseReduction(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetNoiseReduction")]
        private static extern short mtSetNoiseReduction(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// A page number held in a short tops out at 32767. A larger int narrowed with a cast in
        /// the default unchecked context wraps, so 40000 becomes -25536 before it ever reaches the
        /// library.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPageNo")]
        private static extern short mtGetPageNo(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPageNo")]
        private static extern short mtSetPageNo(IntPtr hBarcode, short nNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPrefOccurrence")]
        private static extern short mtGetPrefOccurrence(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPrefOccurrence")]
        private static extern short mtSetPrefOccurrence(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// Quiet-zone size and rotation are both exchanged as short. This class puts no range limit
        /// on them beyond what 16 bits allow.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetQuietZoneSize")]
        private static extern short mtGetQuietZoneSize(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetQuietZoneSize")]
        private static extern short mtSetQuietZoneSize(IntPtr hBarcode, short nNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetRotation")]
        private static extern short mtGetRotation(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetRotation")]
        private static extern short mtSetRotation(IntPtr hBarcode, short nNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetUpperRatio")]
        private static extern double mtGetUpperRatio(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetUpperRatio")]
        private static extern double mtSetUpperRatio(IntPtr hBarcode, double newValue);

        /// <summary>
        /// Takes a short result index and returns a native pointer. There is no output buffer, so
        /// the text stays in native memory and the caller must read it from the returned address.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarString")]
        private static extern IntPtr mtGetBarString(IntPtr hBarcode, short index);

        /// <summary>
        /// Unlike mtGetBarString, this variant writes into a caller-supplied buffer. The pinned
        /// array's address goes in pBytes, and its usable size must be given separately in nBytes
        /// because LPArray passes no length. Native writes land directly in the pinned managed
        /// array, so the caller sees them once the call returns.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarStringA")]
        private static extern int mtGetBarStringA(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes);

        /// <summary>
        /// Same buffer contract as mtGetBarStringA: pBytes is pinned and written in place, and
        /// nBytes is the only size the native code is told.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetRawBarString")]
        private static extern int mtGetRawBarString(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes);

        /// <summary>
        /// The file argument is a byte array rather than a string, so the caller chooses the
        /// encoding and any terminator before the call. The short result is returned as is.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtScanBarCode")]
        private static extern short mtScanBarCode(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);

        /// <summary>
        /// The PDF tool setting is written and read through separate externs. The setter takes
        /// bytes and returns a short, while the getter returns a native pointer, not a managed
        /// string.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPDFTool")]
        private static extern short mtSetPDFTool(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] pdfTool);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPDFTool")]
        private static extern IntPtr mtGetPDFTool(IntPtr hBarcode);

        /// <summary>
        /// hDIB is an IntPtr passed by value. The marshaler neither pins nor copies what it points
        /// to, so the caller has to keep that native memory alive for the length of the call.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtScanBarCodeFromDIB")]
        private static extern short mtScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB);

        /// <summary>
        /// Takes eight arguments in a fixed positional order, ending with the pixel array. The
        /// public wrapper exposes only six of them and fills the type and planes slots itself.
        /// Reordering these parameters would shift values between slots with no compile error,
        /// since all the numeric ones are int.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtScanBarCodeFromBitmapA")]
        private static extern short mtScanBarCodeFromBitmapA(IntPtr hBarcode,
                                                            int bmType,
                                                            int bmWidth,
                                                            int bmHeight,
                                                            int bmWidthBytes,
                                                            int bmPlanes,
                                                            int bmBitsPixel,
                                                            [MarshalAs(UnmanagedType.LPArray)] byte[] bmBits);

        /// <summary>
        /// From here, each symbology flag is its own get/set export pair taking the handle plus,
        /// for the setter, the new bool. Changing one flag here does not call any other export.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadCode39")]
        private static extern bool mtGetReadCode39(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadCode39")]
        private static extern bool mtSetReadCode39(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadEAN13")]
        private static extern bool mtGetReadEAN13(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadEAN13")]
        private static extern bool mtSetReadEAN13(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadEAN8")]
        private static extern bool mtGetReadEAN8(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadEAN8")]
        private static extern bool mtSetReadEAN8(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadUPCA")]
        private static extern bool mtGetReadUPCA(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadUPCA")]
        private static extern bool mtSetReadUPCA(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadUPCE")]
        private static extern bool mtGetReadUPCE(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadUPCE")]
        private static extern bool mtSetReadUPCE(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The check-digit display flag is independent of the per-symbology read flags around it,
        /// and is set and read through its own pair.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetShowCheckDigit")]
        private static extern bool mtGetShowCheckDigit(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetShowCheckDigit")]
        private static extern bool mtSetShowCheckDigit(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Returns the type of a read result as a native pointer, indexed by a short exactly like
        /// mtGetBarString.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarStringType")]
        private static extern IntPtr mtGetBarStringType(IntPtr hBarcode, short index);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadCode128")]
        private static extern bool mtGetReadCode128(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadCode128")]
        private static extern bool mtSetReadCode128(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Short Code 128 has its own read flag, separate from mtSetReadCode128, and its own
        /// minimum length export further down.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadShortCode128")]
        private static extern bool mtGetReadShortCode128(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadShortCode128")]
        private static extern bool mtSetReadShortCode128(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The Code 39 start/stop option is a flag of its own, separate from mtSetReadCode39 and
        /// from the later Code39Checksum and ExtendedCode39 exports.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetCode39NeedStartStop")]
        private static extern bool mtGetCode39NeedStartStop(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetCode39NeedStartStop")]
        private static extern bool mtSetCode39NeedStartStop(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Color threshold is a signed 16-bit setting. Nothing on the managed side clamps it to any
        /// particular range.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetColorThreshold")]
        private static extern short mtGetColorThreshold(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetColorThreshold")]
        private static extern short mtSetColorThreshold(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// Five per-result queries share one shape: a short result index in, an int out. The page
        /// and the four coordinates below return int rather than short, so they can report values
        /// above 32767.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarStringPage")]
        private static extern int mtGetBarStringPage(IntPtr hBarcode, short nBarCode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarStringTlx")]
        private static extern int mtGetBarStringTlx(IntPtr hBarcode, short nBarCode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarStringTly")]
        private static extern int mtGetBarStringTly(IntPtr hBarcode, short nBarCode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarStringBrx")]
        private static extern int mtGetBarStringBrx(IntPtr hBarcode, short nBarCode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarStringBry")]
        private static extern int mtGetBarStringBry(IntPtr hBarcode, short nBarCode);

        /// <summary>
        /// Code 25 reading is toggled here; the Code 25 checksum and the Code25ni variant each have
        /// their own separate export pairs.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadCode25")]
        private static extern bool mtGetReadCode25(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadCode25")]
        private static extern bool mtSetReadCode25(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Four int coordinates and a short MappingMode go in as separate arguments rather than as
        /// a struct, so their order must match the native signature exactly. The bool result uses
        /// the same 4-byte BOOL marshaling as the flag setters.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetScanRectA")]
        private static extern bool mtSetScanRectA(IntPtr hBarcode, int TopLeftX,
                                                    int TopLeftY,
                                                    int BottomRightX,
                                                    int BottomRightY,
                                                    short MappingMode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadPatchCodes")]
        private static extern bool mtGetReadPatchCodes(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadPatchCodes")]
        private static extern bool mtSetReadPatchCodes(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Oversampling is a plain bool flag, set and read like the symbology flags.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetUseOverSampling")]
        private static extern bool mtGetUseOverSampling(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetUseOverSampling")]
        private static extern bool mtSetUseOverSampling(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Scan direction is a short. Which values the library accepts is not checked here.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetScanDirection")]
        private static extern short mtGetScanDirection(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetScanDirection")]
        private static extern short mtSetScanDirection(IntPtr hBarcode, short sNewValue);

        /// <summary>
        /// MinLength, ShortCode128MinLength and MaxLength are three independent short settings.
        /// Nothing here checks that a minimum stays at or below the maximum, so a caller setting
        /// both has to keep them consistent itself.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetMinLength")]
        private static extern short mtGetMinLength(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetMinLength")]
        private static extern short mtSetMinLength(IntPtr hBarcode, short sNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetShortCode128MinLength")]
        private static extern short mtGetShortCode128MinLength(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetShortCode128MinLength")]
        private static extern short mtSetShortCode128MinLength(IntPtr hBarcode, short sNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetMaxLength")]
        private static extern short mtGetMaxLength(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetMaxLength")]
        private static extern short mtSetMaxLength(IntPtr hBarcode, short sNewValue);

        /// <summary>
        /// TifSplitPath and TifSplitValues are byte-array setters returning IntPtr, each paired
        /// with a getter that returns a native pointer. Both directions hand raw bytes or addresses
        /// across without conversion.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetTifSplitPath")]
        private static extern IntPtr mtSetTifSplitPath(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetTifSplitPath")]
        private static extern IntPtr mtGetTifSplitPath(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetTifSplitValues")]
        private static extern IntPtr mtSetTifSplitValues(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetTifSplitValues")]
        private static extern IntPtr mtGetTifSplitValues(IntPtr hBarcode);

        /// <summary>
        /// The split mode is a short, exchanged separately from the path and values strings above.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetTifSplitMode")]
        private static extern short mtGetTifSplitMode(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetTifSplitMode")]
        private static extern short mtSetTifSplitMode(IntPtr hBarcode, short sNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadCodabar")]
        private static extern bool mtGetReadCodabar(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadCodabar")]
        private static extern bool mtSetReadCodabar(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Direction of one read result, looked up by the same short index as the coordinates but
        /// returned as short rather than int.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarStringDirection")]
        private static extern short mtGetBarStringDirection(IntPtr hBarcode, short nBarCode);

        /// <summary>
        /// UPC-E to EAN-13 conversion is a bool flag, independent of the UPCE and EAN13 read flags
        /// declared earlier.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetConvertUPCEToEAN13")]
        private static extern bool mtGetConvertUPCEToEAN13(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetConvertUPCEToEAN13")]
        private static extern bool mtSetConvertUPCEToEAN13(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Takes a file path as bytes, like mtScanBarCode, and returns a short status. It is a
        /// separate entry point from the in-memory bitmap scan.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtScanBarCodeFromBitmapDump")]
        private static extern short mtScanBarCodeFromBitmapDump(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] strFilePath);

        /// <summary>
        /// Skew tolerance is a short. It is a different setting from the skew line jump declared
        /// later.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetSkewTolerance")]
        private static extern short mtGetSkewTolerance(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetSkewTolerance")]
        private static extern short mtSetSkewTolerance(IntPtr hBarcode, short sNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadCode25ni")]
        private static extern bool mtGetReadCode25ni(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadCode25ni")]
        private static extern bool mtSetReadCode25ni(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The parameter is named bPhotometric rather than bNewValue, but it marshals exactly like
        /// the other bool setters.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPhotometric")]
        private static extern bool mtSetPhotometric(IntPtr hBarcode, bool bPhotometric);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPhotometric")]
        private static extern bool mtGetPhotometric(IntPtr hBarcode);

        /// <summary>
        /// Duplicate handling is a single bool for the whole handle, not a per-symbology option.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetAllowDuplicateValues")]
        private static extern bool mtSetAllowDuplicateValues(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetAllowDuplicateValues")]
        private static extern bool mtGetAllowDuplicateValues(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetDespeckle")]
        private static extern bool mtSetDespeckle(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetDespeckle")]
        private static extern bool mtGetDespeckle(IntPtr hBarcode);

        /// <summary>
        /// Minimum separation is a signed 16-bit value like the other spacing settings.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetMinSeparation")]
        private static extern short mtGetMinSeparation(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetMinSeparation")]
        private static extern short mtSetMinSeparation(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// The quality score is per result, indexed by a short, and returned as a short.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarStringQualityScore")]
        private static extern short mtGetBarStringQualityScore(IntPtr hBarcode, short nBarcode);

        /// <summary>
        /// Extended Code 39 and Code 39 checksum are two further independent flags. Setting either
        /// one leaves mtSetReadCode39 untouched on the managed side.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetExtendedCode39")]
        private static extern bool mtSetExtendedCode39(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetExtendedCode39")]
        private static extern bool mtGetExtendedCode39(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetCode39Checksum")]
        private static extern bool mtSetCode39Checksum(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetCode39Checksum")]
        private static extern bool mtGetCode39Checksum(IntPtr hBarcode);

        /// <summary>
        /// Error correction and numeric reading are bool flags with the usual 4-byte BOOL
        /// marshaling.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetErrorCorrection")]
        private static extern bool mtSetErrorCorrection(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetErrorCorrection")]
        private static extern bool mtGetErrorCorrection(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadNumeric")]
        private static extern bool mtSetReadNumeric(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadNumeric")]
        private static extern bool mtGetReadNumeric(IntPtr hBarcode);

        /// <summary>
        /// The pattern is sent as raw bytes and read back as a native pointer. Like the other
        /// string-style settings, it undergoes no encoding step in this class.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPattern")]
        private static extern IntPtr mtSetPattern(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPattern")]
        private static extern IntPtr mtGetPattern(IntPtr hBarcode);

        /// <summary>
        /// PDF bits-per-pixel and DPI are both shorts, so each is limited to 32767.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdfBpp")]
        private static extern short mtSetPdfBpp(IntPtr hBarcode, short nNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdfBpp")]
        private static extern short mtGetPdfBpp(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdfDpi")]
        private static extern short mtSetPdfDpi(IntPtr hBarcode, short nNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdfDpi")]
        private static extern short mtGetPdfDpi(IntPtr hBarcode);

        /// <summary>
        /// Minimum space/bar width is exchanged as short, like the other width and length settings.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetMinSpaceBarWidth")]
        private static extern short mtSetMinSpaceBarWidth(IntPtr hBarcode, short nNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetMinSpaceBarWidth")]
        private static extern short mtGetMinSpaceBarWidth(IntPtr hBarcode);

        /// <summary>
        /// PDF417 and MicroPDF417 are separate read flags, each with its own get/set pair.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadPDF417")]
        private static extern bool mtGetReadPDF417(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadPDF417")]
        private static extern bool mtSetReadPDF417(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadMicroPDF417")]
        private static extern bool mtGetReadMicroPDF417(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadMicroPDF417")]
        private static extern bool mtSetReadMicroPDF417(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The median filter here is a bool, unlike the short QRCodeAutoMedianFilter and
        /// MedianFilterBias settings declared later.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetMedianFilter")]
        private static extern bool mtGetMedianFilter(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetMedianFilter")]
        private static extern bool mtSetMedianFilter(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// SaveResults and the three XML externs return int rather than short. Each takes its file
        /// path as a byte array with no length.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSaveResults")]
        private static extern int mtSaveResults(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);

        /// <summary>
        /// The silent flag is a third argument, marshaled as a 4-byte BOOL.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtLoadXMLSettings")]
        private static extern int mtLoadXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath, bool silent);

        [DllImport(zenrorioLibPath, EntryPoint = "mtExportXMLSettings")]
        private static extern int mtExportXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);

        /// <summary>
        /// Two arrays are pinned for the same call, the input path and the output path, and each is
        /// passed as a bare address.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtProcessXML")]
        private static extern int mtProcessXML(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] inputFilePath, [MarshalAs(UnmanagedType.LPArray)] byte[] outputFilePath, bool silent);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetCode25Checksum")]
        private static extern bool mtGetCode25Checksum(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetCode25Checksum")]
        private static extern bool mtSetCode25Checksum(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Encoding is a short code. How each value maps to a character encoding is decided
        /// natively, and this class applies none of it when reading results.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetEncoding")]
        private static extern short mtSetEncoding(IntPtr hBarcode, short nNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetEncoding")]
        private static extern short mtGetEncoding(IntPtr hBarcode);

        /// <summary>
        /// Gamma correction travels as a short, so fractional values cannot be expressed through
        /// this declaration.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetGammaCorrection")]
        private static extern short mtSetGammaCorrection(IntPtr hBarcode, short nNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetGammaCorrection")]
        private static extern short mtGetGammaCorrection(IntPtr hBarcode);

        /// <summary>
        /// Skew line jump is a short setting distinct from both line jump exports and from the
        /// fast-scan line jump.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetSkewLineJump")]
        private static extern short mtSetSkewLineJump(IntPtr hBarcode, short nNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetSkewLineJump")]
        private static extern short mtGetSkewLineJump(IntPtr hBarcode);

        /// <summary>
        /// DataMatrix, QR Code and Databar are separate read flags. Their finer options are set
        /// through additional exports declared further down.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadDataMatrix")]
        private static extern bool mtGetReadDataMatrix(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadDataMatrix")]
        private static extern bool mtSetReadDataMatrix(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadQRCode")]
        private static extern bool mtGetReadQRCode(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadQRCode")]
        private static extern bool mtSetReadQRCode(IntPtr hBarcode, bool bNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadDatabar")]
        private static extern bool mtGetReadDatabar(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadDatabar")]
        private static extern bool mtSetReadDatabar(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The color processing level is a short; no range is enforced here.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetColorProcessingLevel")]
        private static extern short mtGetColorProcessingLevel(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetColorProcessingLevel")]
        private static extern short mtSetColorProcessingLevel(IntPtr hBarcode, short value);

        /// <summary>
        /// Databar options are a single short, separate from the Databar read flag above.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetDatabarOptions")]
        private static extern short mtGetDatabarOptions(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetDatabarOptions")]
        private static extern short mtSetDatabarOptions(IntPtr hBarcode, short value);

        /// <summary>
        /// PDF image-only is a bool, while the extract and raster options below are shorts.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdfImageOnly")]
        private static extern bool mtGetPdfImageOnly(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdfImageOnly")]
        private static extern bool mtSetPdfImageOnly(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadCode93")]
        private static extern bool mtGetReadCode93(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadCode93")]
        private static extern bool mtSetReadCode93(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdfImageExtractOptions")]
        private static extern short mtGetPdfImageExtractOptions(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdfImageExtractOptions")]
        private static extern short mtSetPdfImageExtractOptions(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdfImageRasterOptions")]
        private static extern short mtGetPdfImageRasterOptions(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdfImageRasterOptions")]
        private static extern short mtSetPdfImageRasterOptions(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "getFunctionalityLevel")]
        private static extern int getFunctionalityLevel();

        /// <summary>
        /// The three status queries return int and take only the handle, so they report native
        /// state tied to that handle rather than anything stored in this class.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetLastError")]
        private static extern int mtGetLastError(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetLastWarning")]
        private static extern int mtGetLastWarning(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetLastWinError")]
        private static extern int mtGetLastWinError(IntPtr hBarcode);

        /// <summary>
        /// Fast scan is a bool flag; its line jump is a separate short setting declared below.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetUseFastScan")]
        private static extern bool mtGetUseFastScan(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetUseFastScan")]
        private static extern bool mtSetUseFastScan(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarcodesAtTopOfPage")]
        private static extern bool mtGetBarcodesAtTopOfPage(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetBarcodesAtTopOfPage")]
        private static extern bool mtSetBarcodesAtTopOfPage(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetFastScanLineJump")]
        private static extern short mtGetFastScanLineJump(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetFastScanLineJump")]
        private static extern short mtSetFastScanLineJump(IntPtr hBarcode, short value);

        /// <summary>
        /// The per-page barcode limit is a short, so it cannot exceed 32767.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetMaxBarcodesPerPage")]
        private static extern short mtGetMaxBarcodesPerPage(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetMaxBarcodesPerPage")]
        private static extern short mtSetMaxBarcodesPerPage(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetSkewedDatamatrix")]
        private static extern bool mtGetSkewedDatamatrix(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetSkewedDatamatrix")]
        private static extern bool mtSetSkewedDatamatrix(IntPtr hBarcode, bool value);

        /// <summary>
        /// The timeout is an int on both sides, so it can reach 2147483647. A uint of 4294967295
        /// cast unchecked to int arrives as -1.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetTimeOut")]
        private static extern int mtGetTimeOut(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetTimeOut")]
        private static extern int mtSetTimeOut(IntPtr hBarcode, int value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetSkewedLinear")]
        private static extern bool mtGetSkewedLinear(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetSkewedLinear")]
        private static extern bool mtSetSkewedLinear(IntPtr hBarcode, bool value);

        /// <summary>
        /// ReportUnreadBarcodes and ShowCodabarStartStop are exchanged as short, not bool, so
        /// callers pass numbers rather than true or false.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReportUnreadBarcodes")]
        private static extern short mtGetReportUnreadBarcodes(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReportUnreadBarcodes")]
        private static extern short mtSetReportUnreadBarcodes(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetShowCodabarStartStop")]
        private static extern short mtGetShowCodabarStartStop(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetShowCodabarStartStop")]
        private static extern short mtSetShowCodabarStartStop(IntPtr hBarcode, short value);

        /// <summary>
        /// The progress, background-scan, wait, count, abort and exit-code externs all key on the
        /// same handle and return short.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetProgress")]
        private static extern short mtGetProgress(IntPtr hBarcode);

        /// <summary>
        /// The file bytes are pinned only while this extern runs. Afterwards the managed array may
        /// be moved by the garbage collector, whatever the native side continues doing.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtScanBarCodeInBackground")]
        private static extern short mtScanBarCodeInBackground(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);

        /// <summary>
        /// The wait time is a signed 32-bit int, forwarded as given. Any waiting happens inside the
        /// native call, not in managed code.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtScanBarCodeWait")]
        private static extern short mtScanBarCodeWait(IntPtr hBarcode, int dwMilliSeconds);

        /// <summary>
        /// The count comes back as a short, which matches the short index type that the per-result
        /// queries take.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarCodeCount")]
        private static extern short mtGetBarCodeCount(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtScanBarCodeAbort")]
        private static extern short mtScanBarCodeAbort(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetScanExitCode")]
        private static extern short mtGetScanExitCode(IntPtr hBarcode);

        /// <summary>
        /// The thread limit is a short setting on the handle.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetMaxThreads")]
        private static extern short mtGetMaxThreads(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetMaxThreads")]
        private static extern short mtSetMaxThreads(IntPtr hBarcode, short value);

        /// <summary>
        /// From here to mtGetUseRunCache the getters are declared as one block, and their setters
        /// follow as a second block starting at mtSetRotateBy45IfNoBarcode. Each getter's return
        /// type matches its setter's value type.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetRotateBy45IfNoBarcode")]
        private static extern bool mtGetRotateBy45IfNoBarcode(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetCode128DebugMode")]
        private static extern short mtGetCode128DebugMode(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetCode128Lenient")]
        private static extern bool mtGetCode128Lenient(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetCode128SearchLevel")]
        private static extern short mtGetCode128SearchLevel(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetMedianFilterBias")]
        private static extern short mtGetMedianFilterBias(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdf417Debug")]
        private static extern bool mtGetPdf417Debug(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdf417ChannelMode")]
        private static extern short mtGetPdf417ChannelMode(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdfLocking")]
        private static extern short mtGetPdfLocking(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetQrCodeReadInverted")]
        private static extern bool mtGetQrCodeReadInverted(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetQuotedPrintableCharSet")]
        private static extern short mtGetQuotedPrintableCharSet(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetWeightLongerBarcodes")]
        private static extern bool mtGetWeightLongerBarcodes(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetCode39MaxRatioPcnt")]
        private static extern short mtGetCode39MaxRatioPcnt(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetDataMatrixFinderGapTolerance")]
        private static extern short mtGetDataMatrixFinderGapTolerance(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetDataMatrixAutoUTF8")]
        private static extern bool mtGetDataMatrixAutoUTF8(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPatchCodeMinOccurrence")]
        private static extern short mtGetPatchCodeMinOccurrence(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdf417AutoUTF8")]
        private static extern bool mtGetPdf417AutoUTF8(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdf417MacroEscapeBackslash")]
        private static extern bool mtGetPdf417MacroEscapeBackslash(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetQRCodeAutoUTF8")]
        private static extern bool mtGetQRCodeAutoUTF8(IntPtr hBarcode);

        /// <summary>
        /// QRCodeAutoMedianFilter is a short, unlike the bool MedianFilter flag, so it takes
        /// numeric values rather than on or off.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetQRCodeAutoMedianFilter")]
        private static extern short mtGetQRCodeAutoMedianFilter(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetUseOldCode128Algorithm")]
        private static extern bool mtGetUseOldCode128Algorithm(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetUseRunCache")]
        private static extern bool mtGetUseRunCache(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetRotateBy45IfNoBarcode")]
        private static extern bool mtSetRotateBy45IfNoBarcode(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetCode128DebugMode")]
        private static extern short mtSetCode128DebugMode(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetCode128Lenient")]
        private static extern bool mtSetCode128Lenient(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetCode128SearchLevel")]
        private static extern short mtSetCode128SearchLevel(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetMedianFilterBias")]
        private static extern short mtSetMedianFilterBias(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdf417Debug")]
        private static extern bool mtSetPdf417Debug(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdf417ChannelMode")]
        private static extern short mtSetPdf417ChannelMode(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdfLocking")]
        private static extern short mtSetPdfLocking(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetQrCodeReadInverted")]
        private static extern bool mtSetQrCodeReadInverted(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetQuotedPrintableCharSet")]
        private static extern short mtSetQuotedPrintableCharSet(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetWeightLongerBarcodes")]
        private static extern bool mtSetWeightLongerBarcodes(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetCode39MaxRatioPcnt")]
        private static extern short mtSetCode39MaxRatioPcnt(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetDataMatrixFinderGapTolerance")]
        private static extern short mtSetDataMatrixFinderGapTolerance(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetDataMatrixAutoUTF8")]
        private static extern bool mtSetDataMatrixAutoUTF8(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPatchCodeMinOccurrence")]
        private static extern short mtSetPatchCodeMinOccurrence(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdf417AutoUTF8")]
        private static extern bool mtSetPdf417AutoUTF8(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdf417MacroEscapeBackslash")]
        private static extern bool mtSetPdf417MacroEscapeBackslash(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetQRCodeAutoUTF8")]
        private static extern bool mtSetQRCodeAutoUTF8(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetQRCodeAutoMedianFilter")]
        private static extern short mtSetQRCodeAutoMedianFilter(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetUseOldCode128Algorithm")]
        private static extern bool mtSetUseOldCode128Algorithm(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetUseRunCache")]
        private static extern bool mtSetUseRunCache(IntPtr hBarcode, bool value);

        /// <summary>
        /// Deskew mode is a short exchanged through its own get/set pair.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetDeskewMode")]
        private static extern short mtSetDeskewMode(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetDeskewMode")]
        private static extern short mtGetDeskewMode(IntPtr hBarcode);

        /// <summary>
        /// The PDF password is sent as raw bytes from a pinned array and read back as a native
        /// pointer. Nothing in this class clears either copy.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdfPassword")]
        private static extern IntPtr mtSetPdfPassword(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdfPassword")]
        private static extern IntPtr mtGetPdfPassword(IntPtr hBarcode);

        /// <summary>
        /// DataMatrix search level and rectangle support are both shorts, separate from the
        /// skewed-DataMatrix bool and the finder gap tolerance.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetDataMatrixSearchLevel")]
        private static extern short mtSetDataMatrixSearchLevel(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetDataMatrixSearchLevel")]
        private static extern short mtGetDataMatrixSearchLevel(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetDataMatrixRectangleSupport")]
        private static extern short mtSetDataMatrixRectangleSupport(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetDataMatrixRectangleSupport")]
        private static extern short mtGetDataMatrixRectangleSupport(IntPtr hBarcode);

        /// <summary>
        /// The EAN-13 supplemental flag is a bool independent of mtSetReadEAN13.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadEAN13Supplemental")]
        private static extern bool mtSetReadEAN13Supplemental(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadEAN13Supplemental")]
        private static extern bool mtGetReadEAN13Supplemental(IntPtr hBarcode);

        /// <summary>
        /// Unlike the path-taking scans, this one receives the data itself together with an
        /// explicit size. sz is a 32-bit unsigned value, so it can express up to 4294967295, but
        /// nothing here ties it to data.Length.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtScanBarCodeFromString")]
        private static extern short mtScanBarCodeFromString(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] data, uint sz);

        /// <summary>
        /// LineJumpA is a separate export pair from mtGetLineJump and mtSetLineJump, with the same
        /// short type.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetLineJumpA")]
        private static extern short mtGetLineJumpA(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetLineJumpA")]
        private static extern short mtSetLineJumpA(IntPtr hBarcode, short value);

        /// <summary>
        /// Blank-page settings pair a bool switch with short margin and standard-deviation values.
        /// The count and per-index page queries return short.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetIndexBlankPages")]
        private static extern bool mtSetIndexBlankPages(IntPtr hBarcode, bool value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetIndexBlankPages")]
        private static extern bool mtGetIndexBlankPages(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetBlankPageMargin")]
        private static extern short mtSetBlankPageMargin(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBlankPageMargin")]
        private static extern short mtGetBlankPageMargin(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBlankPageCount")]
        private static extern short mtGetBlankPageCount(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetBlankPageStandardDeviation")]
        private static extern short mtSetBlankPageStandardDeviation(IntPtr hBarcode, short value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBlankPageStandardDeviation")]
        private static extern short mtGetBlankPageStandardDeviation(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBlankPage")]
        private static extern short mtGetBlankPage(IntPtr hBarcode, short nBlankPage);

        /// <summary>
        /// Returns the constant false without calling into the library, so it answers even when the
        /// shared object is absent or fails to load.
        /// </summary>
        public bool canProcessPDF()
            {
            return false;
            }

        /// <summary>
        /// Like every wrapper below, this adds no try/catch, validation or locking. Load and
        /// entry-point exceptions propagate to the caller, and the result is returned exactly as
        /// the extern produced it.
        /// </summary>
        public short GetLineJump(IntPtr hbarcode)
            {
            return mtGetLineJump(hbarcode);
            }

        /// <summary>
        /// The handle is returned without being stored, so one instance of this class can serve any
        /// number of native handles because it keeps none of them.
        /// </summary>
        public IntPtr CreateBarcodeInstance()
            {
            return mtCreateBarcodeInstance();
            }

        /// <summary>
        /// Passing a handle here does not clear the caller's copy of it; the caller's variable
        /// still holds the same address after the call.
        /// </summary>
        public IntPtr DestroyBarcodeInstance(IntPtr hBarcode)
            {
            return mtDestroyBarcodeInstance(hBarcode);
            }

        /// <summary>
        /// Each getter makes a fresh native call. No value is cached here, so a read after a set
        /// reflects whatever the library reports at that moment.
        /// </summary>
        public short GetBitmapResolution(IntPtr hBarcode)
            {
            return mtGetBitmapResolution(hBarcode);
            }

        /// <summary>
        /// The value arrives already narrowed to short. For example, 300 passes through as 300,
        /// while an int of 70000 cast unchecked would arrive as 4464.
        /// </summary>
        public short SetBitmapResolution(IntPtr hBarcode, short newValue)
            {
            return mtSetBitmapResolution(hBarcode, newValue);
            }

        public IntPtr GetDebugTraceFile(IntPtr hBarcode)
            {
            return mtGetDebugTraceFile(hBarcode);
            }

        /// <summary>
        /// The call from here to the extern is an ordinary managed call, so marshaling happens only
        /// at the extern's own declaration. That is where the array gets pinned.
        /// </summary>
        public IntPtr SetDebugTraceFile(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
            {
            return mtSetDebugTraceFile(hBarcode, lpszNewValue);
            }

        /// <summary>
        /// The same array reference goes straight through to the extern, where it is pinned for
        /// that call only.
        /// </summary>
        public IntPtr SetLicenseKey(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
            {
            return mtSetLicenseKey(hBarcode, lpszNewValue);
            }

        public IntPtr GetLicenseKey(IntPtr hBarcode)
            {
            return mtGetLicenseKey(hBarcode);
            }

        /// <summary>
        /// Sets the line jump through mtSetLineJump only; the LineJumpA pair further down is not
        /// involved.
        /// </summary>
        public short SetLineJump(IntPtr hBarcode, short nNewValue)
            {
            return mtSetLineJump(hBarcode, nNewValue);
            }

        /// <summary>
        /// The ratio getters and setters are the only methods that exchange double, so their values
        /// are not limited to the 16-bit range used by most settings.
        /// </summary>
        public double GetLowerRatio(IntPtr hBarcode)
            {
            return mtGetLowerRatio(hBarcode);
            }

        public double SetLowerRatio(IntPtr hBarcode, double newValue)
            {
            return mtSetLowerRatio(hBarcode, newValue);
            }

        public short GetMinOccurrence(IntPtr hBarcode)
            {
            return mtGetMinOccurrence(hBarcode);
            }

        /// <summary>
        /// The occurrence value is forwarded unchanged. No relationship with PrefOccurrence is
        /// checked on the managed side.
        /// </summary>
        public short SetMinOccurrence(IntPtr hBarcode, short nNewValue)
            {
            return mtSetMinOccurrence(hBarcode, nNewValue);
            }

        public bool GetMultipleRead(IntPtr hBarcode)
            {
            return mtGetMultipleRead(hBarcode);
            }

        /// <summary>
        /// A bool here becomes 0 or 1 at the native boundary, through the extern's default BOOL
        /// marshaling.
        /// </summary>
        public bool SetMultipleRead(IntPtr hBarcode, bool bNewValue)
            {
            return mtSetMultipleRead(hBarcode, bNewValue);
            }

        public short GetNoiseReduction(IntPtr hBarcode)
            {
            return mtGetNoiseReduction(hBarcode);
            }

        public short SetNoiseReduction(IntPtr hBarcode, short nNewValue)
            {
            return mtSetNoiseReduction(hBarcode, nNewValue);
            }

        public short GetPageNo(IntPtr hBarcode)
            {
            return mtGetPageNo(hBarcode);
            }

        /// <summary>
        /// A caller holding the page as an int must narrow it to short first. Page 40000 would wrap
        /// to -25536 under an unchecked cast.
        /// </summary>
        public short SetPageNo(IntPtr hBarcode, short nNewValue)
            {
            return mtSetPageNo(hBarcode, nNewValue);
            }

        public short GetPrefOccurrence(IntPtr hBarcode)
            {
            return mtGetPrefOccurrence(hBarcode);
            }

        public short SetPrefOccurrence(IntPtr hBarcode, short nNewValue)
            {
            return mtSetPrefOccurrence(hBarcode, nNewValue);
            }

        public short GetQuietZoneSize(IntPtr hBarcode)
            {
            return mtGetQuietZoneSize(hBarcode);
            }

        public short SetQuietZoneSize(IntPtr hBarcode, short nNewValue)
            {
            return mtSetQuietZoneSize(hBarcode, nNewValue);
            }

        public short GetRotation(IntPtr hBarcode)
            {
            return mtGetRotation(hBarcode);
            }

        /// <summary>
        /// Rotation is forwarded as a short with no range check or normalization; for example, 450
        /// is sent as 450, not as 90.
        /// </summary>
        public short SetRotation(IntPtr hBarcode, short nNewValue)
            {
            return mtSetRotation(hBarcode, nNewValue);
            }

        public double GetUpperRatio(IntPtr hBarcode)
            {
            return mtGetUpperRatio(hBarcode);
            }

        public double SetUpperRatio(IntPtr hBarcode, double newValue)
            {
            return mtSetUpperRatio(hBarcode, newValue);
            }

        /// <summary>
        /// Nothing here compares index with GetBarCodeCount. The pointer returned is whatever the
        /// native call gives for that index.
        /// </summary>
        public IntPtr GetBarString(IntPtr hBarcode, short index)
            {
            return mtGetBarString(hBarcode, index);
            }

        /// <summary>
        /// nBytes must not exceed pBytes.Length, because it is forwarded unchecked and is the only
        /// size the native code receives. With a 256-byte array, passing 256 keeps the native code
        /// within bounds.
        /// </summary>
        public int GetBarStringA(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes)
            {
            return mtGetBarStringA(hBarcode, index, pBytes, nBytes);
            }

        /// <summary>
        /// Same precondition as GetBarStringA: size the array first, then pass that size or less as
        /// nBytes.
        /// </summary>
        public int GetRawBarString(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes)
            {
            return mtGetRawBarString(hBarcode, index, pBytes, nBytes);
            }

        /// <summary>
        /// The caller's byte array is handed on unchanged. Any encoding of the path, and any
        /// terminator, must already be in it.
        /// </summary>
        public short ScanBarCode(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file)
            {
            return mtScanBarCode(hBarcode, file);
            }

        /// <summary>
        /// The setter returns short while GetPDFTool returns a native pointer, so the two cannot be
        /// used as a symmetric property pair.
        /// </summary>
        public short SetPDFTool(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] pdfTool)
            {
            return mtSetPDFTool(hBarcode, pdfTool);
            }

        public IntPtr GetPDFTool(IntPtr hBarcode)
            {
            return mtGetPDFTool(hBarcode);
            }

        /// <summary>
        /// The DIB pointer is forwarded as a number. Its memory is neither pinned nor copied, so
        /// the caller keeps it valid for the call.
        /// </summary>
        public short ScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB)
            {
            return mtScanBarCodeFromDIB(hBarcode, hDIB);
            }

        /// <summary>
        /// Inserts constant 0 as the type and 1 as the planes count, and keeps the other arguments
        /// in order. For example, ScanBarCodeFromBitmap(h, 640, 480, 1920, 24, bits) becomes
        /// mtScanBarCodeFromBitmapA(h, 0, 640, 480, 1920, 1, 24, bits). No length accompanies bits;
        /// only the numeric arguments travel with it.
        /// </summary>
        public short ScanBarCodeFromBitmap(IntPtr hBarcode,
                                                    int bmWidth,
                                                    int bmHeight,
                                                    int bmWidthBytes,
                                                    int bmBitsPixel,
                                                    byte[] bmBits)
            {
            return mtScanBarCodeFromBitmapA(hBarcode, 0, bmWidth, bmHeight, bmWidthBytes, 1, bmBitsPixel, bmBits);
            }

        public bool GetReadCode39(IntPtr hBarcode)
            {
            return mtGetReadCode39(hBarcode);
            }

        /// <summary>
        /// Read flags take effect through the extern alone. This class records no list of enabled
        /// symbologies.
        /// </summary>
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
        /// Returns a native pointer per result index. Converting it to text is up to the caller, as
        /// with GetBarString.
        /// </summary>
        public IntPtr GetBarStringType(IntPtr hBarcode, short index)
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

        public bool GetCode39NeedStartStop(IntPtr hBarcode)
            {
            return mtGetCode39NeedStartStop(hBarcode);
            }

        public bool SetCode39NeedStartStop(IntPtr hBarcode, bool bNewValue)
            {
            return mtSetCode39NeedStartStop(hBarcode, bNewValue);
            }

        /// <summary>
        /// The threshold is forwarded as a short in both directions, with no clamping here.
        /// </summary>
        public short GetColorThreshold(IntPtr hBarcode)
            {
            return mtGetColorThreshold(hBarcode);
            }

        public short SetColorThreshold(IntPtr hBarcode, short nNewValue)
            {
            return mtSetColorThreshold(hBarcode, nNewValue);
            }

        /// <summary>
        /// The page and the four coordinate getters return int per short result index. Calling all
        /// five with the same index gives one result's page and box.
        /// </summary>
        public int GetBarStringPage(IntPtr hBarcode, short nBarCode)
            {
            return mtGetBarStringPage(hBarcode, nBarCode);
            }

        /// <summary>
        /// Tlx, Tly, Brx and Bry are separate native calls, so four round trips are needed to
        /// assemble one result's box.
        /// </summary>
        public int GetBarStringTlx(IntPtr hBarcode, short nBarCode)
            {
            return mtGetBarStringTlx(hBarcode, nBarCode);
            }

        public int GetBarStringTly(IntPtr hBarcode, short nBarCode)
            {
            return mtGetBarStringTly(hBarcode, nBarCode);
            }

        public int GetBarStringBrx(IntPtr hBarcode, short nBarCode)
            {
            return mtGetBarStringBrx(hBarcode, nBarCode);
            }

        public int GetBarStringBry(IntPtr hBarcode, short nBarCode)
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
        /// All four coordinates and the mode are forwarded in the same order as the extern declares
        /// them. Swapping the X and Y arguments at a call site would compile without error because
        /// all four are int.
        /// </summary>
        public bool SetScanRectA(IntPtr hBarcode, int TopLeftX, int TopLeftY, int BottomRightX, int BottomRightY, short MappingMode)
            {
            return mtSetScanRectA(hBarcode, TopLeftX, TopLeftY, BottomRightX, BottomRightY, MappingMode);
            }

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

        public short GetScanDirection(IntPtr hBarcode)
            {
            return mtGetScanDirection(hBarcode);
            }

        public short SetScanDirection(IntPtr hBarcode, short sNewValue)
            {
            return mtSetScanDirection(hBarcode, sNewValue);
            }

        /// <summary>
        /// MinLength and MaxLength are independent: setting MinLength 10 and MaxLength 5 goes
        /// through both wrappers unchanged, and nothing here reconciles them.
        /// </summary>
        public short GetMinLength(IntPtr hBarcode)
            {
            return mtGetMinLength(hBarcode);
            }

        public short SetMinLength(IntPtr hBarcode, short sNewValue)
            {
            return mtSetMinLength(hBarcode, sNewValue);
            }

        public short GetShortCode128MinLength(IntPtr hBarcode)
            {
            return mtGetShortCode128MinLength(hBarcode);
            }

        public short SetShortCode128MinLength(IntPtr hBarcode, short sNewValue)
            {
            return mtSetShortCode128MinLength(hBarcode, sNewValue);
            }

        public short GetMaxLength(IntPtr hBarcode)
            {
            return mtGetMaxLength(hBarcode);
            }

        public short SetMaxLength(IntPtr hBarcode, short sNewValue)
            {
            return mtSetMaxLength(hBarcode, sNewValue);
            }

        /// <summary>
        /// The split path bytes are pinned only during this call, and the returned IntPtr is passed
        /// back unread.
        /// </summary>
        public IntPtr SetTifSplitPath(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
            {
            return mtSetTifSplitPath(hBarcode, lpszNewValue);
            }

        public IntPtr GetTifSplitPath(IntPtr hBarcode)
            {
            return mtGetTifSplitPath(hBarcode);
            }

        public IntPtr SetTifSplitValues(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
            {
            return mtSetTifSplitValues(hBarcode, lpszNewValue);
            }

        public IntPtr GetTifSplitValues(IntPtr hBarcode)
            {
            return mtGetTifSplitValues(hBarcode);
            }

        public short GetTifSplitMode(IntPtr hBarcode)
            {
            return mtGetTifSplitMode(hBarcode);
            }

        /// <summary>
        /// The split mode short is forwarded on its own; it does not cause the path or values to be
        /// reset on the managed side.
        /// </summary>
        public short SetTifSplitMode(IntPtr hBarcode, short sNewValue)
            {
            return mtSetTifSplitMode(hBarcode, sNewValue);
            }

        public bool GetReadCodabar(IntPtr hBarcode)
            {
            return mtGetReadCodabar(hBarcode);
            }

        public bool SetReadCodabar(IntPtr hBarcode, bool bNewValue)
            {
            return mtSetReadCodabar(hBarcode, bNewValue);
            }

        /// <summary>
        /// Direction is returned as a short per result index, while the coordinates for the same
        /// index come back as int.
        /// </summary>
        public short GetBarStringDirection(IntPtr hBarcode, short nBarCode)
            {
            return mtGetBarStringDirection(hBarcode, nBarCode);
            }

        public bool GetConvertUPCEToEAN13(IntPtr hBarcode)
            {
            return mtGetConvertUPCEToEAN13(hBarcode);
            }

        public bool SetConvertUPCEToEAN13(IntPtr hBarcode, bool bNewValue)
            {
            return mtSetConvertUPCEToEAN13(hBarcode, bNewValue);
            }

        /// <summary>
        /// The path is a byte array like ScanBarCode's; its result is a short status returned
        /// unchanged.
        /// </summary>
        public short ScanBarCodeFromBitmapDump(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] strFilePath)
            {
            return mtScanBarCodeFromBitmapDump(hBarcode, strFilePath);
            }

        public short GetSkewTolerance(IntPtr hBarcode)
            {
            return mtGetSkewTolerance(hBarcode);
            }

        public short SetSkewTolerance(IntPtr hBarcode, short sNewValue)
            {
            return mtSetSkewTolerance(hBarcode, sNewValue);
            }

        public bool GetReadCode25ni(IntPtr hBarcode)
            {
            return mtGetReadCode25ni(hBarcode);
            }

        public bool SetReadCode25ni(IntPtr hBarcode, bool bNewValue)
            {
            return mtSetReadCode25ni(hBarcode, bNewValue);
            }

        /// <summary>
        /// Setting the photometric flag is a single native call with the bool marshaled as 0 or 1.
        /// </summary>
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

        public short GetMinSeparation(IntPtr hBarcode)
            {
            return mtGetMinSeparation(hBarcode);
            }

        public short SetMinSeparation(IntPtr hBarcode, short nNewValue)
            {
            return mtSetMinSeparation(hBarcode, nNewValue);
            }

        /// <summary>
        /// The quality score for a result index comes back as a short and is passed through without
        /// scaling.
        /// </summary>
        public short GetBarStringQualityScore(IntPtr hBarcode, short nBarcode)
            {
            return mtGetBarStringQualityScore(hBarcode, nBarcode);
            }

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
        /// The pattern bytes go across as is. Reading the current pattern needs GetPattern and a
        /// pointer-to-text conversion by the caller.
        /// </summary>
        public IntPtr SetPattern(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
            {
            return mtSetPattern(hBarcode, lpszNewValue);
            }

        public IntPtr GetPattern(IntPtr hBarcode)
            {
            return mtGetPattern(hBarcode);
            }

        /// <summary>
        /// PDF bits-per-pixel and DPI are independent shorts; neither setter adjusts the other.
        /// </summary>
        public short SetPdfBpp(IntPtr hBarcode, short nNewValue)
            {
            return mtSetPdfBpp(hBarcode, nNewValue);
            }

        public short GetPdfBpp(IntPtr hBarcode)
            {
            return mtGetPdfBpp(hBarcode);
            }

        public short SetPdfDpi(IntPtr hBarcode, short nNewValue)
            {
            return mtSetPdfDpi(hBarcode, nNewValue);
            }

        public short GetPdfDpi(IntPtr hBarcode)
            {
            return mtGetPdfDpi(hBarcode);
            }

        public short SetMinSpaceBarWidth(IntPtr hBarcode, short nNewValue)
            {
            return mtSetMinSpaceBarWidth(hBarcode, nNewValue);
            }

        public short GetMinSpaceBarWidth(IntPtr hBarcode)
            {
            return mtGetMinSpaceBarWidth(hBarcode);
            }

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
        /// The int result of saving is returned untouched. The path bytes are pinned only while the
        /// extern runs.
        /// </summary>
        public int SaveResults(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath)
            {
            return mtSaveResults(hBarcode, filePath);
            }

        /// <summary>
        /// silent is forwarded as a bool and marshaled to a 4-byte BOOL at the extern.
        /// </summary>
        public int LoadXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath, bool silent)
            {
            return mtLoadXMLSettings(hBarcode, filePath, silent);
            }

        public int ExportXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath)
            {
            return mtExportXMLSettings(hBarcode, filePath);
            }

        /// <summary>
        /// Both path arrays are passed through together in the same order, input first and output
        /// second. Swapping them at a call site would compile, since both are byte[].
        /// </summary>
        public int ProcessXML(IntPtr hBarcode,
                             [MarshalAs(UnmanagedType.LPArray)] byte[] inputFilePath,
                             [MarshalAs(UnmanagedType.LPArray)] byte[] outputFilePath,
                             bool silent)
            {
            return mtProcessXML(hBarcode, inputFilePath, outputFilePath, silent);
            }

        public bool GetCode25Checksum(IntPtr hBarcode)
            {
            return mtGetCode25Checksum(hBarcode);
            }

        public bool SetCode25Checksum(IntPtr hBarcode, bool bNewValue)
            {
            return mtSetCode25Checksum(hBarcode, bNewValue);
            }

        /// <summary>
        /// The encoding code is forwarded as is. Decoding the bytes later returned by GetBarStringA
        /// is still left to the caller.
        /// </summary>
        public short SetEncoding(IntPtr hBarcode, short nNewValue)
            {
            return mtSetEncoding(hBarcode, nNewValue);
            }

        public short GetEncoding(IntPtr hBarcode)
            {
            return mtGetEncoding(hBarcode);
            }

        public short SetGammaCorrection(IntPtr hBarcode, short nNewValue)
            {
            return mtSetGammaCorrection(hBarcode, nNewValue);
            }

        public short GetGammaCorrection(IntPtr hBarcode)
            {
            return mtGetGammaCorrection(hBarcode);
            }

        public short SetSkewLineJump(IntPtr hBarcode, short nNewValue)
            {
            return mtSetSkewLineJump(hBarcode, nNewValue);
            }

        public short GetSkewLineJump(IntPtr hBarcode)
            {
            return mtGetSkewLineJump(hBarcode);
            }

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
        /// The level is a short forwarded unchanged, with no range enforced.
        /// </summary>
        public short GetColorProcessingLevel(IntPtr hBarcode)
            {
            return mtGetColorProcessingLevel(hBarcode);
            }

        public short SetColorProcessingLevel(IntPtr hBarcode, short value)
            {
            return mtSetColorProcessingLevel(hBarcode, value);
            }

        public short GetDatabarOptions(IntPtr hBarcode)
            {
            return mtGetDatabarOptions(hBarcode);
            }

        public short SetDatabarOptions(IntPtr hBarcode, short value)
            {
            return mtSetDatabarOptions(hBarcode, value);
            }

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

        public short GetPdfImageExtractOptions(IntPtr hBarcode)
            {
            return mtGetPdfImageExtractOptions(hBarcode);
            }

        public short SetPdfImageExtractOptions(IntPtr hBarcode, short value)
            {
            return mtSetPdfImageExtractOptions(hBarcode, value);
            }

        public short GetPdfImageRasterOptions(IntPtr hBarcode)
            {
            return mtGetPdfImageRasterOptions(hBarcode);
            }

        public short SetPdfImageRasterOptions(IntPtr hBarcode, short value)
            {
            return mtSetPdfImageRasterOptions(hBarcode, value);
            }

        /// <summary>
        /// Error, warning and platform error values come from three separate native calls. Each
        /// reflects the handle's native state at the moment it is called.
        /// </summary>
        public int GetLastError(IntPtr hBarcode)
            {
            return mtGetLastError(hBarcode);
            }

        public int GetLastWarning(IntPtr hBarcode)
            {
            return mtGetLastWarning(hBarcode);
            }

        public int GetLastWinError(IntPtr hBarcode)
            {
            return mtGetLastWinError(hBarcode);
            }

        /// <summary>
        /// The fast-scan flag and FastScanLineJump are set independently; enabling one does not set
        /// the other here.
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

        public short GetFastScanLineJump(IntPtr hBarcode)
            {
            return mtGetFastScanLineJump(hBarcode);
            }

        public short SetFastScanLineJump(IntPtr hBarcode, short value)
            {
            return mtSetFastScanLineJump(hBarcode, value);
            }

        public short GetMaxBarcodesPerPage(IntPtr hBarcode)
            {
            return mtGetMaxBarcodesPerPage(hBarcode);
            }

        /// <summary>
        /// A limit above 32767 cannot be passed; for example, 50000 cast unchecked to short arrives
        /// as -15536.
        /// </summary>
        public short SetMaxBarcodesPerPage(IntPtr hBarcode, short value)
            {
            return mtSetMaxBarcodesPerPage(hBarcode, value);
            }

        public bool GetSkewedDatamatrix(IntPtr hBarcode)
            {
            return mtGetSkewedDatamatrix(hBarcode);
            }

        public bool SetSkewedDatamatrix(IntPtr hBarcode, bool value)
            {
            return mtSetSkewedDatamatrix(hBarcode, value);
            }

        public int GetTimeOut(IntPtr hBarcode)
            {
            return mtGetTimeOut(hBarcode);
            }

        /// <summary>
        /// The timeout is forwarded as a signed int, so 30000 goes through as 30000 and any value
        /// above 2147483647 cannot be expressed.
        /// </summary>
        public int SetTimeOut(IntPtr hBarcode, int value)
            {
            return mtSetTimeOut(hBarcode, value);
            }

        public bool GetSkewedLinear(IntPtr hBarcode)
            {
            return mtGetSkewedLinear(hBarcode);
            }

        public bool SetSkewedLinear(IntPtr hBarcode, bool value)
            {
            return mtSetSkewedLinear(hBarcode, value);
            }

        /// <summary>
        /// Although the name reads like a flag, the value is a short, so callers pass a number.
        /// </summary>
        public short GetReportUnreadBarcodes(IntPtr hBarcode)
            {
            return mtGetReportUnreadBarcodes(hBarcode);
            }

        public short SetReportUnreadBarcodes(IntPtr hBarcode, short value)
            {
            return mtSetReportUnreadBarcodes(hBarcode, value);
            }

        public short GetShowCodabarStartStop(IntPtr hBarcode)
            {
            return mtGetShowCodabarStartStop(hBarcode);
            }

        public short SetShowCodabarStartStop(IntPtr hBarcode, short value)
            {
            return mtSetShowCodabarStartStop(hBarcode, value);
            }

        /// <summary>
        /// Progress is a single short read from the handle's native state each time it is called.
        /// </summary>
        public short GetProgress(IntPtr hBarcode)
            {
            return mtGetProgress(hBarcode);
            }

        /// <summary>
        /// Returns after the extern returns. The file array is no longer pinned afterwards, so the
        /// native side can rely on it only during the call itself.
        /// </summary>
        public short ScanBarCodeInBackground(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file)
            {
            return mtScanBarCodeInBackground(hBarcode, file);
            }

        /// <summary>
        /// This wrapper does not block or loop itself. Any waiting for the given number of
        /// milliseconds happens inside the native call.
        /// </summary>
        public short ScanBarCodeWait(IntPtr hBarcode, int dwMilliSeconds)
            {
            return mtScanBarCodeWait(hBarcode, dwMilliSeconds);
            }

        /// <summary>
        /// The count is a short, so a loop over results can use short indexes from 0 up to, but not
        /// including, this value.
        /// </summary>
        public short GetBarCodeCount(IntPtr hBarcode)
            {
            return mtGetBarCodeCount(hBarcode);
            }

        /// <summary>
        /// Abort is one native call on the handle. No managed state needs resetting because the
        /// class keeps none.
        /// </summary>
        public short ScanBarCodeAbort(IntPtr hBarcode)
            {
            return mtScanBarCodeAbort(hBarcode);
            }

        /// <summary>
        /// The exit code is a short read from the handle; it is separate from the error and warning
        /// getters.
        /// </summary>
        public short GetScanExitCode(IntPtr hBarcode)
            {
            return mtGetScanExitCode(hBarcode);
            }

        public short GetMaxThreads(IntPtr hBarcode)
            {
            return mtGetMaxThreads(hBarcode);
            }

        /// <summary>
        /// The thread limit is forwarded unchanged. This class itself starts no threads.
        /// </summary>
        public short SetMaxThreads(IntPtr hBarcode, short value)
            {
            return mtSetMaxThreads(hBarcode, value);
            }

        public bool GetRotateBy45IfNoBarcode(IntPtr hBarcode)
            {
            return mtGetRotateBy45IfNoBarcode(hBarcode);
            }

        public short GetCode128DebugMode(IntPtr hBarcode)
            {
            return mtGetCode128DebugMode(hBarcode);
            }

        public bool GetCode128Lenient(IntPtr hBarcode)
            {
            return mtGetCode128Lenient(hBarcode);
            }

        public short GetCode128SearchLevel(IntPtr hBarcode)
            {
            return mtGetCode128SearchLevel(hBarcode);
            }

        public short GetMedianFilterBias(IntPtr hBarcode)
            {
            return mtGetMedianFilterBias(hBarcode);
            }

        public bool GetPdf417Debug(IntPtr hBarcode)
            {
            return mtGetPdf417Debug(hBarcode);
            }

        public short GetPdf417ChannelMode(IntPtr hBarcode)
            {
            return mtGetPdf417ChannelMode(hBarcode);
            }

        public short GetPdfLocking(IntPtr hBarcode)
            {
            return mtGetPdfLocking(hBarcode);
            }

        public bool GetQrCodeReadInverted(IntPtr hBarcode)
            {
            return mtGetQrCodeReadInverted(hBarcode);
            }

        public short GetQuotedPrintableCharSet(IntPtr hBarcode)
            {
            return mtGetQuotedPrintableCharSet(hBarcode);
            }

        public bool GetWeightLongerBarcodes(IntPtr hBarcode)
            {
            return mtGetWeightLongerBarcodes(hBarcode);
            }

        public short GetCode39MaxRatioPcnt(IntPtr hBarcode)
            {
            return mtGetCode39MaxRatioPcnt(hBarcode);
            }

        public short GetDataMatrixFinderGapTolerance(IntPtr hBarcode)
            {
            return mtGetDataMatrixFinderGapTolerance(hBarcode);
            }

        public bool GetDataMatrixAutoUTF8(IntPtr hBarcode)
            {
            return mtGetDataMatrixAutoUTF8(hBarcode);
            }

        public short GetPatchCodeMinOccurrence(IntPtr hBarcode)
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

        public short GetQRCodeAutoMedianFilter(IntPtr hBarcode)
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
        /// The setters from here to SetUseRunCache mirror the getter block above, one forwarding
        /// call each, with matching bool or short types.
        /// </summary>
        public bool SetRotateBy45IfNoBarcode(IntPtr hBarcode, bool value)
            {
            return mtSetRotateBy45IfNoBarcode(hBarcode, value);
            }

        public short SetCode128DebugMode(IntPtr hBarcode, short value)
            {
            return mtSetCode128DebugMode(hBarcode, value);
            }

        public bool SetCode128Lenient(IntPtr hBarcode, bool value)
            {
            return mtSetCode128Lenient(hBarcode, value);
            }

        public short SetCode128SearchLevel(IntPtr hBarcode, short value)
            {
            return mtSetCode128SearchLevel(hBarcode, value);
            }

        /// <summary>
        /// The median filter bias is a short setting independent of the bool MedianFilter flag.
        /// </summary>
        public short SetMedianFilterBias(IntPtr hBarcode, short value)
            {
            return mtSetMedianFilterBias(hBarcode, value);
            }

        public bool SetPdf417Debug(IntPtr hBarcode, bool value)
            {
            return mtSetPdf417Debug(hBarcode, value);
            }

        public short SetPdf417ChannelMode(IntPtr hBarcode, short value)
            {
            return mtSetPdf417ChannelMode(hBarcode, value);
            }

        public short SetPdfLocking(IntPtr hBarcode, short value)
            {
            return mtSetPdfLocking(hBarcode, value);
            }

        public bool SetQrCodeReadInverted(IntPtr hBarcode, bool value)
            {
            return mtSetQrCodeReadInverted(hBarcode, value);
            }

        public short SetQuotedPrintableCharSet(IntPtr hBarcode, short value)
            {
            return mtSetQuotedPrintableCharSet(hBarcode, value);
            }

        public bool SetWeightLongerBarcodes(IntPtr hBarcode, bool value)
            {
            return mtSetWeightLongerBarcodes(hBarcode, value);
            }

        /// <summary>
        /// The percentage is a short, so values are whole numbers; 150 is sent as 150, with no
        /// scaling.
        /// </summary>
        public short SetCode39MaxRatioPcnt(IntPtr hBarcode, short value)
            {
            return mtSetCode39MaxRatioPcnt(hBarcode, value);
            }

        public short SetDataMatrixFinderGapTolerance(IntPtr hBarcode, short value)
            {
            return mtSetDataMatrixFinderGapTolerance(hBarcode, value);
            }

        public bool SetDataMatrixAutoUTF8(IntPtr hBarcode, bool value)
            {
            return mtSetDataMatrixAutoUTF8(hBarcode, value);
            }

        public short SetPatchCodeMinOccurrence(IntPtr hBarcode, short value)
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

        /// <summary>
        /// Takes a short, not a bool, so a caller cannot pass true or false here as it does for
        /// SetMedianFilter.
        /// </summary>
        public short SetQRCodeAutoMedianFilter(IntPtr hBarcode, short value)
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

        public short SetDeskewMode(IntPtr hBarcode, short value)
            {
            return mtSetDeskewMode(hBarcode, value);
            }

        public short GetDeskewMode(IntPtr hBarcode)
            {
            return mtGetDeskewMode(hBarcode);
            }

        /// <summary>
        /// The password bytes are passed from the caller's pinned array for the duration of this
        /// call and remain in that managed array afterwards.
        /// </summary>
        public IntPtr SetPdfPassword(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
            {
            return mtSetPdfPassword(hBarcode, lpszNewValue);
            }

        public IntPtr GetPdfPassword(IntPtr hBarcode)
            {
            return mtGetPdfPassword(hBarcode);
            }

        /// <summary>
        /// The search level is a short forwarded unchanged, separate from the skewed-DataMatrix
        /// flag and the rectangle support value.
        /// </summary>
        public short SetDataMatrixSearchLevel(IntPtr hBarcode, short value)
            {
            return mtSetDataMatrixSearchLevel(hBarcode, value);
            }

        public short GetDataMatrixSearchLevel(IntPtr hBarcode)
            {
            return mtGetDataMatrixSearchLevel(hBarcode);
            }

        public short SetDataMatrixRectangleSupport(IntPtr hBarcode, short value)
            {
            return mtSetDataMatrixRectangleSupport(hBarcode, value);
            }

        public short GetDataMatrixRectangleSupport(IntPtr hBarcode)
            {
            return mtGetDataMatrixRectangleSupport(hBarcode);
            }

        public bool SetReadEAN13Supplemental(IntPtr hBarcode, bool value)
            {
            return mtSetReadEAN13Supplemental(hBarcode, value);
            }

        public bool GetReadEAN13Supplemental(IntPtr hBarcode)
            {
            return mtGetReadEAN13Supplemental(hBarcode);
            }

        /// <summary>
        /// sz should be at most data.Length, because it is the only size the native code gets and
        /// it is forwarded unchecked. For a 1024-byte buffer holding 1000 bytes of image data,
        /// passing 1000 limits the scan to those bytes.
        /// </summary>
        public short ScanBarCodeFromString(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] data, uint sz)
            {
            return mtScanBarCodeFromString(hBarcode, data, sz);
            }

        /// <summary>
        /// Reads through mtGetLineJumpA, a different export from the one GetLineJump uses.
        /// </summary>
        public short GetLineJumpA(IntPtr hBarcode)
            {
            return mtGetLineJumpA(hBarcode);
            }

        public short SetLineJumpA(IntPtr hBarcode, short value)
            {
            return mtSetLineJumpA(hBarcode, value);
            }

        /// <summary>
        /// The switch is a bool. The margin and standard deviation below are shorts that are set
        /// separately.
        /// </summary>
        public bool SetIndexBlankPages(IntPtr hBarcode, bool value)
            {
            return mtSetIndexBlankPages(hBarcode, value);
            }

        public bool GetIndexBlankPages(IntPtr hBarcode)
            {
            return mtGetIndexBlankPages(hBarcode);
            }

        public short SetBlankPageMargin(IntPtr hBarcode, short value)
            {
            return mtSetBlankPageMargin(hBarcode, value);
            }

        public short GetBlankPageMargin(IntPtr hBarcode)
            {
            return mtGetBlankPageMargin(hBarcode);
            }

        /// <summary>
        /// The count is a short and bounds the nBlankPage index that GetBlankPage accepts.
        /// </summary>
        public short GetBlankPageCount(IntPtr hBarcode)
            {
            return mtGetBlankPageCount(hBarcode);
            }

        public short SetBlankPageStandardDeviation(IntPtr hBarcode, short value)
            {
            return mtSetBlankPageStandardDeviation(hBarcode, value);
            }

        public short GetBlankPageStandardDeviation(IntPtr hBarcode)
            {
            return mtGetBlankPageStandardDeviation(hBarcode);
            }

        /// <summary>
        /// The index is a short forwarded without checking it against GetBlankPageCount, and the
        /// short result is returned as the native call gives it.
        /// </summary>
        public short GetBlankPage(IntPtr hBarcode, short nBlankPage)
            {
            return mtGetBlankPage(hBarcode, nBlankPage);
            }
        }
}
