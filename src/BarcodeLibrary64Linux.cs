/*
 * Binds the exports of a native shared library through platform invoke and exposes each one
 * through a public instance method that forwards its arguments unchanged and returns the native
 * result as is. Every public method except canProcessPDF and CreateBarcodeInstance takes, as its
 * first argument, the opaque pointer-sized handle that CreateBarcodeInstance returns, so a caller
 * creates a handle, passes it through the setters, scan calls and result readers, and finally
 * hands it to DestroyBarcodeInstance. The class has no fields besides the library path constant,
 * so all per-handle state lives on the native side and the caller owns the handle's lifetime. Text
 * goes in as byte arrays and comes back as raw pointers, and nothing is converted, copied, freed
 * or checked on the way.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace DalroRex
{
    /// <summary>
    /// Provides managed access to the native 64-bit Linux barcode library.
    /// </summary>
    internal class BarcodeLibrary64Linux : IBarcodeLibrary
    {
        /// <summary>
        /// The runtime's native loader uses this relative path the first time any extern below is
        /// called, not when the class is constructed. If the library cannot be found or loaded,
        /// that first call throws DllNotFoundException rather than returning an error code. Because
        /// every declaration shares this one constant, changing it re-targets all bindings
        /// together, and a library that lacks any single export only fails when that particular
        /// method is first invoked.
        /// </summary>
        private const string zenrorioLibPath = "zenrorio/linux/x64/libbardecode.so";

        /// <summary>
        /// Like every declaration in this class, it sets no EntryPoint, CallingConvention or
        /// SetLastError. The runtime therefore looks up an export spelled exactly like the method
        /// name, uses the platform's default calling convention, and does not capture errno after
        /// the call. Renaming an extern breaks its binding even if the public wrapper keeps its
        /// name.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetLineJump(IntPtr hbarcode);


        /// <summary>
        /// Takes no arguments and returns a pointer-sized value that the rest of the class treats
        /// only as an opaque token. Nothing here dereferences it, so its layout is entirely the
        /// native side's business.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtCreateBarcodeInstance();

        /// <summary>
        /// The returned IntPtr is passed straight back by DestroyBarcodeInstance; the class never
        /// interprets it or compares it with anything.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtDestroyBarcodeInstance(IntPtr hBarcode);
        /// <summary>
        /// The short return type fixes the managed view of this value at 16 signed bits, so the
        /// range visible to callers is -32768 to 32767.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetBitmapResolution(IntPtr hBarcode);
        /// <summary>
        /// Getters and setters in this file come in pairs that bind separate exports; the setter's
        /// own short return is handed back by its wrapper without being compared with the value
        /// that was passed in.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetBitmapResolution(IntPtr hBarcode, short newValue);
        /// <summary>
        /// Returns a raw native pointer, not a managed string. No string marshalling is declared,
        /// so a caller must read the text itself, for example with Marshal.PtrToStringAnsi, and
        /// this class exposes no call that releases the memory behind that pointer.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetDebugTraceFile(IntPtr hBarcode);
        /// <summary>
        /// MarshalAs LPArray passes a pointer to the first element of the array, which stays pinned
        /// only for the duration of the call. No length and no terminating zero byte are added, so
        /// any end marker the native side reads up to must already be inside the array. A null
        /// array reaches the native side as a null pointer.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtSetDebugTraceFile(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        /// <summary>
        /// Takes its value the same way as mtSetDebugTraceFile: the caller encodes the text into
        /// bytes beforehand, and this declaration adds no encoding step of its own.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtSetLicenseKey(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetLicenseKey(IntPtr hBarcode);
        /// <summary>
        /// Note that the getter for this value, mtGetLineJump, names its handle parameter hbarcode,
        /// while this setter uses hBarcode; the parameter names do not matter for binding, only the
        /// method name and the argument order do.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetLineJump(IntPtr hBarcode, short nNewValue);
        /// <summary>
        /// A double return arrives in a floating-point register and is passed up with no rounding
        /// or range check, so any value the native side produces, including NaN, reaches the
        /// caller.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern double mtGetLowerRatio(IntPtr hBarcode);
        /// <summary>
        /// The setter returns a double as well. SetLowerRatio hands it back unchanged, so whether
        /// it echoes newValue, gives an earlier value or reports status is left for the caller to
        /// interpret.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern double mtSetLowerRatio(IntPtr hBarcode, double newValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetMinOccurrence(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetMinOccurrence(IntPtr hBarcode, short nNewValue);
        /// <summary>
        /// A bool with no MarshalAs is marshalled by default as a four-byte integer, where zero is
        /// false and any nonzero value is true. Every bool parameter and return in this file relies
        /// on that default.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetMultipleRead(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetMultipleRead(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetNoiseReduction(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetNoiseReduction(IntPtr hBarcode, short nNewValue);
        /// <summary>
        /// The page number travels as a short in both directions, which limits the page index a
        /// caller can set or read here to 32767.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetPageNo(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetPageNo(IntPtr hBarcode, short nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetPrefOccurrence(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetPrefOccurrence(IntPtr hBarcode, short nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetQuietZoneSize(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetQuietZoneSize(IntPtr hBarcode, short nNewValue);
        /// <summary>
        /// Rotation is a plain short; the class defines no constants for it and rejects no value
        /// before forwarding.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetRotation(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetRotation(IntPtr hBarcode, short nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern double mtGetUpperRatio(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern double mtSetUpperRatio(IntPtr hBarcode, double newValue);
        /// <summary>
        /// The index is a short, so at most 32768 non-negative indexes (0 to 32767) can be
        /// addressed, the same width as the count from mtGetBarCodeCount. The returned pointer
        /// refers to native memory that is not copied here.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetBarString(IntPtr hBarcode, short index);
        /// <summary>
        /// Unlike mtGetBarString, this fills a buffer the caller owns. nBytes is an independent
        /// argument and is not derived from pBytes.Length, so the caller must keep nBytes no larger
        /// than the array's length.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetBarStringA(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes);
        /// <summary>
        /// Uses the same buffer contract as mtGetBarStringA: caller-allocated array plus an
        /// explicit byte count, with the int result passed back unread.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetRawBarString(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes);
        /// <summary>
        /// The file argument is a byte array rather than a string, so the path reaches the native
        /// side in whatever encoding the caller chose, followed only by whatever terminator the
        /// caller included.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtScanBarCode(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetPDFTool(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] pdfTool);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetPDFTool(IntPtr hBarcode);
        /// <summary>
        /// hDIB is forwarded as an opaque pointer; this class neither allocates nor frees what it
        /// points to.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB);
        /// <summary>
        /// The native signature takes seven image parameters plus the pixel buffer.
        /// ScanBarCodeFromBitmap is the only caller and supplies two of them as constants, so
        /// bmType and bmPlanes cannot be varied through the public interface.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtScanBarCodeFromBitmapA(IntPtr hBarcode, int bmType, int bmWidth, int bmHeight, int bmWidthBytes, int bmPlanes, int bmBitsPixel, [MarshalAs(UnmanagedType.LPArray)] byte[] bmBits);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCode39(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCode39(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadEAN13(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadEAN13(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadEAN8(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadEAN8(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadUPCA(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadUPCA(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadUPCE(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadUPCE(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetShowCheckDigit(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetShowCheckDigit(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// Returns a native pointer for the result at the given index, in the same form as
        /// mtGetBarString; the caller must read the text from it.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetBarStringType(IntPtr hBarcode, short index);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCode128(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCode128(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadShortCode128(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadShortCode128(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetCode39NeedStartStop(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetCode39NeedStartStop(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetColorThreshold(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetColorThreshold(IntPtr hBarcode, short nNewValue);
        /// <summary>
        /// The five per-result accessors from here to mtGetBarStringBry take the result index as a
        /// short and return an int. Their wider return type means values above 32767 survive the
        /// call, unlike the short-returning getters.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetBarStringPage(IntPtr hBarcode, short nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetBarStringTlx(IntPtr hBarcode, short nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetBarStringTly(IntPtr hBarcode, short nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetBarStringBrx(IntPtr hBarcode, short nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetBarStringBry(IntPtr hBarcode, short nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCode25(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCode25(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// Takes two corner points as ints and a short MappingMode in one call. No ordering between
        /// the corners is enforced on the managed side, so whatever the caller passes is what the
        /// native side receives.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetScanRectA(IntPtr hBarcode, int TopLeftX, int TopLeftY, int BottomRightX, int BottomRightY, short MappingMode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadPatchCodes(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadPatchCodes(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetUseOverSampling(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetUseOverSampling(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetScanDirection(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetScanDirection(IntPtr hBarcode, short sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetMinLength(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetMinLength(IntPtr hBarcode, short sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetShortCode128MinLength(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetShortCode128MinLength(IntPtr hBarcode, short sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetMaxLength(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetMaxLength(IntPtr hBarcode, short sNewValue);
        /// <summary>
        /// Uses the same byte-array-in, pointer-out pattern as the other text settings: the setter
        /// pins the caller's bytes for the call, and the getter below returns a pointer the caller
        /// must read.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtSetTifSplitPath(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetTifSplitPath(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtSetTifSplitValues(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetTifSplitValues(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetTifSplitMode(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetTifSplitMode(IntPtr hBarcode, short sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCodabar(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCodabar(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// The direction comes back as a short indexed by result number, in step with the other
        /// per-result accessors.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetBarStringDirection(IntPtr hBarcode, short nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetConvertUPCEToEAN13(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetConvertUPCEToEAN13(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// The path argument is a byte array with the same rule as the other file arguments: no
        /// terminator is appended by the marshaller.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtScanBarCodeFromBitmapDump(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] strFilePath);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetSkewTolerance(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetSkewTolerance(IntPtr hBarcode, short sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCode25ni(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCode25ni(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPhotometric(IntPtr hBarcode, bool bPhotometric);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPhotometric(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetAllowDuplicateValues(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetAllowDuplicateValues(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetDespeckle(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetDespeckle(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetMinSeparation(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetMinSeparation(IntPtr hBarcode, short nNewValue);
        /// <summary>
        /// Returns a short for the result at nBarcode. Although its parameter name differs in case
        /// from nBarCode used elsewhere, it is the same positional index.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetBarStringQualityScore(IntPtr hBarcode, short nBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetExtendedCode39(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetExtendedCode39(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetCode39Checksum(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetCode39Checksum(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetErrorCorrection(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetErrorCorrection(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadNumeric(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadNumeric(IntPtr hBarcode);
        /// <summary>
        /// The pattern text takes the same byte-array route as the other text setters, and
        /// mtGetPattern returns a raw pointer for reading it back.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtSetPattern(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetPattern(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetPdfBpp(IntPtr hBarcode, short nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetPdfBpp(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetPdfDpi(IntPtr hBarcode, short nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetPdfDpi(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetMinSpaceBarWidth(IntPtr hBarcode, short nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetMinSpaceBarWidth(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadPDF417(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadPDF417(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadMicroPDF417(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadMicroPDF417(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetMedianFilter(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetMedianFilter(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// The file-based calls from here to mtProcessXML return an int rather than a short, and
        /// each path is an unterminated-by-default byte array.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern int mtSaveResults(IntPtr hBarcode,[MarshalAs(UnmanagedType.LPArray)] byte[] filePath);
        /// <summary>
        /// The silent flag is marshalled as a four-byte BOOL like every unannotated bool here.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern int mtLoadXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath, bool silent);
        [DllImport(zenrorioLibPath)]
        private static extern int mtExportXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);
        /// <summary>
        /// Two arrays are pinned for the same call, one for each path; each may be a different
        /// length and must carry its own end marker if the native side needs one.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern int mtProcessXML(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] inputFilePath, [MarshalAs(UnmanagedType.LPArray)] byte[] outputFilePath, bool silent);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetCode25Checksum(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetCode25Checksum(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetEncoding(IntPtr hBarcode, short nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetEncoding(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetGammaCorrection(IntPtr hBarcode, short nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetGammaCorrection(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetSkewLineJump(IntPtr hBarcode, short nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetSkewLineJump(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadDataMatrix(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadDataMatrix(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadQRCode(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadQRCode(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadDatabar(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadDatabar(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetColorProcessingLevel(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetColorProcessingLevel(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetDatabarOptions(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetDatabarOptions(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPdfImageOnly(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPdfImageOnly(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCode93(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCode93(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetPdfImageExtractOptions(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetPdfImageExtractOptions(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetPdfImageRasterOptions(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetPdfImageRasterOptions(IntPtr hBarcode, short value);
        /// <summary>
        /// This is the only declaration without a handle parameter and without the shared prefix,
        /// so the library must export it under exactly this lowercase-initial name for the binding
        /// to resolve.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        
        private static extern int getFunctionalityLevel();
        /// <summary>
        /// Error information is read through the handle with these three calls. Because
        /// SetLastError is not set on any declaration, Marshal.GetLastWin32Error does not reflect
        /// what these native calls did, and these getters are the only error source the class
        /// exposes.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetLastError(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetLastWarning(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetLastWinError(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetUseFastScan(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetUseFastScan(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetBarcodesAtTopOfPage(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetBarcodesAtTopOfPage(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetFastScanLineJump(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetFastScanLineJump(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetMaxBarcodesPerPage(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetMaxBarcodesPerPage(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetSkewedDatamatrix(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetSkewedDatamatrix(IntPtr hBarcode, bool value);
        /// <summary>
        /// Time-out is one of the few settings carried as a 32-bit int rather than a short, so it
        /// accepts values up to 2147483647.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetTimeOut(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtSetTimeOut(IntPtr hBarcode, int value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetSkewedLinear(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetSkewedLinear(IntPtr hBarcode, bool value);
        /// <summary>
        /// Despite its name, the unread-barcode setting is declared as a short rather than a bool,
        /// so callers pass a numeric value.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetReportUnreadBarcodes(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetReportUnreadBarcodes(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetShowCodabarStartStop(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetShowCodabarStartStop(IntPtr hBarcode, short value);
        /// <summary>
        /// Progress is read through its own export and can be called at any time the handle is
        /// valid; nothing in this class synchronises it with the scan calls.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetProgress(IntPtr hBarcode);
        /// <summary>
        /// Takes the file the same way as mtScanBarCode. The byte array is pinned only until this
        /// call returns, so any work that continues afterwards cannot rely on the managed array
        /// staying where it was.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtScanBarCodeInBackground(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);
        /// <summary>
        /// dwMilliSeconds is a signed 32-bit int, so the longest wait that can be requested is
        /// 2147483647 ms, about 24.8 days; negative values are forwarded unchanged.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtScanBarCodeWait(IntPtr hBarcode, int dwMilliSeconds);
        /// <summary>
        /// The count is a short, matching the short index taken by the per-result accessors.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetBarCodeCount(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtScanBarCodeAbort(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetScanExitCode(IntPtr hBarcode);
        /// <summary>
        /// The thread limit is a short passed through unvalidated; the managed side spawns no
        /// threads of its own.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetMaxThreads(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetMaxThreads(IntPtr hBarcode, short value);
        /// <summary>
        /// From here to mtGetUseRunCache, the getters are declared as a block, and their setters
        /// follow as a second block in the same order. Each pair still binds two independent
        /// exports.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetRotateBy45IfNoBarcode(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetCode128DebugMode(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetCode128Lenient(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetCode128SearchLevel(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetMedianFilterBias(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPdf417Debug(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetPdf417ChannelMode(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetPdfLocking(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetQrCodeReadInverted(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetQuotedPrintableCharSet(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetWeightLongerBarcodes(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetCode39MaxRatioPcnt(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetDataMatrixFinderGapTolerance(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetDataMatrixAutoUTF8(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetPatchCodeMinOccurrence(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPdf417AutoUTF8(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPdf417MacroEscapeBackslash(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetQRCodeAutoUTF8(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetQRCodeAutoMedianFilter(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetUseOldCode128Algorithm(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetUseRunCache(IntPtr hBarcode);
        /// <summary>
        /// The setters in this block mirror the getters above one for one, and each bool and short
        /// keeps the same type as its getter's return.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetRotateBy45IfNoBarcode(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetCode128DebugMode(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetCode128Lenient(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetCode128SearchLevel(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetMedianFilterBias(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPdf417Debug(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetPdf417ChannelMode(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetPdfLocking(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetQrCodeReadInverted(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetQuotedPrintableCharSet(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetWeightLongerBarcodes(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetCode39MaxRatioPcnt(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetDataMatrixFinderGapTolerance(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetDataMatrixAutoUTF8(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetPatchCodeMinOccurrence(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPdf417AutoUTF8(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPdf417MacroEscapeBackslash(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetQRCodeAutoUTF8(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetQRCodeAutoMedianFilter(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetUseOldCode128Algorithm(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetUseRunCache(IntPtr hBarcode, bool value);
        /// <summary>
        /// The deskew mode is a short on both sides; the getter is declared right after its setter,
        /// reversing the getter-first order used elsewhere.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetDeskewMode(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetDeskewMode(IntPtr hBarcode);
        /// <summary>
        /// The password is passed as a pinned byte array like the other text settings. The managed
        /// array still holds the bytes after the call, since the wrapper neither copies nor clears
        /// it.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtSetPdfPassword(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetPdfPassword(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetDataMatrixSearchLevel(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetDataMatrixSearchLevel(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetDataMatrixRectangleSupport(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetDataMatrixRectangleSupport(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadEAN13Supplemental(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadEAN13Supplemental(IntPtr hBarcode);
        /// <summary>
        /// data is pinned and sz travels separately as an unsigned 32-bit count. The two are not
        /// tied together, so sz must not exceed data.Length; for a 1024-byte array the caller
        /// passes 1024u.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtScanBarCodeFromString(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] data, uint sz);
        /// <summary>
        /// These bind exports distinct from mtGetLineJump and mtSetLineJump; both pairs are
        /// exposed, and this class does not relate one to the other.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetLineJumpA(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetLineJumpA(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetIndexBlankPages(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetIndexBlankPages(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetBlankPageMargin(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetBlankPageMargin(IntPtr hBarcode);
        /// <summary>
        /// Returns a short count with no index argument, whereas mtGetBlankPage below takes a short
        /// index, so the two are sized to match.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetBlankPageCount(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetBlankPageStandardDeviation(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetBlankPageStandardDeviation(IntPtr hBarcode);
        /// <summary>
        /// The index nBlankPage is a short and is forwarded without a bounds check against the
        /// count.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetBlankPage(IntPtr hBarcode, short nBlankPage);

        /// <summary>
        /// Returns the constant false regardless of any handle or setting. The PDF-related setters
        /// further down still forward to the native library, so this method only reports what the
        /// class declares and does not switch those calls off.
        /// </summary>
        public bool canProcessPDF(){
            return false;
        }

        /// <summary>
        /// Forwards hbarcode to the native getter unchanged; despite the lowercase name, it is the
        /// same handle every other method takes.
        /// </summary>
        public short GetLineJump(IntPtr hbarcode)
        {
            return mtGetLineJump(hbarcode);
        }

        /// <summary>
        /// The native result is returned with no zero check, so detecting a failed creation is left
        /// entirely to the caller before the value is used as hBarcode anywhere.
        /// </summary>
        public IntPtr CreateBarcodeInstance()
        {
            return mtCreateBarcodeInstance();
        }

        /// <summary>
        /// The class keeps no copy of the handle, so it cannot clear or invalidate it; the caller's
        /// variable still holds the old value after this returns, and nothing here prevents it from
        /// being passed again.
        /// </summary>
        public IntPtr DestroyBarcodeInstance(IntPtr hBarcode)
        {
            return mtDestroyBarcodeInstance(hBarcode);
        }

        /// <summary>
        /// Getters like this one read the current value from the native instance each time; there
        /// is no managed cache, so two handles never share a setting through this class.
        /// </summary>
        public short GetBitmapResolution(IntPtr hBarcode)
        {
            return mtGetBitmapResolution(hBarcode);
        }

        /// <summary>
        /// The native setter's short result is returned as is; no exception is raised for a
        /// rejected value, so any failure signal must come from that return or the error getters.
        /// </summary>
        public short SetBitmapResolution(IntPtr hBarcode, short newValue)
        {
            return mtSetBitmapResolution(hBarcode, newValue);
        }

        /// <summary>
        /// The returned pointer is not converted to a string, so callers must read it themselves
        /// and should treat it as native-owned memory.
        /// </summary>
        public IntPtr GetDebugTraceFile(IntPtr hBarcode)
        {
            return mtGetDebugTraceFile(hBarcode);
        }

        /// <summary>
        /// The caller passes the already-encoded bytes; the wrapper adds no encoding or terminator.
        /// </summary>
        public IntPtr SetDebugTraceFile(IntPtr hBarcode, byte[] lpszNewValue)
        {
            return mtSetDebugTraceFile(hBarcode, lpszNewValue);
        }

        /// <summary>
        /// Same pass-through as the other text setters: the array is pinned for this call only and
        /// the IntPtr result is returned unread.
        /// </summary>
        public IntPtr SetLicenseKey(IntPtr hBarcode, byte[] lpszNewValue)
        {
           return mtSetLicenseKey(hBarcode, lpszNewValue);
        }

        public IntPtr GetLicenseKey(IntPtr hBarcode)
        {
            return mtGetLicenseKey(hBarcode);
        }

        public short SetLineJump(IntPtr hBarcode, short nNewValue)
        {
            return mtSetLineJump(hBarcode, nNewValue);
        }

        /// <summary>
        /// The ratio is a double end to end, so fractional values pass through without the
        /// truncation a short parameter would impose.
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

        public short SetMinOccurrence(IntPtr hBarcode, short nNewValue)
        {
            return mtSetMinOccurrence(hBarcode, nNewValue);
        }

        /// <summary>
        /// The bool result comes from the native four-byte value; any nonzero native value reads as
        /// true.
        /// </summary>
        public bool GetMultipleRead(IntPtr hBarcode)
        {
            return mtGetMultipleRead(hBarcode);
        }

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

        /// <summary>
        /// The page number is limited by the short type to 32767 in both directions.
        /// </summary>
        public short GetPageNo(IntPtr hBarcode)
        {
            return mtGetPageNo(hBarcode);
        }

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
        /// Returns the native pointer for result index; index is a short, so reading result 40000
        /// is not possible because it cannot be expressed. Reading the text requires a separate
        /// marshalling step by the caller.
        /// </summary>
        public IntPtr GetBarString(IntPtr hBarcode, short index)
        {
            return mtGetBarString(hBarcode, index);
        }

        /// <summary>
        /// The caller owns pBytes. A typical call allocates new byte[256] and passes 256 as nBytes;
        /// the wrapper forwards both without comparing them, and the int result comes straight from
        /// the native side.
        /// </summary>
        public int GetBarStringA(IntPtr hBarcode, short index, byte[] pBytes, int nBytes)
        {
            return mtGetBarStringA(hBarcode, index, pBytes, nBytes);
        }

        /// <summary>
        /// Same buffer contract as GetBarStringA but bound to a different export; nBytes is again
        /// the caller's promise about the buffer size.
        /// </summary>
        public int GetRawBarString(IntPtr hBarcode, short index, byte[] pBytes, int nBytes)
        {
            return mtGetRawBarString(hBarcode, index, pBytes, nBytes);
        }

        /// <summary>
        /// The short result of the native scan is returned untouched, and no exception is thrown
        /// for a failed scan; callers check the return value or the error getters.
        /// </summary>
        public short ScanBarCode(IntPtr hBarcode, byte[] file)
        {
            return mtScanBarCode(hBarcode, file);
        }

        public short SetPDFTool(IntPtr hBarcode, byte[] pdfTool)
        {
            return mtSetPDFTool(hBarcode, pdfTool);
        }

        public IntPtr GetPDFTool(IntPtr hBarcode)
        {
            return mtGetPDFTool(hBarcode);
        }

        /// <summary>
        /// hDIB is forwarded as an opaque pointer, and the caller keeps ownership of whatever it
        /// refers to.
        /// </summary>
        public short ScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB)
        {
            return mtScanBarCodeFromDIB(hBarcode, hDIB);
        }

        /// <summary>
        /// Maps the six-argument public call onto the eight-argument native one by inserting bmType
        /// 0 before the width and bmPlanes 1 before bmBitsPixel. For a 640 by 480 image at 8 bits
        /// per pixel with 640-byte rows, the native call receives (handle, 0, 640, 480, 640, 1, 8,
        /// bits). No length goes with bmBits, so its size must match what the dimensions and row
        /// stride describe.
        /// </summary>
        public short ScanBarCodeFromBitmap(IntPtr hBarcode, int bmWidth, int bmHeight, int bmWidthBytes, int bmBitsPixel, byte[] bmBits)
        {
            return mtScanBarCodeFromBitmapA(hBarcode, 0, bmWidth, bmHeight, bmWidthBytes, 1, bmBitsPixel, bmBits);
        }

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
        /// Returns a raw pointer for the result at index, read the same way as GetBarString.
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

        public short GetColorThreshold(IntPtr hBarcode)
        {
            return mtGetColorThreshold(hBarcode);
        }

        public short SetColorThreshold(IntPtr hBarcode, short nNewValue)
        {
            return mtSetColorThreshold(hBarcode, nNewValue);
        }

        /// <summary>
        /// This and the next four accessors each return an int for the result at nBarCode; no
        /// struct combines them, so a caller needing all five values makes five separate native
        /// calls with the same index.
        /// </summary>
        public int GetBarStringPage(IntPtr hBarcode, short nBarCode)
        {
            return mtGetBarStringPage(hBarcode, nBarCode);
        }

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
        /// All four coordinates and MappingMode are forwarded in one call without any check that
        /// the corners are ordered or inside the image.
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
        /// The IntPtr returned by this setter is passed back without interpretation.
        /// </summary>
        public IntPtr SetTifSplitPath(IntPtr hBarcode, byte[] lpszNewValue)
        {
            return mtSetTifSplitPath(hBarcode, lpszNewValue);
        }

        public IntPtr GetTifSplitPath(IntPtr hBarcode)
        {
            return mtGetTifSplitPath(hBarcode);
        }

        public IntPtr SetTifSplitValues(IntPtr hBarcode, byte[] lpszNewValue)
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
        /// The direction value is a short read per result index, like the other per-result
        /// accessors.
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
        /// The path bytes are forwarded as given, under the same terminator rule as ScanBarCode.
        /// </summary>
        public short ScanBarCodeFromBitmapDump(IntPtr hBarcode, byte[] strFilePath)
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
        /// The quality score is a short read per result index, limited like the others to indexes 0
        /// to 32767.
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
        /// The pattern is passed as pinned bytes; the returned IntPtr is not read here.
        /// </summary>
        public IntPtr SetPattern(IntPtr hBarcode, byte[] lpszNewValue)
        {
            return mtSetPattern(hBarcode, lpszNewValue);
        }

        public IntPtr GetPattern(IntPtr hBarcode)
        {
            return mtGetPattern(hBarcode);
        }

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
        /// The int result is returned unread; the path follows the same byte-array rules as the
        /// scan calls.
        /// </summary>
        public int SaveResults(IntPtr hBarcode, byte[] filePath)
        {
            return mtSaveResults(hBarcode, filePath);
        }

        /// <summary>
        /// The silent flag is forwarded as a four-byte BOOL, and the int result is handed back
        /// without raising an exception.
        /// </summary>
        public int LoadXMLSettings(IntPtr hBarcode, byte[] filePath, bool silent)
        {
            return mtLoadXMLSettings(hBarcode, filePath, silent);
        }

        public int ExportXMLSettings(IntPtr hBarcode, byte[] filePath)
        {
            return mtExportXMLSettings(hBarcode, filePath);
        }

        /// <summary>
        /// Both path arrays are pinned only for this call; the int result comes back unchanged.
        /// </summary>
        public int ProcessXML(IntPtr hBarcode, byte[] inputFilePath, byte[] outputFilePath, bool silent)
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
        /// Encoding is a short code passed through; this class defines no named values for it.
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
        /// Reads an error code stored per handle by the native library, which
        /// Marshal.GetLastWin32Error would not report because SetLastError is off on every
        /// declaration.
        /// </summary>
        public int GetLastError(IntPtr hBarcode)
        {
            return mtGetLastError(hBarcode);
        }

        /// <summary>
        /// Warnings are kept apart from errors on the native side and read through their own
        /// export.
        /// </summary>
        public int GetLastWarning(IntPtr hBarcode)
        {
            return mtGetLastWarning(hBarcode);
        }

        /// <summary>
        /// A third, separate int error value per handle; the wrapper returns it with no translation
        /// into an exception.
        /// </summary>
        public int GetLastWinError(IntPtr hBarcode)
        {
            return mtGetLastWinError(hBarcode);
        }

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

        /// <summary>
        /// An int, unlike most settings, so values above 32767 are representable here.
        /// </summary>
        public int GetTimeOut(IntPtr hBarcode)
        {
            return mtGetTimeOut(hBarcode);
        }

        /// <summary>
        /// The time-out value goes through as a signed int; negative values are not rejected before
        /// the native call.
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
        /// Reads progress straight from the native instance; it can be polled from any thread
        /// because the wrapper holds no lock, and any thread-safety comes from the native side.
        /// </summary>
        public short GetProgress(IntPtr hBarcode)
        {
            return mtGetProgress(hBarcode);
        }

        /// <summary>
        /// The file array is pinned only until this method returns, and the short result is passed
        /// back as is.
        /// </summary>
        public short ScanBarCodeInBackground(IntPtr hBarcode, byte[] file)
        {
            return mtScanBarCodeInBackground(hBarcode, file);
        }

        /// <summary>
        /// Forwards the wait in milliseconds. For example, 5000 waits up to five seconds; the
        /// wrapper adds no time-out of its own and does not loop.
        /// </summary>
        public short ScanBarCodeWait(IntPtr hBarcode, int dwMilliSeconds)
        {
            return mtScanBarCodeWait(hBarcode, dwMilliSeconds);
        }

        /// <summary>
        /// The count is a short, so indexes from 0 to count minus 1 fit the short index parameter
        /// of the per-result accessors.
        /// </summary>
        public short GetBarCodeCount(IntPtr hBarcode)
        {
            return mtGetBarCodeCount(hBarcode);
        }

        /// <summary>
        /// Forwards to the native abort and returns its short result; nothing on the managed side
        /// tracks whether a scan is running.
        /// </summary>
        public short ScanBarCodeAbort(IntPtr hBarcode)
        {
            return mtScanBarCodeAbort(hBarcode);
        }

        /// <summary>
        /// The exit code is read from the native instance on demand and is not stored by the
        /// wrapper.
        /// </summary>
        public short GetScanExitCode(IntPtr hBarcode)
        {
            return mtGetScanExitCode(hBarcode);
        }

        /// <summary>
        /// The thread limit is read from the native instance; this class creates no threads.
        /// </summary>
        public short GetMaxThreads(IntPtr hBarcode)
        {
            return mtGetMaxThreads(hBarcode);
        }

        public short SetMaxThreads(IntPtr hBarcode, short value)
        {
            return mtSetMaxThreads(hBarcode, value);
        }

        /// <summary>
        /// From here to GetUseRunCache, the getters form a block whose setters appear further down,
        /// starting at SetRotateBy45IfNoBarcode, in matching order.
        /// </summary>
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
        /// Begins the setter block that mirrors the getters above; each setter returns the native
        /// result of the same type as its getter.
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

        /// <summary>
        /// Forwards the short mode and returns the native short result; the getter follows this
        /// setter.
        /// </summary>
        public short SetDeskewMode(IntPtr hBarcode, short value)
        {
            return mtSetDeskewMode(hBarcode, value);
        }

        public short GetDeskewMode(IntPtr hBarcode)
        {
            return mtGetDeskewMode(hBarcode);
        }

        /// <summary>
        /// The password bytes stay in the caller's array after the call, since nothing here copies
        /// or clears them.
        /// </summary>
        public IntPtr SetPdfPassword(IntPtr hBarcode, byte[] lpszNewValue)
        {
            return mtSetPdfPassword(hBarcode, lpszNewValue);
        }

        /// <summary>
        /// Returns a native pointer to the stored value; reading it requires the same manual
        /// marshalling as the other text getters.
        /// </summary>
        public IntPtr GetPdfPassword(IntPtr hBarcode)
        {
            return mtGetPdfPassword(hBarcode);
        }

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
        /// Forwards data and sz independently; the caller keeps sz no larger than data.Length, for
        /// example passing (uint)data.Length when the whole array holds the input.
        /// </summary>
        public short ScanBarCodeFromString(IntPtr hBarcode, byte[] data, uint sz)
        {
            return mtScanBarCodeFromString(hBarcode, data, sz);
        }

        /// <summary>
        /// Binds a separate export from GetLineJump; the wrapper treats the two as unrelated
        /// settings.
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
        /// The bool is forwarded as a four-byte BOOL and the native result is returned as is.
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
        /// Returns a short count read from the native instance at call time, not a cached value.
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
        /// Takes a short index into the native blank-page list and forwards it unchecked; the
        /// caller keeps it below the value from GetBlankPageCount.
        /// </summary>
        public short GetBlankPage(IntPtr hBarcode, short nBlankPage)
        {
            return mtGetBlankPage(hBarcode, nBlankPage);
        }
    }
}
