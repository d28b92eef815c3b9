/*
 * Exposes a native barcode-reading library to managed code on 64-bit Intel macOS by implementing
 * IBarcodeLibrary as one-line forwarders over P/Invoke declarations. CreateBarcodeInstance obtains
 * an opaque native handle. Every other member except canProcessPDF takes that handle first and
 * passes it, with its other arguments, unchanged to the matching extern, then returns the native
 * result as is. The class holds no fields beyond the library path constant, so all settings, scan
 * state and results live on the native side behind the handle. Nothing here validates arguments,
 * checks handles or turns return codes into exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRex
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly. Because it has no
    /// instance fields, any two objects of this class behave the same. Calls made through one
    /// object affect another only when both are given the same native handle.
    /// </summary>
    class BarcodeLibraryIntelOSX : IBarcodeLibrary
    {
        /// <summary>
        /// Every DllImport below shares this constant. Attribute arguments must be compile-time
        /// constants, which is why this is const rather than a readonly field. The path is
        /// relative, so where the file is found depends on the runtime's probing rules when it
        /// loads. Loading happens on the first call to an extern, not when this class is created,
        /// so a missing file surfaces as DllNotFoundException at that first call.
        /// </summary>
        private const string zenrorioLibPath = @"zenrorio/osx/x64/libbardecode.dylib";

        // PDF

        public bool canProcessPDF()
        {
            // Answered entirely in managed code, so this works even when the native library cannot
            // be loaded. The PDF-related setters further down still forward to native code
            // whatever this returns.
            return false;
        }

        // Barcode instance

        public System.Int16 GetLineJump(System.IntPtr hbarcode) {
            // The extern names this parameter hbarcode while the rest use hBarcode. That
            // difference has no effect, because P/Invoke binds by position and entry point, not by
            // parameter name.
            return mtGetLineJump(hbarcode);
        }

        /// <summary>
        /// This is the only member that produces a handle. Every other forwarder expects the
        /// returned IntPtr as its first argument and treats it as opaque. The wrapper does not test
        /// the result against IntPtr.Zero; any check is left to the caller.
        /// </summary>
        public IntPtr CreateBarcodeInstance() {
            return mtCreateBarcodeInstance();
        }

        /// <summary>
        /// Passes the handle to native code and returns whatever pointer comes back. IntPtr is
        /// passed by value, so the caller's copy of hBarcode is left unchanged and nothing in this
        /// class marks it as released.
        /// </summary>
        public IntPtr DestroyBarcodeInstance(IntPtr hBarcode) {
            return mtDestroyBarcodeInstance(hBarcode);
        }


        /// <summary>
        /// Int16 results arrive as signed 16-bit values from -32768 to 32767, with no scaling or
        /// conversion added here.
        /// </summary>
        public System.Int16 GetBitmapResolution(System.IntPtr hBarcode) {
            return mtGetBitmapResolution(hBarcode);
        }


        /// <summary>
        /// newValue goes to native code as a 16-bit value with no range check. A caller holding an
        /// int must cast it first. In an unchecked context, (short)40000 wraps to -25536, and that
        /// wrapped value is what native code receives.
        /// </summary>
        public System.Int16 SetBitmapResolution(System.IntPtr hBarcode,
            System.Int16 newValue) {
            return mtSetBitmapResolution(hBarcode,newValue);
        }


        /// <summary>
        /// Returns a raw native pointer. The wrapper neither copies nor frees what it points to, so
        /// turning it into managed data, for example with Marshal.PtrToStringAnsi, is up to the
        /// caller.
        /// </summary>
        public System.IntPtr GetDebugTraceFile(System.IntPtr hBarcode) {
            return mtGetDebugTraceFile(hBarcode);
        }


        /// <summary>
        /// MarshalAs only takes effect at an interop boundary, so for managed callers the attribute
        /// on mtSetDebugTraceFile is the one that governs marshalling. The bytes go through as
        /// given, with no encoding or terminator added. Encoding.ASCII.GetBytes("t.log") yields 5
        /// bytes, so any terminating zero the native side relies on must already be in the array.
        /// </summary>
        public System.IntPtr SetDebugTraceFile(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] System.Byte[] lpszNewValue) {
            return mtSetDebugTraceFile(hBarcode,lpszNewValue);
        }


        /// <summary>
        /// Follows the same byte-array rule as SetDebugTraceFile. The wrapper does no null check,
        /// so a null array is marshalled as a null pointer rather than rejected.
        /// </summary>
        public IntPtr SetLicenseKey(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] lpszNewValue){

            return mtSetLicenseKey(hBarcode, lpszNewValue);
        }


        /// <summary>
        /// Returns a native pointer. As with the other IntPtr getters, this class does not own or
        /// release the memory behind it.
        /// </summary>
        public IntPtr GetLicenseKey(IntPtr hBarcode){

            return mtGetLicenseKey(hBarcode);
        }


        /// <summary>
        /// Binds to mtSetLineJump, which is a separate entry point from mtSetLineJumpA near the end
        /// of the class. Managed code does not link the two pairs, so setting one leaves the
        /// other's forwarder untouched.
        /// </summary>
        public System.Int16 SetLineJump(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            return mtSetLineJump(hBarcode,nNewValue);
        }

        /// <summary>
        /// Double crosses the boundary as a 64-bit IEEE value. A NaN or infinity reported by native
        /// code is returned without filtering.
        /// </summary>
        public System.Double GetLowerRatio(System.IntPtr hBarcode) {
            return mtGetLowerRatio(hBarcode);
        }


        /// <summary>
        /// Paired with SetUpperRatio. The wrapper does not check that the lower value stays below
        /// the upper one, so any ordering rule between them is left to native code.
        /// </summary>
        public System.Double SetLowerRatio(System.IntPtr hBarcode,
            System.Double newValue) {
            return mtSetLowerRatio(hBarcode,newValue);
        }


        public System.Int16 GetMinOccurrence(System.IntPtr hBarcode) {
            return mtGetMinOccurrence(hBarcode);
        }


        /// <summary>
        /// MinOccurrence and PrefOccurrence are set through separate calls. Nothing here keeps one
        /// consistent with the other, and each value is forwarded exactly as passed.
        /// </summary>
        public System.Int16 SetMinOccurrence(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            return mtSetMinOccurrence(hBarcode,nNewValue);
        }


        /// <summary>
        /// Boolean results use the default P/Invoke marshalling of a 4-byte BOOL. Native zero
        /// becomes false, and any nonzero value, such as 1 or 2, becomes true.
        /// </summary>
        public System.Boolean GetMultipleRead(System.IntPtr hBarcode) {
            return mtGetMultipleRead(hBarcode);
        }


        /// <summary>
        /// Under that same default, bNewValue is sent as a 4-byte integer: 1 for true and 0 for
        /// false. The returned Boolean is whatever native code reports and is passed back without
        /// comparison to the argument.
        /// </summary>
        public System.Boolean SetMultipleRead(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetMultipleRead(hBarcode,bNewValue);
        }


        public System.Int16 GetNoiseReduction(System.IntPtr hBarcode) {
            return mtGetNoiseReduction(hBarcode);
        }


        /// <summary>
        /// No range check is done here. A negative or very large level reaches native code
        /// unchanged.
        /// </summary>
        public System.Int16 SetNoiseReduction(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            return mtSetNoiseReduction(hBarcode,nNewValue);
        }


        /// <summary>
        /// The Int16 return type caps what this member can report at 32767; a larger native value
        /// could not come back through it.
        /// </summary>
        public System.Int16 GetPageNo(System.IntPtr hBarcode) {
            return mtGetPageNo(hBarcode);
        }


        /// <summary>
        /// The page number is forwarded as a 16-bit value, so a page beyond 32767 cannot be
        /// expressed through this member.
        /// </summary>
        public System.Int16 SetPageNo(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            return mtSetPageNo(hBarcode,nNewValue);
        }


        public System.Int16 GetPrefOccurrence(System.IntPtr hBarcode) {
            return mtGetPrefOccurrence(hBarcode);
        }


        public System.Int16 SetPrefOccurrence(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            return mtSetPrefOccurrence(hBarcode,nNewValue);
        }


        public System.Int16 GetQuietZoneSize(System.IntPtr hBarcode) {
            return mtGetQuietZoneSize(hBarcode);
        }


        /// <summary>
        /// Forwarded as a 16-bit value. Any unit or interpretation belongs to native code, since
        /// the wrapper applies no conversion.
        /// </summary>
        public System.Int16 SetQuietZoneSize(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            return mtSetQuietZoneSize(hBarcode,nNewValue);
        }


        public System.Int16 GetRotation(System.IntPtr hBarcode) {
            return mtGetRotation(hBarcode);
        }


        /// <summary>
        /// The value is passed through as given. The wrapper neither maps angles nor restricts the
        /// value to a set of allowed codes.
        /// </summary>
        public System.Int16 SetRotation(System.IntPtr hBarcode, System.Int16 nNewValue) {
            return mtSetRotation(hBarcode,nNewValue);
        }


        public System.Double GetUpperRatio(System.IntPtr hBarcode) {
            return mtGetUpperRatio(hBarcode);
        }


        /// <summary>
        /// Like SetLowerRatio, this forwards a 64-bit double directly. Because no managed copy is
        /// kept, GetUpperRatio always asks native code again.
        /// </summary>
        public System.Double SetUpperRatio(System.IntPtr hBarcode,
            System.Double newValue) {
            return mtSetUpperRatio(hBarcode,newValue);
        }


        // Results

        public System.IntPtr GetBarString(System.IntPtr hBarcode, System.Int16 index) {
            // Reads one result by index. The 16-bit index is passed unchanged and is not checked
            // against GetBarCodeCount, so native code alone handles an out-of-range index. The
            // returned pointer refers to native memory this class does not copy.
            return mtGetBarString(hBarcode,index);
        }


        /// <summary>
        /// Copy-out variant: the caller supplies the buffer pBytes and its size nBytes. Because
        /// byte[] is blittable, the interop layer pins the array and passes its address, so bytes
        /// written by native code land directly in the caller's array. The wrapper does not check
        /// that nBytes is no more than pBytes.Length; keeping them in step is the caller's job.
        /// </summary>
        public System.Int32 GetBarStringA(System.IntPtr hBarcode, System.Int16 index,
            byte[] pBytes, System.Int32 nBytes) {
            return mtGetBarStringA(hBarcode,index,pBytes,nBytes);
        }


        /// <summary>
        /// Uses the same caller-buffer contract as GetBarStringA but a different entry point. The
        /// Int32 result is returned untouched, so whether it is a length, a count or a status has
        /// to come from native behaviour, not from this code.
        /// </summary>
        public System.Int32 GetRawBarString(System.IntPtr hBarcode, System.Int16 index,
            byte[] pBytes, System.Int32 nBytes) {
            return mtGetRawBarString(hBarcode,index,pBytes,nBytes);
        }


        /// <summary>
        /// Synchronous scan entry. The file bytes are pinned for the duration of the call, with no
        /// path encoding or terminator added. The Int16 native result is returned unchanged.
        /// Results are then read through the index-based getters using the same handle, and nothing
        /// is collected or cached on the managed side.
        /// </summary>
        public System.Int16 ScanBarCode(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] System.Byte[] file) {

            return mtScanBarCode(hBarcode,file);
        }


        /// <summary>
        /// Unlike most byte-array setters here, which return IntPtr, this one returns Int16,
        /// matching the declaration of mtSetPDFTool.
        /// </summary>
        public System.Int16 SetPDFTool(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] System.Byte[] pdfTool) {
            return mtSetPDFTool(hBarcode,pdfTool);
        }


        /// <summary>
        /// Returns a native pointer without copying. Reading it after a later SetPDFTool call
        /// depends on how native code manages that memory, since the wrapper keeps no snapshot.
        /// </summary>
        public System.IntPtr GetPDFTool(System.IntPtr hBarcode) {

            return mtGetPDFTool(hBarcode);
        }


        /// <summary>
        /// hDIB is an opaque pointer forwarded as is. This class neither allocates nor frees the
        /// memory it refers to, so that memory must stay valid for the duration of the native call.
        /// </summary>
        public System.Int16 ScanBarCodeFromDIB(System.IntPtr hBarcode, System.IntPtr hDIB) {
           return mtScanBarCodeFromDIB(hBarcode,hDIB);
        }


        /// <summary>
        /// Adapts a six-argument managed call to the eight-argument mtScanBarCodeFromBitmapA. The
        /// caller supplies dimensions, row size, pixel depth and pixel bytes, while two of the
        /// native slots are filled here.
        /// </summary>
        public System.Int16 ScanBarCodeFromBitmap(System.IntPtr hBarcode,
                   System.Int32 bmWidth, System.Int32 bmHeight,
                   System.Int32 bmWidthBytes,
                   System.Int32 bmBitsPixel, System.Byte[] bmBits) {
            // A literal 0 fills the bmType slot and a literal 1 the bmPlanes slot, so callers
            // cannot pass other values for those two. The other arguments keep their order. bmBits
            // is pinned and passed by address, and none of bmWidth, bmHeight, bmWidthBytes or
            // bmBitsPixel is checked against bmBits.Length.
            return mtScanBarCodeFromBitmapA(hBarcode,0,bmWidth,bmHeight,bmWidthBytes,1,bmBitsPixel,bmBits);
        }


        public System.Boolean GetReadCode39(System.IntPtr hBarcode) {
            return mtGetReadCode39(hBarcode);
        }


        /// <summary>
        /// Each symbology toggle is independent on the managed side. Enabling one here neither
        /// disables nor checks any other.
        /// </summary>
        public System.Boolean SetReadCode39(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetReadCode39(hBarcode,bNewValue);
        }


        public System.Boolean GetReadEAN13(System.IntPtr hBarcode) {
            return mtGetReadEAN13(hBarcode);
        }


        /// <summary>
        /// As with every Boolean setter in this class, the argument is widened to a 4-byte integer
        /// before the call. The native result comes back through the same 4-byte-to-bool rule.
        /// </summary>
        public System.Boolean SetReadEAN13(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetReadEAN13(hBarcode,bNewValue);
        }


        public System.Boolean GetReadEAN8(System.IntPtr hBarcode) {
            return mtGetReadEAN8(hBarcode);
        }


        public System.Boolean SetReadEAN8(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetReadEAN8(hBarcode,bNewValue);
        }


        public System.Boolean GetReadUPCA(System.IntPtr hBarcode) {
            return mtGetReadUPCA(hBarcode);
        }


        public System.Boolean SetReadUPCA(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            // Forwarded as a plain flag. Any interplay with SetConvertUPCEToEAN13 or SetReadEAN13
            // happens inside native code, not in this class.
            return mtSetReadUPCA(hBarcode,bNewValue);
        }


        public System.Boolean GetReadUPCE(System.IntPtr hBarcode) {
            return mtGetReadUPCE(hBarcode);
        }


        public System.Boolean SetReadUPCE(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetReadUPCE(hBarcode,bNewValue);
        }


        public System.Boolean GetShowCheckDigit(System.IntPtr hBarcode) {
            return mtGetShowCheckDigit(hBarcode);
        }


        public System.Boolean SetShowCheckDigit(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetShowCheckDigit(hBarcode,bNewValue);
        }


        /// <summary>
        /// Returns IntPtr rather than a managed string or enum, so the caller must read the native
        /// memory it points to. The index is passed unchecked, exactly as in GetBarString.
        /// </summary>
        public System.IntPtr GetBarStringType(System.IntPtr hBarcode, System.Int16 index) {
            return mtGetBarStringType(hBarcode,index);
        }


        public System.Boolean GetReadCode128(System.IntPtr hBarcode) {
            return mtGetReadCode128(hBarcode);
        }


        public System.Boolean SetReadCode128(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetReadCode128(hBarcode,bNewValue);
        }


        public System.Boolean GetReadShortCode128(System.IntPtr hBarcode) {
            return mtGetReadShortCode128(hBarcode);
        }


        /// <summary>
        /// The short variant has its own toggle and its own length setting,
        /// SetShortCode128MinLength. Neither is derived from SetReadCode128 or SetMinLength here.
        /// </summary>
        public System.Boolean SetReadShortCode128(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetReadShortCode128(hBarcode,bNewValue);
        }


        public System.Boolean GetCode39NeedStartStop(System.IntPtr hBarcode) {
            return mtGetCode39NeedStartStop(hBarcode);
        }


        /// <summary>
        /// Forwarded unchanged. The wrapper keeps no copy, so GetCode39NeedStartStop always queries
        /// native code rather than echoing this argument.
        /// </summary>
        public System.Boolean SetCode39NeedStartStop(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetCode39NeedStartStop(hBarcode,bNewValue);
        }


        public System.Int16 GetColorThreshold(System.IntPtr hBarcode) {
            return mtGetColorThreshold(hBarcode);
        }


        /// <summary>
        /// The threshold is passed as a 16-bit value with no clamp. Any value from -32768 to 32767
        /// reaches native code as given.
        /// </summary>
        public System.Int16 SetColorThreshold(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            return mtSetColorThreshold(hBarcode,nNewValue);
        }


        /// <summary>
        /// Returns Int32 although the index is Int16. Every per-result getter in this group takes
        /// the same nBarCode index, forwards it without a range check, and returns the native value
        /// unchanged.
        /// </summary>
        public System.Int32 GetBarStringPage(System.IntPtr hBarcode, System.Int16 nBarCode) {
            return mtGetBarStringPage(hBarcode,nBarCode);
        }


        /// <summary>
        /// Tlx, Tly, Brx and Bry are four separate native calls. Reading a full box takes four
        /// boundary crossings, and the wrapper neither combines them nor fixes an order.
        /// </summary>
        public System.Int32 GetBarStringTlx(System.IntPtr hBarcode, System.Int16 nBarCode) {
            return mtGetBarStringTlx(hBarcode,nBarCode);
        }


        public System.Int32 GetBarStringTly(System.IntPtr hBarcode, System.Int16 nBarCode) {
            return mtGetBarStringTly(hBarcode,nBarCode);
        }


        public System.Int32 GetBarStringBrx(System.IntPtr hBarcode, System.Int16 nBarCode) {
            return mtGetBarStringBrx(hBarcode,nBarCode);
        }


        public System.Int32 GetBarStringBry(System.IntPtr hBarcode, System.Int16 nBarCode) {
            return mtGetBarStringBry(hBarcode,nBarCode);
        }


        public System.Boolean GetReadCode25(System.IntPtr hBarcode) {
            return mtGetReadCode25(hBarcode);
        }


        public System.Boolean SetReadCode25(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            // Code25 has a separate interleaved-style toggle, SetReadCode25ni, and a checksum
            // toggle, SetCode25Checksum. Each goes to its own entry point with no coupling added
            // here.
            return mtSetReadCode25(hBarcode,bNewValue);
        }


        /// <summary>
        /// Forwards four Int32 coordinates and an Int16 mapping mode in declared order. The wrapper
        /// neither normalises corners nor checks that the first point lies above and left of the
        /// second, so swapped arguments reach native code as given.
        /// </summary>
        public System.Boolean SetScanRectA(System.IntPtr hBarcode,
            System.Int32 TopLeftX,
            System.Int32 TopLeftY,
            System.Int32 BottomRightX,
            System.Int32 BottomRightY,
            System.Int16 MappingMode) {

            return mtSetScanRectA(hBarcode,TopLeftX,TopLeftY,
                                  BottomRightX,BottomRightY,MappingMode);
        }


        public System.Boolean GetReadPatchCodes(System.IntPtr hBarcode) {
            return mtGetReadPatchCodes(hBarcode);
        }


        public System.Boolean SetReadPatchCodes(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            // Forwarded as a 4-byte BOOL. Related settings such as SetPatchCodeMinOccurrence are
            // separate calls that this setter does not touch.
            return mtSetReadPatchCodes(hBarcode,bNewValue);
        }


        public System.Boolean GetUseOverSampling(System.IntPtr hBarcode) {
            return mtGetUseOverSampling(hBarcode);
        }


        public System.Boolean SetUseOverSampling(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            // Passed straight through. The wrapper changes no other setting in response, so
            // combinations with other options are resolved natively.
            return mtSetUseOverSampling(hBarcode,bNewValue);
        }


        public System.Int16 GetScanDirection(System.IntPtr hBarcode) {
            return mtGetScanDirection(hBarcode);
        }


        public System.Int16 SetScanDirection(System.IntPtr hBarcode,
            System.Int16 sNewValue) {
            // The direction value is an Int16 forwarded without mapping. Callers must use whatever
            // numbering native code defines, because no enum or constant set is declared here.
            return mtSetScanDirection(hBarcode,sNewValue);
        }


        public System.Int16 GetMinLength(System.IntPtr hBarcode) {
            return mtGetMinLength(hBarcode);
        }



        public System.Int16 SetMinLength(System.IntPtr hBarcode,
            System.Int16 sNewValue) {
            // MinLength and MaxLength are set independently. Nothing here checks that min does not
            // exceed max, so a minimum of 10 with a maximum of 5 is forwarded as is.
            return mtSetMinLength(hBarcode,sNewValue);
        }



        public System.Int16 GetShortCode128MinLength(System.IntPtr hBarcode) {
            return mtGetShortCode128MinLength(hBarcode);
        }


        public System.Int16 SetShortCode128MinLength(System.IntPtr hBarcode,
            System.Int16 sNewValue) {
            // Separate from SetMinLength and forwarded to its own entry point. The two lengths are
            // not reconciled in managed code.
            return mtSetShortCode128MinLength(hBarcode,sNewValue);
        }


        public System.Int16 GetMaxLength(System.IntPtr hBarcode) {
            return mtGetMaxLength(hBarcode);
        }


        public System.Int16 SetMaxLength(System.IntPtr hBarcode,
            System.Int16 sNewValue) {

            // The counterpart of SetMinLength. It too is forwarded without comparison, so the
            // caller alone keeps the pair ordered.
            return mtSetMaxLength(hBarcode,sNewValue);
        }


        /// <summary>
        /// A byte-array setter returning IntPtr, like SetLicenseKey. The wrapper ignores what the
        /// pointer means and hands it back.
        /// </summary>
        public System.IntPtr SetTifSplitPath(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] System.Byte[] lpszNewValue) {

            return mtSetTifSplitPath(hBarcode,lpszNewValue);
        }


        public System.IntPtr GetTifSplitPath(System.IntPtr hBarcode) {

            return mtGetTifSplitPath(hBarcode);
        }


        /// <summary>
        /// Values travel as a raw byte array, with no splitting, joining or encoding done here. Any
        /// separator format is whatever the caller put in the bytes.
        /// </summary>
        public System.IntPtr SetTifSplitValues(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] System.Byte[] lpszNewValue) {
            return mtSetTifSplitValues(hBarcode,lpszNewValue);
        }


        public System.IntPtr GetTifSplitValues(System.IntPtr hBarcode) {
            return mtGetTifSplitValues(hBarcode);
        }


        /// <summary>
        /// SplitPath, SplitValues and SplitMode are three independent native settings. This class
        /// neither applies them together nor requires an order between the setters.
        /// </summary>
        public System.Int16 GetTifSplitMode(System.IntPtr hBarcode) {
            return mtGetTifSplitMode(hBarcode);
        }


        public System.Int16 SetTifSplitMode(System.IntPtr hBarcode,
            System.Int16 sNewValue) {
            return mtSetTifSplitMode(hBarcode,sNewValue);
        }


        public System.Boolean GetReadCodabar(System.IntPtr hBarcode) {
            return mtGetReadCodabar(hBarcode);
        }


        public System.Boolean SetReadCodabar(System.IntPtr hBarcode, System.Boolean bNewValue) {
            return mtSetReadCodabar(hBarcode,bNewValue);
        }


        /// <summary>
        /// Returns Int16, unlike the position getters, which return Int32. Its index is unchecked,
        /// just as it is for them.
        /// </summary>
        public System.Int16 GetBarStringDirection(System.IntPtr hBarcode, System.Int16 nBarCode) {
            return mtGetBarStringDirection(hBarcode,nBarCode);
        }


        public System.Boolean GetConvertUPCEToEAN13(System.IntPtr hBarcode) {
            return mtGetConvertUPCEToEAN13(hBarcode);
        }


        /// <summary>
        /// Forwarded as a flag. Any rewriting of result strings happens in native code, so the
        /// getters above return whatever native code produced.
        /// </summary>
        public System.Boolean SetConvertUPCEToEAN13(System.IntPtr hBarcode, System.Boolean bNewValue) {
            return mtSetConvertUPCEToEAN13(hBarcode,bNewValue);
        }


        /// <summary>
        /// Takes a path as bytes, as ScanBarCode does, but binds to a different entry point. Its
        /// Int16 result is returned unchanged.
        /// </summary>
        public System.Int16 ScanBarCodeFromBitmapDump(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] System.Byte[] strFilePath) {
            return mtScanBarCodeFromBitmapDump(hBarcode,strFilePath);
        }


        public System.Int16 GetSkewTolerance(System.IntPtr hBarcode) {
            return mtGetSkewTolerance(hBarcode);
        }


        /// <summary>
        /// The tolerance is forwarded as a 16-bit value. No default is kept here, so
        /// GetSkewTolerance reports only native state.
        /// </summary>
        public System.Int16 SetSkewTolerance(System.IntPtr hBarcode,
            System.Int16 sNewValue) {
            return mtSetSkewTolerance(hBarcode,sNewValue);
        }


        public System.Boolean GetReadCode25ni(System.IntPtr hBarcode) {
            return mtGetReadCode25ni(hBarcode);
        }


        public System.Boolean SetReadCode25ni(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetReadCode25ni(hBarcode,bNewValue);
        }


        /// <summary>
        /// The parameter is named bPhotometric rather than bNewValue, but it is marshalled the same
        /// way as every other Boolean: a 4-byte integer, 1 or 0.
        /// </summary>
        public System.Boolean SetPhotometric(System.IntPtr hBarcode, System.Boolean bPhotometric) {
            return mtSetPhotometric(hBarcode,bPhotometric);
        }


        public System.Boolean GetPhotometric(System.IntPtr hBarcode) {
            return mtGetPhotometric(hBarcode);
        }


        public System.Boolean SetAllowDuplicateValues(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            // Whether equal values appear once or several times among the results is decided
            // natively. The managed side does no deduplication of its own.
            return mtSetAllowDuplicateValues(hBarcode,bNewValue);
        }


        public System.Boolean GetAllowDuplicateValues(System.IntPtr hBarcode) {
            return mtGetAllowDuplicateValues(hBarcode);
        }


        public System.Boolean SetDespeckle(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            // Forwarded unchanged. Any image preprocessing this triggers runs inside the native
            // scan calls, not in managed code.
            return mtSetDespeckle(hBarcode,bNewValue);
        }


        public System.Boolean GetDespeckle(System.IntPtr hBarcode) {
            return mtGetDespeckle(hBarcode);
        }


        public System.Int16 GetMinSeparation(System.IntPtr hBarcode) {
            return mtGetMinSeparation(hBarcode);
        }


        public System.Int16 SetMinSeparation(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            return mtSetMinSeparation(hBarcode,nNewValue);
        }


        public System.Int16 GetBarStringQualityScore(System.IntPtr hBarcode,
            System.Int16 nBarcode) {
            // One Int16 score per result index, read through the same unchecked index as the other
            // per-result getters.
            return mtGetBarStringQualityScore(hBarcode,nBarcode);
        }


        public System.Boolean SetExtendedCode39(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetExtendedCode39(hBarcode,bNewValue);
        }


        public System.Boolean GetExtendedCode39(System.IntPtr hBarcode) {
            return mtGetExtendedCode39(hBarcode);
        }


        public System.Boolean SetCode39Checksum(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            // Checksum handling for Code39 has its own flag here, separate from SetCode25Checksum.
            // Each flag is forwarded on its own.
            return mtSetCode39Checksum(hBarcode,bNewValue);
        }


        public System.Boolean GetCode39Checksum(System.IntPtr hBarcode) {
            return mtGetCode39Checksum(hBarcode);
        }


        public System.Boolean SetErrorCorrection(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetErrorCorrection(hBarcode,bNewValue);
        }


        public System.Boolean GetErrorCorrection(System.IntPtr hBarcode) {
            return mtGetErrorCorrection(hBarcode);
        }


        public System.Boolean SetReadNumeric(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetReadNumeric(hBarcode,bNewValue);
        }


        public System.Boolean GetReadNumeric(System.IntPtr hBarcode) {
            return mtGetReadNumeric(hBarcode);
        }


        public System.IntPtr SetPattern(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] System.Byte[] lpszNewValue) {
            // The pattern is passed as raw bytes with no encoding and no added terminator. The
            // returned IntPtr is handed back without interpretation.
            return mtSetPattern(hBarcode,lpszNewValue);
        }


        public System.IntPtr GetPattern(System.IntPtr hBarcode) {
            return mtGetPattern(hBarcode);
        }


        public System.Int16 SetPdfBpp(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            // These PDF rendering settings forward to native code even though canProcessPDF
            // answers false. The wrapper does not block or ignore them.
            return mtSetPdfBpp(hBarcode,nNewValue);
        }


        public System.Int16 GetPdfBpp(System.IntPtr hBarcode) {
            return mtGetPdfBpp(hBarcode);
        }


        public System.Int16 SetPdfDpi(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            // Forwarded as Int16, so the largest value this setter can carry is 32767.
            return mtSetPdfDpi(hBarcode,nNewValue);
        }


        public System.Int16 GetPdfDpi(System.IntPtr hBarcode) {
            return mtGetPdfDpi(hBarcode);
        }


        public System.Int16 SetMinSpaceBarWidth(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            // Forwarded as a 16-bit value with no check. Zero or negative widths reach native code
            // as given.
            return mtSetMinSpaceBarWidth(hBarcode,nNewValue);
        }


        public System.Int16 GetMinSpaceBarWidth(System.IntPtr hBarcode) {
            return mtGetMinSpaceBarWidth(hBarcode);
        }


        public System.Boolean GetReadPDF417(System.IntPtr hBarcode) {
            return mtGetReadPDF417(hBarcode);
        }


        public System.Boolean SetReadPDF417(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetReadPDF417(hBarcode,bNewValue);
        }


        public System.Boolean GetReadMicroPDF417(System.IntPtr hBarcode) {
            return mtGetReadMicroPDF417(hBarcode);
        }


        public System.Boolean SetReadMicroPDF417(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            // The PDF417 and MicroPDF417 toggles are separate entry points. Setting one does not
            // change the other in managed code.
            return mtSetReadMicroPDF417(hBarcode,bNewValue);
        }


        public System.Boolean GetMedianFilter(System.IntPtr hBarcode) {
            return mtGetMedianFilter(hBarcode);
        }


        public System.Boolean SetMedianFilter(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            // Forwarded as a flag. Related bias and automatic settings, such as
            // SetMedianFilterBias and SetQRCodeAutoMedianFilter, are set through their own calls.
            return mtSetMedianFilter(hBarcode,bNewValue);
        }


        /// <summary>
        /// Native code writes results for this handle to the path bytes given. The Int32 status is
        /// returned unchanged, and the wrapper raises no exception for any value.
        /// </summary>
        public System.Int32 SaveResults(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] filePath) {
            return mtSaveResults(hBarcode,filePath);
        }


        /// <summary>
        /// silent is marshalled as a 4-byte BOOL. The path array is pinned only for this call, and
        /// the Int32 result is returned as is.
        /// </summary>
        public System.Int32 LoadXMLSettings(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] filePath, Boolean silent) {
            return mtLoadXMLSettings(hBarcode,filePath,silent);
        }


        /// <summary>
        /// Takes the same path-bytes convention as LoadXMLSettings and returns the native Int32
        /// untouched.
        /// </summary>
        public System.Int32 ExportXMLSettings(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] filePath) {
            return mtExportXMLSettings(hBarcode,filePath);
        }

        
        /// <summary>
        /// Passes two separately pinned byte arrays, then the silent flag, in the order the extern
        /// declares. The arguments are not compared or checked before the call.
        /// </summary>
        public System.Int32 ProcessXML(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] inputFilePath,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] outputFilePath,
            Boolean silent)
        {
            return mtProcessXML(hBarcode,inputFilePath,outputFilePath,silent);
        }


        public System.Boolean GetCode25Checksum(System.IntPtr hBarcode) {
            return mtGetCode25Checksum(hBarcode);
        }


        public System.Boolean SetCode25Checksum(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetCode25Checksum(hBarcode,bNewValue);
        }


        /// <summary>
        /// This is a native Int16 setting. It does not change how this class marshals byte arrays,
        /// which always cross the boundary as raw bytes.
        /// </summary>
        public System.Int16 SetEncoding(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            return mtSetEncoding(hBarcode,nNewValue);
        }


        public System.Int16 GetEncoding(System.IntPtr hBarcode) {
            return mtGetEncoding(hBarcode);
        }


        public System.Int16 SetGammaCorrection(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            // The correction value is an Int16 forwarded as is. There is no fractional form in
            // this class, so only whole numbers can be passed.
            return mtSetGammaCorrection(hBarcode,nNewValue);
        }


        public System.Int16 GetGammaCorrection(System.IntPtr hBarcode) {
            return mtGetGammaCorrection(hBarcode);
        }


        public System.Int16 SetSkewLineJump(System.IntPtr hBarcode,
            System.Int16 nNewValue) {
            // A separate setting from the plain and FastScan line-jump values. The wrapper keeps
            // them independent.
            return mtSetSkewLineJump(hBarcode,nNewValue);
        }


        public System.Int16 GetSkewLineJump(System.IntPtr hBarcode) {
            return mtGetSkewLineJump(hBarcode);
        }


        public System.Boolean GetReadDataMatrix(System.IntPtr hBarcode) {
            return mtGetReadDataMatrix(hBarcode);
        }


        public System.Boolean SetReadDataMatrix(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            // Each 2D symbology toggle (DataMatrix, QR, Databar) is its own native call. Enabling
            // all three takes three calls.
            return mtSetReadDataMatrix(hBarcode,bNewValue);
        }


        public System.Boolean GetReadQRCode(System.IntPtr hBarcode) {
            return mtGetReadQRCode(hBarcode);
        }


        public System.Boolean SetReadQRCode(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetReadQRCode(hBarcode,bNewValue);
        }


        public System.Boolean GetReadDatabar(System.IntPtr hBarcode) {
            return mtGetReadDatabar(hBarcode);
        }


        public System.Boolean SetReadDatabar(System.IntPtr hBarcode,
            System.Boolean bNewValue) {
            return mtSetReadDatabar(hBarcode,bNewValue);
        }


        public System.Int16 GetColorProcessingLevel(System.IntPtr hBarcode) {
            return mtGetColorProcessingLevel(hBarcode);
        }

        
        /// <summary>
        /// The level is forwarded as a 16-bit value without validation, and the setter's result is
        /// the native Int16 returned unchanged.
        /// </summary>
        public System.Int16 SetColorProcessingLevel(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetColorProcessingLevel(hBarcode, value);
        }


        public System.Int16 GetDatabarOptions(System.IntPtr hBarcode) {
            return mtGetDatabarOptions(hBarcode);
        }

        
        /// <summary>
        /// The option value is forwarded whole. Nothing here combines, masks or checks its bits.
        /// </summary>
        public System.Int16 SetDatabarOptions(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetDatabarOptions(hBarcode, value);
        }

        
        public System.Boolean GetPdfImageOnly(System.IntPtr hBarcode) {
            return mtGetPdfImageOnly(hBarcode);
        }

        
        /// <summary>
        /// Forwarded as a 4-byte BOOL, whatever canProcessPDF reports.
        /// </summary>
        public System.Boolean SetPdfImageOnly(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetPdfImageOnly(hBarcode,value);
        }

        
        public System.Boolean GetReadCode93(System.IntPtr hBarcode) {
            return mtGetReadCode93(hBarcode);
        }

        
        public System.Boolean SetReadCode93(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetReadCode93(hBarcode,value);
        }

        
        public System.Int16 GetPdfImageExtractOptions(System.IntPtr hBarcode) {
            return mtGetPdfImageExtractOptions(hBarcode);
        }

        
        public System.Int16 SetPdfImageExtractOptions(System.IntPtr hBarcode, System.Int16 value) {
            // The extract and raster option setters are separate Int16 calls. Neither adjusts the
            // other here.
            return mtSetPdfImageExtractOptions(hBarcode,value);
        }

        
        public System.Int16 GetPdfImageRasterOptions(System.IntPtr hBarcode) {
            return mtGetPdfImageRasterOptions(hBarcode);
        }

        
        public System.Int16 SetPdfImageRasterOptions(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetPdfImageRasterOptions(hBarcode,value);
        }

        
        /// <summary>
        /// Error state is read from native code for this handle. No DllImport in this class sets
        /// SetLastError, so Marshal.GetLastWin32Error does not capture anything after these calls.
        /// </summary>
        public System.Int32 GetLastError(System.IntPtr hBarcode) {
            return mtGetLastError(hBarcode);
        }

        
        /// <summary>
        /// Kept apart from GetLastError by its own entry point. The wrapper does not merge warnings
        /// into errors or clear either one.
        /// </summary>
        public System.Int32 GetLastWarning(System.IntPtr hBarcode) {
            return mtGetLastWarning(hBarcode);
        }

        
        /// <summary>
        /// Read from native code, like GetLastError. The runtime's own last-error slot plays no
        /// part.
        /// </summary>
        public System.Int32 GetLastWinError(System.IntPtr hBarcode) {
            return mtGetLastWinError(hBarcode);
        }


        public System.Boolean GetUseFastScan(System.IntPtr hBarcode) {
            return mtGetUseFastScan(hBarcode);
        }

        
        /// <summary>
        /// Forwarded as a flag. It sits beside SetFastScanLineJump, which is set separately.
        /// </summary>
        public System.Boolean SetUseFastScan(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetUseFastScan(hBarcode,value);
        }

        
        public System.Boolean GetBarcodesAtTopOfPage(System.IntPtr hBarcode) {
            return mtGetBarcodesAtTopOfPage(hBarcode);
        }

        
        public System.Boolean SetBarcodesAtTopOfPage(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetBarcodesAtTopOfPage(hBarcode,value);
        }

        
        public System.Int16 GetFastScanLineJump(System.IntPtr hBarcode) {
            return mtGetFastScanLineJump(hBarcode);
        }

        
        /// <summary>
        /// Distinct from SetLineJump, SetLineJumpA and SetSkewLineJump. Each of these writes its
        /// own native setting.
        /// </summary>
        public System.Int16 SetFastScanLineJump(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetFastScanLineJump(hBarcode,value);
        }

        
        public System.Int16 GetMaxBarcodesPerPage(System.IntPtr hBarcode) {
            return mtGetMaxBarcodesPerPage(hBarcode);
        }

        
        /// <summary>
        /// Forwarded as a 16-bit value. A limit above 32767 cannot be expressed here.
        /// </summary>
        public System.Int16 SetMaxBarcodesPerPage(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetMaxBarcodesPerPage(hBarcode,value);
        }

        
        public System.Boolean GetSkewedDatamatrix(System.IntPtr hBarcode) {
            return mtGetSkewedDatamatrix(hBarcode);
        }

        
        public System.Boolean SetSkewedDatamatrix(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetSkewedDatamatrix(hBarcode,value);
        }

        
        public System.Int32 GetTimeOut(System.IntPtr hBarcode) {
            return mtGetTimeOut(hBarcode);
        }

        
        /// <summary>
        /// Typed Int32, unlike most settings here, so it can carry values beyond 32767, such as
        /// 60000, which an Int16 setter could not.
        /// </summary>
        public System.Int32 SetTimeOut(System.IntPtr hBarcode, System.Int32 value) {
            return mtSetTimeOut(hBarcode,value);
        }

        
        public System.Boolean GetSkewedLinear(System.IntPtr hBarcode) {
            return mtGetSkewedLinear(hBarcode);
        }

        
        public System.Boolean SetSkewedLinear(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetSkewedLinear(hBarcode,value);
        }

        
        public System.Int16 GetReportUnreadBarcodes(System.IntPtr hBarcode) {
            return mtGetReportUnreadBarcodes(hBarcode);
        }

        
        /// <summary>
        /// Typed Int16 rather than Boolean, so callers pass a number that is forwarded without
        /// coercion to a flag.
        /// </summary>
        public System.Int16 SetReportUnreadBarcodes(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetReportUnreadBarcodes(hBarcode,value);
        }


        public System.Int16 GetShowCodabarStartStop(System.IntPtr hBarcode) {
            return mtGetShowCodabarStartStop(hBarcode);
        }

        
        /// <summary>
        /// Also Int16 rather than Boolean, unlike SetShowCheckDigit. A value such as 2 is not
        /// reduced to 1 before it is passed.
        /// </summary>
        public System.Int16 SetShowCodabarStartStop(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetShowCodabarStartStop(hBarcode,value);
        }

        
        /// <summary>
        /// Calls on the same handle from several threads, such as polling this while another thread
        /// waits in ScanBarCodeWait, get no locking from this wrapper. Any thread safety comes from
        /// native code.
        /// </summary>
        public System.Int16 GetProgress(System.IntPtr hBarcode) {
            return mtGetProgress(hBarcode);
        }

        
        /// <summary>
        /// Uses the same argument marshalling as ScanBarCode. The file array is pinned only while
        /// this call runs, so nothing here keeps it fixed after the call returns.
        /// </summary>
        public System.Int16 ScanBarCodeInBackground(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] System.Byte[] file) {
            return mtScanBarCodeInBackground(hBarcode,file);
        }

        
        /// <summary>
        /// dwMilliSeconds is passed as a signed 32-bit value, so the largest value it can carry is
        /// 2147483647. This is an ordinary synchronous P/Invoke, so the calling thread stays inside
        /// it for as long as native code takes.
        /// </summary>
        public System.Int16 ScanBarCodeWait(System.IntPtr hBarcode, System.Int32 dwMilliSeconds) {
            return mtScanBarCodeWait(hBarcode,dwMilliSeconds);
        }

        
        /// <summary>
        /// The count is Int16, the same type the result getters use for their index, so valid
        /// indices fit the parameter type.
        /// </summary>
        public System.Int16 GetBarCodeCount(System.IntPtr hBarcode) {
            return mtGetBarCodeCount(hBarcode);
        }

        
        /// <summary>
        /// Forwarded with only the handle. Whether a scan is running is not tracked on the managed
        /// side.
        /// </summary>
        public System.Int16 ScanBarCodeAbort(System.IntPtr hBarcode) {
            return mtScanBarCodeAbort(hBarcode);
        }

        
        /// <summary>
        /// Returns the native Int16 exit code without mapping it to an exception or enum.
        /// </summary>
        public System.Int16 GetScanExitCode(System.IntPtr hBarcode) {
            return mtGetScanExitCode(hBarcode);
        }

        
        public System.Int16 GetMaxThreads(System.IntPtr hBarcode) {
            return mtGetMaxThreads(hBarcode);
        }

        
        /// <summary>
        /// Forwarded as a 16-bit value with no check against processor count or any other bound.
        /// </summary>
        public System.Int16 SetMaxThreads(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetMaxThreads(hBarcode,value);
        }

        
        /// <summary>
        /// The getters from here through GetUseRunCache have their matching setters grouped further
        /// down, starting at SetRotateBy45IfNoBarcode. Each pair binds to distinct mtGet and mtSet
        /// entry points.
        /// </summary>
        public System.Boolean GetRotateBy45IfNoBarcode(System.IntPtr hBarcode) {
            return mtGetRotateBy45IfNoBarcode(hBarcode);
        }

        
        /// <summary>
        /// An Int16 mode rather than a flag. Its value is returned as native code reports it.
        /// </summary>
        public System.Int16 GetCode128DebugMode(System.IntPtr hBarcode) {
            return mtGetCode128DebugMode(hBarcode);
        }

        
        public System.Boolean GetCode128Lenient(System.IntPtr hBarcode) {
            return mtGetCode128Lenient(hBarcode);
        }

        
        /// <summary>
        /// Returned as the native Int16. The setter for this value is SetCode128SearchLevel,
        /// further down.
        /// </summary>
        public System.Int16 GetCode128SearchLevel(System.IntPtr hBarcode) {
            return mtGetCode128SearchLevel(hBarcode);
        }

        
        public System.Int16 GetMedianFilterBias(System.IntPtr hBarcode) {
            return mtGetMedianFilterBias(hBarcode);
        }

        
        public System.Boolean GetPdf417Debug(System.IntPtr hBarcode) {
            return mtGetPdf417Debug(hBarcode);
        }

        
        /// <summary>
        /// Int16 mode value, read unchanged. Its setter, SetPdf417ChannelMode, appears in the
        /// setter block below.
        /// </summary>
        public System.Int16 GetPdf417ChannelMode(System.IntPtr hBarcode) {
            return mtGetPdf417ChannelMode(hBarcode);
        }

        
        public System.Int16 GetPdfLocking(System.IntPtr hBarcode) {
            return mtGetPdfLocking(hBarcode);
        }

        
        public System.Boolean GetQrCodeReadInverted(System.IntPtr hBarcode) {
            return mtGetQrCodeReadInverted(hBarcode);
        }

        
        public System.Int16 GetQuotedPrintableCharSet(System.IntPtr hBarcode) {
            return mtGetQuotedPrintableCharSet(hBarcode);
        }

        
        public System.Boolean GetWeightLongerBarcodes(System.IntPtr hBarcode) {
            return mtGetWeightLongerBarcodes(hBarcode);
        }

        
        /// <summary>
        /// The name suggests a percentage, but the code only forwards an Int16. No division or
        /// scaling happens here.
        /// </summary>
        public System.Int16 GetCode39MaxRatioPcnt(System.IntPtr hBarcode) {
            return mtGetCode39MaxRatioPcnt(hBarcode);
        }

        
        public System.Int16 GetDataMatrixFinderGapTolerance(System.IntPtr hBarcode) {
            return mtGetDataMatrixFinderGapTolerance(hBarcode);
        }

        
        /// <summary>
        /// The DataMatrix, PDF417 and QR automatic UTF-8 flags are three separate getters, each
        /// reading its own native setting.
        /// </summary>
        public System.Boolean GetDataMatrixAutoUTF8(System.IntPtr hBarcode) {
            return mtGetDataMatrixAutoUTF8(hBarcode);
        }

        
        public System.Int16 GetPatchCodeMinOccurrence(System.IntPtr hBarcode) {
            return mtGetPatchCodeMinOccurrence(hBarcode);
        }

        
        public System.Boolean GetPdf417AutoUTF8(System.IntPtr hBarcode) {
            return mtGetPdf417AutoUTF8(hBarcode);
        }

        
        public System.Boolean GetPdf417MacroEscapeBackslash(System.IntPtr hBarcode) {
            return mtGetPdf417MacroEscapeBackslash(hBarcode);
        }

        
        public System.Boolean GetQRCodeAutoUTF8(System.IntPtr hBarcode) {
            return mtGetQRCodeAutoUTF8(hBarcode);
        }

        
        /// <summary>
        /// Typed Int16, unlike the Boolean SetMedianFilter/GetMedianFilter pair, and returned
        /// unchanged.
        /// </summary>
        public System.Int16 GetQRCodeAutoMedianFilter(System.IntPtr hBarcode) {
            return mtGetQRCodeAutoMedianFilter(hBarcode);
        }

        
        public System.Boolean GetUseOldCode128Algorithm(System.IntPtr hBarcode) {
            return mtGetUseOldCode128Algorithm(hBarcode);
        }

        
        /// <summary>
        /// Closes the getter block. The matching SetUseRunCache is the last setter in the block
        /// that follows.
        /// </summary>
        public System.Boolean GetUseRunCache(System.IntPtr hBarcode) {
            return mtGetUseRunCache(hBarcode);
        }

        
        /// <summary>
        /// Opens the setter block that mirrors the getters from GetRotateBy45IfNoBarcode onward.
        /// Each setter forwards its value to the matching mtSet entry point.
        /// </summary>
        public System.Boolean SetRotateBy45IfNoBarcode(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetRotateBy45IfNoBarcode(hBarcode,value);
        }

        
        public System.Int16 SetCode128DebugMode(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetCode128DebugMode(hBarcode,value);
        }

        
        public System.Boolean SetCode128Lenient(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetCode128Lenient(hBarcode,value);
        }

        
        /// <summary>
        /// The level is forwarded as an Int16 with no check. GetCode128SearchLevel asks native
        /// code, not a managed copy.
        /// </summary>
        public System.Int16 SetCode128SearchLevel(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetCode128SearchLevel(hBarcode,value);
        }

        
        /// <summary>
        /// The bias is forwarded as a 16-bit value. The wrapper does not require SetMedianFilter to
        /// be enabled first.
        /// </summary>
        public System.Int16 SetMedianFilterBias(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetMedianFilterBias(hBarcode,value);
        }

        
        public System.Boolean SetPdf417Debug(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetPdf417Debug(hBarcode,value);
        }

        
        public System.Int16 SetPdf417ChannelMode(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetPdf417ChannelMode(hBarcode,value);
        }

        
        /// <summary>
        /// An Int16 mode forwarded unchanged, like the other PDF settings that native code receives
        /// whatever canProcessPDF reports.
        /// </summary>
        public System.Int16 SetPdfLocking(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetPdfLocking(hBarcode,value);
        }

        
        public System.Boolean SetQrCodeReadInverted(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetQrCodeReadInverted(hBarcode,value);
        }

        
        public System.Int16 SetQuotedPrintableCharSet(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetQuotedPrintableCharSet(hBarcode,value);
        }

        
        public System.Boolean SetWeightLongerBarcodes(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetWeightLongerBarcodes(hBarcode,value);
        }

        
        /// <summary>
        /// The value is forwarded as given. 150 and 1.5 cannot both be expressed, since only whole
        /// Int16 values are accepted.
        /// </summary>
        public System.Int16 SetCode39MaxRatioPcnt(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetCode39MaxRatioPcnt(hBarcode,value);
        }

        
        public System.Int16 SetDataMatrixFinderGapTolerance(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetDataMatrixFinderGapTolerance(hBarcode,value);
        }

        
        public System.Boolean SetDataMatrixAutoUTF8(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetDataMatrixAutoUTF8(hBarcode,value);
        }

        
        /// <summary>
        /// Separate from SetMinOccurrence. Each occurrence setting has its own entry point and is
        /// not derived from the other.
        /// </summary>
        public System.Int16 SetPatchCodeMinOccurrence(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetPatchCodeMinOccurrence(hBarcode,value);
        }

        
        public System.Boolean SetPdf417AutoUTF8(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetPdf417AutoUTF8(hBarcode,value);
        }

        
        public System.Boolean SetPdf417MacroEscapeBackslash(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetPdf417MacroEscapeBackslash(hBarcode,value);
        }

        
        public System.Boolean SetQRCodeAutoUTF8(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetQRCodeAutoUTF8(hBarcode,value);
        }

        
        public System.Int16 SetQRCodeAutoMedianFilter(System.IntPtr hBarcode, System.Int16 value) {
            // Takes an Int16 value, unlike the Boolean SetMedianFilter, and forwards it unchanged.
            return mtSetQRCodeAutoMedianFilter(hBarcode,value);
        }

        
        public System.Boolean SetUseOldCode128Algorithm(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetUseOldCode128Algorithm(hBarcode,value);
        }

        
        public System.Boolean SetUseRunCache(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetUseRunCache(hBarcode,value);
        }

        
        /// <summary>
        /// The mode is an Int16 forwarded without mapping. GetDeskewMode reads it back from native
        /// code.
        /// </summary>
        public System.Int16 SetDeskewMode(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetDeskewMode(hBarcode,value);
        }

        
        public System.Int16 GetDeskewMode(System.IntPtr hBarcode) {
            return mtGetDeskewMode(hBarcode);
        }

        
        /// <summary>
        /// The password bytes are passed straight through. The wrapper neither copies nor clears
        /// the array, so its contents stay in the caller's array after the call.
        /// </summary>
        public System.IntPtr SetPdfPassword(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] System.Byte[] lpszNewValue) {
            return mtSetPdfPassword(hBarcode,lpszNewValue);
        }

        
        /// <summary>
        /// Returns a pointer into native memory. This class neither reads nor releases it.
        /// </summary>
        public System.IntPtr GetPdfPassword(System.IntPtr hBarcode) {
            return mtGetPdfPassword(hBarcode);
        }

        
        /// <summary>
        /// The search level is forwarded as Int16. It is separate from SetCode128SearchLevel,
        /// though the two share a type.
        /// </summary>
        public System.Int16 SetDataMatrixSearchLevel(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetDataMatrixSearchLevel(hBarcode,value);
        }

        
        public System.Int16 GetDataMatrixSearchLevel(System.IntPtr hBarcode) {
            return mtGetDataMatrixSearchLevel(hBarcode);
        }

        
        /// <summary>
        /// Typed Int16 rather than Boolean, so any numeric value passes through unchanged.
        /// </summary>
        public System.Int16 SetDataMatrixRectangleSupport(System.IntPtr hBarcode, System.Int16 value) {
            return mtSetDataMatrixRectangleSupport(hBarcode,value);
        }

        
        public System.Int16 GetDataMatrixRectangleSupport(System.IntPtr hBarcode) {
            return mtGetDataMatrixRectangleSupport(hBarcode);
        }

        
        /// <summary>
        /// Forwarded as a flag, apart from SetReadEAN13. Enabling one does not enable the other
        /// here.
        /// </summary>
        public System.Boolean SetReadEAN13Supplemental(System.IntPtr hBarcode, System.Boolean value) {
            return mtSetReadEAN13Supplemental(hBarcode,value);
        }

        
        public System.Boolean GetReadEAN13Supplemental(System.IntPtr hBarcode) {
            return mtGetReadEAN13Supplemental(hBarcode);
        }

        
        /// <summary>
        /// Scans from an in-memory buffer: data is pinned and passed by address, and sz travels as
        /// an unsigned 32-bit count. sz is not compared with data.Length; the two are passed
        /// independently, so keeping sz within the array is the caller's job.
        /// </summary>
        public System.Int16 ScanBarCodeFromString(System.IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] System.Byte[] data, uint sz) {
            return mtScanBarCodeFromString(hBarcode,data,sz);
        }


        /// <summary>
        /// A separate entry point from GetLineJump. The wrapper does not keep the two in sync.
        /// </summary>
        public System.Int16 GetLineJumpA(IntPtr hBarcode)
        {
            return mtGetLineJumpA(hBarcode);
        }

        public System.Int16 SetLineJumpA(IntPtr hBarcode, System.Int16 value)
        {
            return mtSetLineJumpA(hBarcode, value);
        }

        /// <summary>
        /// Forwarded as a 4-byte BOOL. The blank-page margin, deviation and count members below are
        /// independent calls.
        /// </summary>
        public System.Boolean SetIndexBlankPages(IntPtr hBarcode, System.Boolean value)
        {
            return mtSetIndexBlankPages(hBarcode, value);
        }

        public System.Boolean GetIndexBlankPages(IntPtr hBarcode)
        {
            return mtGetIndexBlankPages(hBarcode);
        }

        /// <summary>
        /// The margin is forwarded as Int16 with no range check.
        /// </summary>
        public System.Int16 SetBlankPageMargin(IntPtr hBarcode, System.Int16 value)
        {
            return mtSetBlankPageMargin(hBarcode, value);
        }

        public System.Int16 GetBlankPageMargin(IntPtr hBarcode)
        {
            return mtGetBlankPageMargin(hBarcode);
        }

        /// <summary>
        /// Int16 count, the same type as the nBlankPage argument of GetBlankPage.
        /// </summary>
        public System.Int16 GetBlankPageCount(IntPtr hBarcode)
        {
            return mtGetBlankPageCount(hBarcode);
        }

        /// <summary>
        /// Only whole Int16 values can be passed, so a fractional deviation cannot be expressed
        /// through this member.
        /// </summary>
        public System.Int16 SetBlankPageStandardDeviation(IntPtr hBarcode, System.Int16 value)
        {
            return mtSetBlankPageStandardDeviation(hBarcode, value);
        }

        public System.Int16 GetBlankPageStandardDeviation(IntPtr hBarcode)
        {
            return mtGetBlankPageStandardDeviation(hBarcode);
        }

        /// <summary>
        /// nBlankPage is forwarded without a range check against GetBlankPageCount, and the Int16
        /// result is returned unchanged.
        /// </summary>
        public System.Int16 GetBlankPage(IntPtr hBarcode, System.Int16 nBlankPage)
        {
            return mtGetBlankPage(hBarcode, nBlankPage);
        }

        #region DllImports

        /// <summary>
        /// Each extern names its EntryPoint explicitly. The runtime resolves that symbol in the
        /// dylib on the first call to that extern, so a missing symbol shows up as
        /// EntryPointNotFoundException only when that member is first used. No CallingConvention is
        /// given, so the platform default applies.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetLineJump")]
        private static extern Int16 mtGetLineJump(IntPtr hbarcode);

        /// <summary>
        /// Takes no arguments, so creating a handle needs nothing from managed code beyond loading
        /// the library.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtCreateBarcodeInstance")]
        private static extern IntPtr mtCreateBarcodeInstance();

        [DllImport(zenrorioLibPath, EntryPoint = "mtDestroyBarcodeInstance")]
        private static extern IntPtr mtDestroyBarcodeInstance(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBitmapResolution")]
        private static extern Int16 mtGetBitmapResolution(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetBitmapResolution")]
        private static extern Int16 mtSetBitmapResolution(IntPtr hBarcode, Int16 newValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetDebugTraceFile")]
        private static extern IntPtr mtGetDebugTraceFile(IntPtr hBarcode);

        /// <summary>
        /// MarshalAs(LPArray) on a byte[] parameter: the blittable array is pinned and the address
        /// of its first element is passed. A null array becomes a null pointer.
        /// </summary>
        [DllImport(zenrorioLibPath,EntryPoint="mtSetDebugTraceFile")]
        private static extern IntPtr mtSetDebugTraceFile(IntPtr hBarcode,
                                                                  [MarshalAs(UnmanagedType.LPArray)] Byte[] lpszNewValue);

        [DllImport(zenrorioLibPath, EntryPoint="mtSetLicenseKey")]
        private static extern IntPtr mtSetLicenseKey(IntPtr hBarcode,
                                                            [MarshalAs(UnmanagedType.LPArray)] Byte[] lpszNewValue);

        [DllImport(zenrorioLibPath, EntryPoint="mtGetLicenseKey")]
        private static extern IntPtr mtGetLicenseKey(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetLineJump")]
        private static extern Int16 mtSetLineJump(IntPtr hBarcode, Int16 nNewValue);

        /// <summary>
        /// A Double return needs no MarshalAs, because it maps directly to the native 64-bit
        /// floating type.
        /// </summary>
        [DllImport(zenrorioLibPath,EntryPoint="mtGetLowerRatio")]
        private static extern Double mtGetLowerRatio(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetLowerRatio")]
        private static extern Double mtSetLowerRatio(IntPtr hBarcode, Double newValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetMinOccurrence")]
        private static extern Int16 mtGetMinOccurrence(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetMinOccurrence")]
        private static extern Int16 mtSetMinOccurrence(IntPtr hBarcode, Int16 nNewValue);

        /// <summary>
        /// The Boolean return has no MarshalAs, so the 4-byte BOOL default applies. Every other
        /// Boolean extern here follows the same rule.
        /// </summary>
        [DllImport(zenrorioLibPath,EntryPoint="mtGetMultipleRead")]
        private static extern Boolean mtGetMultipleRead(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetMultipleRead")]
        private static extern Boolean mtSetMultipleRead(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetNoiseReduction")]
        private static extern Int16 mtGetNoiseReduction(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetNoiseReduction")]
        private static extern Int16 mtSetNoiseReduction(IntPtr hBarcode, Int16 nNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetPageNo")]
        private static extern Int16 mtGetPageNo(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetPageNo")]
        private static extern Int16 mtSetPageNo(IntPtr hBarcode, Int16 nNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetPrefOccurrence")]
        private static extern Int16 mtGetPrefOccurrence(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetPrefOccurrence")]
        private static extern Int16 mtSetPrefOccurrence(IntPtr hBarcode, Int16 nNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetQuietZoneSize")]
        private static extern Int16 mtGetQuietZoneSize(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetQuietZoneSize")]
        private static extern Int16 mtSetQuietZoneSize(IntPtr hBarcode, Int16 nNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetRotation")]
        private static extern Int16 mtGetRotation(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetRotation")]
        private static extern Int16 mtSetRotation(IntPtr hBarcode, Int16 nNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetUpperRatio")]
        private static extern Double mtGetUpperRatio(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetUpperRatio")]
        private static extern Double mtSetUpperRatio(IntPtr hBarcode, Double newValue);

        /// <summary>
        /// Declared as IntPtr rather than string. A string return type would make the marshaller
        /// copy the text and free the native buffer itself.
        /// </summary>
        [DllImport(zenrorioLibPath,EntryPoint="mtGetBarString")]
        private static extern IntPtr mtGetBarString(IntPtr hBarcode, Int16 index);

        /// <summary>
        /// pBytes has no In or Out attribute. Because byte is blittable, the array is pinned rather
        /// than copied, and that is why native writes still reach the caller.
        /// </summary>
        [DllImport(zenrorioLibPath,EntryPoint="mtGetBarStringA")]
        private static extern Int32 mtGetBarStringA(IntPtr hBarcode,
            Int16 index,
            [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes,
            Int32 nBytes);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetRawBarString")]
        private static extern Int32 mtGetRawBarString(IntPtr hBarcode,
            Int16 index,
            [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes,
            Int32 nBytes);

        /// <summary>
        /// The file path crosses as a pinned byte array. No CharSet is involved, since no managed
        /// string is marshalled.
        /// </summary>
        [DllImport(zenrorioLibPath,EntryPoint="mtScanBarCode")]
        private static extern Int16 mtScanBarCode(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] file);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetPDFTool")]
        private static extern Int16 mtSetPDFTool(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] pdfTool);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetPDFTool")]
        private static extern IntPtr mtGetPDFTool(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtScanBarCodeFromDIB")]
        private static extern Int16 mtScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB);

        /// <summary>
        /// Eight parameters in fixed order. The managed wrapper fills bmType and bmPlanes itself,
        /// so any reordering here must be matched in ScanBarCodeFromBitmap.
        /// </summary>
        [DllImport(zenrorioLibPath,EntryPoint="mtScanBarCodeFromBitmapA")]
        private static extern Int16 mtScanBarCodeFromBitmapA(IntPtr hBarcode, Int32 bmType, Int32 bmWidth,
                Int32 bmHeight, Int32 bmWidthBytes, Int32 bmPlanes, Int32 bmBitsPixel,
                [MarshalAs(UnmanagedType.LPArray)] Byte[] bmBits);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadCode39")]
        private static extern Boolean mtGetReadCode39(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadCode39")]
        private static extern Boolean mtSetReadCode39(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadEAN13")]
        private static extern Boolean mtGetReadEAN13(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadEAN13")]
        private static extern Boolean mtSetReadEAN13(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadEAN8")]
        private static extern Boolean mtGetReadEAN8(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadEAN8")]
        private static extern Boolean mtSetReadEAN8(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadUPCA")]
        private static extern Boolean mtGetReadUPCA(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadUPCA")]
        private static extern Boolean mtSetReadUPCA(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadUPCE")]
        private static extern Boolean mtGetReadUPCE(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadUPCE")]
        private static extern Boolean mtSetReadUPCE(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetShowCheckDigit")]
        private static extern Boolean mtGetShowCheckDigit(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetShowCheckDigit")]
        private static extern Boolean mtSetShowCheckDigit(IntPtr hBarcode, Boolean bNewValue);

        /// <summary>
        /// Declared as IntPtr for the same reason as mtGetBarString, so the marshaller never takes
        /// ownership of the returned memory.
        /// </summary>
        [DllImport(zenrorioLibPath,EntryPoint="mtGetBarStringType")]
        private static extern IntPtr mtGetBarStringType(IntPtr hBarcode, Int16 index);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadCode128")]
        private static extern Boolean mtGetReadCode128(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadCode128")]
        private static extern Boolean mtSetReadCode128(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadShortCode128")]
        private static extern Boolean mtGetReadShortCode128(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadShortCode128")]
        private static extern Boolean mtSetReadShortCode128(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetCode39NeedStartStop")]
        private static extern Boolean mtGetCode39NeedStartStop(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetCode39NeedStartStop")]
        private static extern Boolean mtSetCode39NeedStartStop(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetColorThreshold")]
        private static extern Int16 mtGetColorThreshold(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetColorThreshold")]
        private static extern Int16 mtSetColorThreshold(IntPtr hBarcode, Int16 nNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetBarStringPage")]
        private static extern Int32 mtGetBarStringPage(IntPtr hBarcode, Int16 nBarCode);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetBarStringTlx")]
        private static extern Int32 mtGetBarStringTlx(IntPtr hBarcode, Int16 nBarCode);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetBarStringTly")]
        private static extern Int32 mtGetBarStringTly(IntPtr hBarcode, Int16 nBarCode);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetBarStringBrx")]
        private static extern Int32 mtGetBarStringBrx(IntPtr hBarcode, Int16 nBarCode);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetBarStringBry")]
        private static extern Int32 mtGetBarStringBry(IntPtr hBarcode, Int16 nBarCode);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadCode25")]
        private static extern Boolean mtGetReadCode25(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadCode25")]
        private static extern Boolean mtSetReadCode25(IntPtr hBarcode, Boolean bNewValue);

        /// <summary>
        /// The parameter order (top-left x and y, bottom-right x and y, then mode) must match the
        /// native signature, since P/Invoke binds by position.
        /// </summary>
        [DllImport(zenrorioLibPath,EntryPoint="mtSetScanRectA")]
        private static extern Boolean mtSetScanRectA(IntPtr hBarcode,
                                                           Int32 TopLeftX,
                                                           Int32 TopLeftY,
                                                           Int32 BottomRightX,
                                                           Int32 BottomRightY,
                                                           Int16 MappingMode);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadPatchCodes")]
        private static extern Boolean mtGetReadPatchCodes(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadPatchCodes")]
        private static extern Boolean mtSetReadPatchCodes(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetUseOverSampling")]
        private static extern Boolean mtGetUseOverSampling(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetUseOverSampling")]
        private static extern Boolean mtSetUseOverSampling(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetScanDirection")]
        private static extern Int16 mtGetScanDirection(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetScanDirection")]
        private static extern Int16 mtSetScanDirection(IntPtr hBarcode, Int16 sNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetMinLength")]
        private static extern Int16 mtGetMinLength(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetMinLength")]
        private static extern Int16 mtSetMinLength(IntPtr hBarcode, Int16 sNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetShortCode128MinLength")]
        private static extern Int16 mtGetShortCode128MinLength(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetShortCode128MinLength")]
        private static extern Int16 mtSetShortCode128MinLength(IntPtr hBarcode, Int16 sNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetMaxLength")]
        private static extern Int16 mtGetMaxLength(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetMaxLength")]
        private static extern Int16 mtSetMaxLength(IntPtr hBarcode, Int16 sNewValue);

        /// <summary>
        /// Returns IntPtr from a byte-array setter, as mtSetLicenseKey and mtSetPattern do.
        /// </summary>
        [DllImport(zenrorioLibPath,EntryPoint="mtSetTifSplitPath")]
        private static extern IntPtr mtSetTifSplitPath(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] lpszNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetTifSplitPath")]
        private static extern IntPtr mtGetTifSplitPath(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetTifSplitValues")]
        private static extern IntPtr mtSetTifSplitValues(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] lpszNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetTifSplitValues")]
        private static extern IntPtr mtGetTifSplitValues(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetTifSplitMode")]
        private static extern Int16 mtGetTifSplitMode(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetTifSplitMode")]
        private static extern Int16 mtSetTifSplitMode(IntPtr hBarcode, Int16 sNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadCodabar")]
        private static extern Boolean mtGetReadCodabar(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadCodabar")]
        private static extern Boolean mtSetReadCodabar(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetBarStringDirection")]
        private static extern Int16 mtGetBarStringDirection(IntPtr hBarcode, Int16 nBarCode);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetConvertUPCEToEAN13")]
        private static extern Boolean mtGetConvertUPCEToEAN13(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetConvertUPCEToEAN13")]
        private static extern Boolean mtSetConvertUPCEToEAN13(IntPtr hBarcode, Boolean bNewValue);

        /// <summary>
        /// Separate from mtScanBarCode, though both take a single byte-array path.
        /// </summary>
        [DllImport(zenrorioLibPath,EntryPoint="mtScanBarCodeFromBitmapDump")]
        private static extern Int16 mtScanBarCodeFromBitmapDump(IntPtr hBarcode,
                                            [MarshalAs(UnmanagedType.LPArray)] Byte[] strFilePath);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetSkewTolerance")]
        private static extern Int16 mtGetSkewTolerance(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetSkewTolerance")]
        private static extern Int16 mtSetSkewTolerance(IntPtr hBarcode, Int16 sNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadCode25ni")]
        private static extern Boolean mtGetReadCode25ni(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadCode25ni")]
        private static extern Boolean mtSetReadCode25ni(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetPhotometric")]
        private static extern Boolean mtSetPhotometric(IntPtr hBarcode, Boolean bPhotometric);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetPhotometric")]
        private static extern Boolean mtGetPhotometric(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetAllowDuplicateValues")]
        private static extern Boolean mtSetAllowDuplicateValues(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetAllowDuplicateValues")]
        private static extern Boolean mtGetAllowDuplicateValues(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetDespeckle")]
        private static extern Boolean mtSetDespeckle(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetDespeckle")]
        private static extern Boolean mtGetDespeckle(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetMinSeparation")]
        private static extern Int16 mtGetMinSeparation(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetMinSeparation")]
        private static extern Int16 mtSetMinSeparation(IntPtr hBarcode, Int16 nNewValue);

        /// <summary>
        /// Returns Int16 per index, while the position externs above return Int32.
        /// </summary>
        [DllImport(zenrorioLibPath,EntryPoint="mtGetBarStringQualityScore")]
        private static extern Int16 mtGetBarStringQualityScore(IntPtr hBarcode, Int16 nBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetExtendedCode39")]
        private static extern Boolean mtSetExtendedCode39(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetExtendedCode39")]
        private static extern Boolean mtGetExtendedCode39(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetCode39Checksum")]
        private static extern Boolean mtSetCode39Checksum(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetCode39Checksum")]
        private static extern Boolean mtGetCode39Checksum(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetErrorCorrection")]
        private static extern Boolean mtSetErrorCorrection(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetErrorCorrection")]
        private static extern Boolean mtGetErrorCorrection(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadNumeric")]
        private static extern Boolean mtSetReadNumeric(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadNumeric")]
        private static extern Boolean mtGetReadNumeric(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetPattern")]
        private static extern IntPtr mtSetPattern(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] Byte[] lpszNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetPattern")]
        private static extern IntPtr mtGetPattern(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetPdfBpp")]
        private static extern Int16 mtSetPdfBpp(IntPtr hBarcode, Int16 nNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetPdfBpp")]
        private static extern Int16 mtGetPdfBpp(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetPdfDpi")]
        private static extern Int16 mtSetPdfDpi(IntPtr hBarcode, Int16 nNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetPdfDpi")]
        private static extern Int16 mtGetPdfDpi(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetMinSpaceBarWidth")]
        private static extern Int16 mtSetMinSpaceBarWidth(IntPtr hBarcode, Int16 nNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetMinSpaceBarWidth")]
        private static extern Int16 mtGetMinSpaceBarWidth(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadPDF417")]
        private static extern Boolean mtGetReadPDF417(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadPDF417")]
        private static extern Boolean mtSetReadPDF417(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadMicroPDF417")]
        private static extern Boolean mtGetReadMicroPDF417(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadMicroPDF417")]
        private static extern Boolean mtSetReadMicroPDF417(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetMedianFilter")]
        private static extern Boolean mtGetMedianFilter(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetMedianFilter")]
        private static extern Boolean mtSetMedianFilter(IntPtr hBarcode, Boolean bNewValue);

        /// <summary>
        /// Uses the lowercase byte keyword, which is the same type as System.Byte in the other
        /// declarations.
        /// </summary>
        [DllImport(zenrorioLibPath,EntryPoint="mtSaveResults")]
        private static extern Int32 mtSaveResults(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);

        [DllImport(zenrorioLibPath,EntryPoint="mtLoadXMLSettings")]
        private static extern Int32 mtLoadXMLSettings(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] byte[] filePath, Boolean silent);

        [DllImport(zenrorioLibPath, EntryPoint="mtExportXMLSettings")]
        private static extern Int32 mtExportXMLSettings(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);

        /// <summary>
        /// Two LPArray parameters, each pinned independently for the call, then a 4-byte BOOL.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint="mtProcessXML")]
        private static extern Int32 mtProcessXML(IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] inputFilePath,
            [MarshalAs(UnmanagedType.LPArray)] Byte[] outputFilePath,
            Boolean silent);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetCode25Checksum")]
        private static extern Boolean mtGetCode25Checksum(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetCode25Checksum")]
        private static extern Boolean mtSetCode25Checksum(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetEncoding")]
        private static extern Int16 mtSetEncoding(IntPtr hBarcode, Int16 nNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetEncoding")]
        private static extern Int16 mtGetEncoding(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetGammaCorrection")]
        private static extern Int16 mtSetGammaCorrection(IntPtr hBarcode, Int16 nNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetGammaCorrection")]
        private static extern Int16 mtGetGammaCorrection(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetSkewLineJump")]
        private static extern Int16 mtSetSkewLineJump(IntPtr hBarcode, Int16 nNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetSkewLineJump")]
        private static extern Int16 mtGetSkewLineJump(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadDataMatrix")]
        private static extern Boolean mtGetReadDataMatrix(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadDataMatrix")]
        private static extern Boolean mtSetReadDataMatrix(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadQRCode")]
        private static extern Boolean mtGetReadQRCode(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadQRCode")]
        private static extern Boolean mtSetReadQRCode(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadDatabar")]
        private static extern Boolean mtGetReadDatabar(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadDatabar")]
        private static extern Boolean mtSetReadDatabar(IntPtr hBarcode, Boolean bNewValue);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetColorProcessingLevel")]
        private static extern Int16 mtGetColorProcessingLevel(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetColorProcessingLevel")]
        private static extern Int16 mtSetColorProcessingLevel(IntPtr hBarcode, Int16 value);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetDatabarOptions")]
        private static extern Int16 mtGetDatabarOptions(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetDatabarOptions")]
        private static extern Int16 mtSetDatabarOptions(IntPtr hBarcode, Int16 value);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetPdfImageOnly")]
        private static extern Boolean mtGetPdfImageOnly(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetPdfImageOnly")]
        private static extern Boolean mtSetPdfImageOnly(IntPtr hBarcode, Boolean value);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetReadCode93")]
        private static extern Boolean mtGetReadCode93(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetReadCode93")]
        private static extern Boolean mtSetReadCode93(IntPtr hBarcode, Boolean value);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetPdfImageExtractOptions")]
        private static extern Int16 mtGetPdfImageExtractOptions(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetPdfImageExtractOptions")]
        private static extern Int16 mtSetPdfImageExtractOptions(IntPtr hBarcode, Int16 value);

        [DllImport(zenrorioLibPath,EntryPoint="mtGetPdfImageRasterOptions")]
        private static extern Int16 mtGetPdfImageRasterOptions(IntPtr hBarcode);

        [DllImport(zenrorioLibPath,EntryPoint="mtSetPdfImageRasterOptions")]
        private static extern Int16 mtSetPdfImageRasterOptions(IntPtr hBarcode, Int16 value);

        [DllImport(zenrorioLibPath,EntryPoint="getFunctionalityLevel")]
        private static extern System.Int32 getFunctionalityLevel();

        /// <summary>
        /// SetLastError is not set on this import or any other, so errors are read only through
        /// this and the two externs that follow.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetLastError")]
        private static extern System.Int32 mtGetLastError(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetLastWarning")]
        private static extern System.Int32 mtGetLastWarning(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetLastWinError")]
        private static extern System.Int32 mtGetLastWinError(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetUseFastScan")]
        private static extern System.Boolean mtGetUseFastScan(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetUseFastScan")]
        private static extern System.Boolean mtSetUseFastScan(IntPtr hBarcode, System.Boolean value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarcodesAtTopOfPage")]
        private static extern System.Boolean mtGetBarcodesAtTopOfPage(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetBarcodesAtTopOfPage")]
        private static extern System.Boolean mtSetBarcodesAtTopOfPage(IntPtr hBarcode, System.Boolean value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetFastScanLineJump")]
        private static extern System.Int16 mtGetFastScanLineJump(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetFastScanLineJump")]
        private static extern System.Int16 mtSetFastScanLineJump(IntPtr hBarcode, System.Int16 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetMaxBarcodesPerPage")]
        private static extern System.Int16 mtGetMaxBarcodesPerPage(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetMaxBarcodesPerPage")]
        private static extern System.Int16 mtSetMaxBarcodesPerPage(IntPtr hBarcode, System.Int16 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetSkewedDatamatrix")]
        private static extern System.Boolean mtGetSkewedDatamatrix(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetSkewedDatamatrix")]
        private static extern System.Boolean mtSetSkewedDatamatrix(IntPtr hBarcode, System.Boolean value);
        
        /// <summary>
        /// Both the timeout getter and setter use Int32 on the native side, matching the wider
        /// managed type.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetTimeOut")]
        private static extern System.Int32 mtGetTimeOut(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetTimeOut")]
        private static extern System.Int32 mtSetTimeOut(IntPtr hBarcode, System.Int32 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetSkewedLinear")]
        private static extern System.Boolean mtGetSkewedLinear(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetSkewedLinear")]
        private static extern System.Boolean mtSetSkewedLinear(IntPtr hBarcode, System.Boolean value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReportUnreadBarcodes")]
        private static extern System.Int16 mtGetReportUnreadBarcodes(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReportUnreadBarcodes")]
        private static extern System.Int16 mtSetReportUnreadBarcodes(IntPtr hBarcode, System.Int16 value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetShowCodabarStartStop")]
        private static extern System.Int16 mtGetShowCodabarStartStop(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetShowCodabarStartStop")]
        private static extern System.Int16 mtSetShowCodabarStartStop(IntPtr hBarcode, System.Int16 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetProgress")]
        private static extern System.Int16 mtGetProgress(IntPtr hBarcode);
        
        /// <summary>
        /// The array is pinned only for the duration of this call, like every LPArray parameter
        /// here.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtScanBarCodeInBackground")]
        private static extern System.Int16 mtScanBarCodeInBackground(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] System.Byte[] file);
        
        /// <summary>
        /// The wait value crosses as a signed Int32, which matches the managed parameter exactly.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtScanBarCodeWait")]
        private static extern System.Int16 mtScanBarCodeWait(IntPtr hBarcode, System.Int32 dwMilliSeconds);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBarCodeCount")]
        private static extern System.Int16 mtGetBarCodeCount(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtScanBarCodeAbort")]
        private static extern System.Int16 mtScanBarCodeAbort(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetScanExitCode")]
        private static extern System.Int16 mtGetScanExitCode(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetMaxThreads")]
        private static extern System.Int16 mtGetMaxThreads(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetMaxThreads")]
        private static extern System.Int16 mtSetMaxThreads(IntPtr hBarcode, System.Int16 value);
        
        /// <summary>
        /// The getter externs from here through mtGetUseRunCache mirror the managed getter block.
        /// Their setters follow from mtSetRotateBy45IfNoBarcode.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetRotateBy45IfNoBarcode")]
        private static extern System.Boolean mtGetRotateBy45IfNoBarcode(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetCode128DebugMode")]
        private static extern System.Int16 mtGetCode128DebugMode(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetCode128Lenient")]
        private static extern System.Boolean mtGetCode128Lenient(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetCode128SearchLevel")]
        private static extern System.Int16 mtGetCode128SearchLevel(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetMedianFilterBias")]
        private static extern System.Int16 mtGetMedianFilterBias(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdf417Debug")]
        private static extern System.Boolean mtGetPdf417Debug(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdf417ChannelMode")]
        private static extern System.Int16 mtGetPdf417ChannelMode(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdfLocking")]
        private static extern System.Int16 mtGetPdfLocking(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetQrCodeReadInverted")]
        private static extern System.Boolean mtGetQrCodeReadInverted(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetQuotedPrintableCharSet")]
        private static extern System.Int16 mtGetQuotedPrintableCharSet(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetWeightLongerBarcodes")]
        private static extern System.Boolean mtGetWeightLongerBarcodes(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetCode39MaxRatioPcnt")]
        private static extern System.Int16 mtGetCode39MaxRatioPcnt(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetDataMatrixFinderGapTolerance")]
        private static extern System.Int16 mtGetDataMatrixFinderGapTolerance(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetDataMatrixAutoUTF8")]
        private static extern System.Boolean mtGetDataMatrixAutoUTF8(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPatchCodeMinOccurrence")]
        private static extern System.Int16 mtGetPatchCodeMinOccurrence(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdf417AutoUTF8")]
        private static extern System.Boolean mtGetPdf417AutoUTF8(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdf417MacroEscapeBackslash")]
        private static extern System.Boolean mtGetPdf417MacroEscapeBackslash(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetQRCodeAutoUTF8")]
        private static extern System.Boolean mtGetQRCodeAutoUTF8(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetQRCodeAutoMedianFilter")]
        private static extern System.Int16 mtGetQRCodeAutoMedianFilter(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetUseOldCode128Algorithm")]
        private static extern System.Boolean mtGetUseOldCode128Algorithm(IntPtr hBarcode);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetUseRunCache")]
        private static extern System.Boolean mtGetUseRunCache(IntPtr hBarcode);
        
        /// <summary>
        /// Opens the setter externs matching the block above. Each takes the handle followed by one
        /// value of the getter's type.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetRotateBy45IfNoBarcode")]
        private static extern System.Boolean mtSetRotateBy45IfNoBarcode(IntPtr hBarcode, System.Boolean value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetCode128DebugMode")]
        private static extern System.Int16 mtSetCode128DebugMode(IntPtr hBarcode, System.Int16 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetCode128Lenient")]
        private static extern System.Boolean mtSetCode128Lenient(IntPtr hBarcode, System.Boolean value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetCode128SearchLevel")]
        private static extern System.Int16 mtSetCode128SearchLevel(IntPtr hBarcode, System.Int16 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetMedianFilterBias")]
        private static extern System.Int16 mtSetMedianFilterBias(IntPtr hBarcode, System.Int16 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdf417Debug")]
        private static extern System.Boolean mtSetPdf417Debug(IntPtr hBarcode, System.Boolean value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdf417ChannelMode")]
        private static extern System.Int16 mtSetPdf417ChannelMode(IntPtr hBarcode, System.Int16 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdfLocking")]
        private static extern System.Int16 mtSetPdfLocking(IntPtr hBarcode, System.Int16 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetQrCodeReadInverted")]
        private static extern System.Boolean mtSetQrCodeReadInverted(IntPtr hBarcode, System.Boolean value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetQuotedPrintableCharSet")]
        private static extern System.Int16 mtSetQuotedPrintableCharSet(IntPtr hBarcode, System.Int16 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetWeightLongerBarcodes")]
        private static extern System.Boolean mtSetWeightLongerBarcodes(IntPtr hBarcode, System.Boolean value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetCode39MaxRatioPcnt")]
        private static extern System.Int16 mtSetCode39MaxRatioPcnt(IntPtr hBarcode, System.Int16 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetDataMatrixFinderGapTolerance")]
        private static extern System.Int16 mtSetDataMatrixFinderGapTolerance(IntPtr hBarcode, System.Int16 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetDataMatrixAutoUTF8")]
        private static extern System.Boolean mtSetDataMatrixAutoUTF8(IntPtr hBarcode, System.Boolean value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPatchCodeMinOccurrence")]
        private static extern System.Int16 mtSetPatchCodeMinOccurrence(IntPtr hBarcode, System.Int16 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdf417AutoUTF8")]
        private static extern System.Boolean mtSetPdf417AutoUTF8(IntPtr hBarcode, System.Boolean value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdf417MacroEscapeBackslash")]
        private static extern System.Boolean mtSetPdf417MacroEscapeBackslash(IntPtr hBarcode, System.Boolean value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetQRCodeAutoUTF8")]
        private static extern System.Boolean mtSetQRCodeAutoUTF8(IntPtr hBarcode, System.Boolean value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetQRCodeAutoMedianFilter")]
        private static extern System.Int16 mtSetQRCodeAutoMedianFilter(IntPtr hBarcode, System.Int16 value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetUseOldCode128Algorithm")]
        private static extern System.Boolean mtSetUseOldCode128Algorithm(IntPtr hBarcode, System.Boolean value);
        
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetUseRunCache")]
        private static extern System.Boolean mtSetUseRunCache(IntPtr hBarcode, System.Boolean value);


        [DllImport(zenrorioLibPath, EntryPoint = "mtSetDeskewMode")]
        private static extern Int16 mtSetDeskewMode(IntPtr hBarcode, Int16 value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetDeskewMode")]
        private static extern Int16 mtGetDeskewMode(IntPtr hBarcode);

        /// <summary>
        /// The password bytes are pinned and passed by address, with no copy made on the managed
        /// side.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtSetPdfPassword")]
        private static extern IntPtr mtSetPdfPassword(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] Byte[] lpszNewValue);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetPdfPassword")]
        private static extern IntPtr mtGetPdfPassword(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetDataMatrixSearchLevel")]
        private static extern Int16 mtSetDataMatrixSearchLevel(IntPtr hBarcode, Int16 value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetDataMatrixSearchLevel")]
        private static extern Int16 mtGetDataMatrixSearchLevel(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetDataMatrixRectangleSupport")]
        private static extern Int16 mtSetDataMatrixRectangleSupport(IntPtr hBarcode, Int16 value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetDataMatrixRectangleSupport")]
        private static extern Int16 mtGetDataMatrixRectangleSupport(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetReadEAN13Supplemental")]
        private static extern Boolean mtSetReadEAN13Supplemental(IntPtr hBarcode, Boolean value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetReadEAN13Supplemental")]
        private static extern Boolean mtGetReadEAN13Supplemental(IntPtr hBarcode);

        /// <summary>
        /// The blank line between the attribute and the declaration has no effect, since an
        /// attribute applies to the next declaration. UInt32 matches the uint used by the wrapper.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtScanBarCodeFromString")]
        
        private static extern Int16 mtScanBarCodeFromString(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] Byte[] data, UInt32 sz);


        /// <summary>
        /// A distinct symbol from mtGetLineJump, declared with the same Int16 shape.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetLineJumpA")]
        private static extern Int16 mtGetLineJumpA(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetLineJumpA")]
        private static extern Int16 mtSetLineJumpA(IntPtr hBarcode, Int16 value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetIndexBlankPages")]
        private static extern Boolean mtSetIndexBlankPages(IntPtr hBarcode, Boolean value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetIndexBlankPages")]
        private static extern Boolean mtGetIndexBlankPages(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetBlankPageMargin")]
        private static extern Int16 mtSetBlankPageMargin(IntPtr hBarcode, Int16 value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBlankPageMargin")]
        private static extern Int16 mtGetBlankPageMargin(IntPtr hBarcode);

        /// <summary>
        /// Returns Int16, consistent with the Int16 index taken by mtGetBlankPage.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBlankPageCount")]
        private static extern Int16 mtGetBlankPageCount(IntPtr hBarcode);

        [DllImport(zenrorioLibPath, EntryPoint = "mtSetBlankPageStandardDeviation")]
        private static extern Int16 mtSetBlankPageStandardDeviation(IntPtr hBarcode, Int16 value);

        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBlankPageStandardDeviation")]
        private static extern Int16 mtGetBlankPageStandardDeviation(IntPtr hBarcode);

        /// <summary>
        /// The last import. Both the index and the result cross as 16-bit signed values.
        /// </summary>
        [DllImport(zenrorioLibPath, EntryPoint = "mtGetBlankPage")]
        private static extern Int16 mtGetBlankPage(IntPtr hBarcode, Int16 nBlankPage);

        #endregion
    }
}
