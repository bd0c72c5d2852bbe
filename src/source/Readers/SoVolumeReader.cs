/*
 * Base class for volume readers, working in two modes. Built with CreateInstance, it allocates a
 * native custom reader tied to this object by a weak GCHandle, and m_customVolumeReader then
 * points at that object, which GetBuffer, FileSize and the DataConverted setter need. Built from
 * an existing pointer, it wraps a native reader, m_customVolumeReader stays null, and the Impl
 * helpers and virtuals run the toolkit's own code on it.
 */
namespace CYNOVIA.LDM.Readers {
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

using CYNOVIA.Inventor.Misc;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.LDM.Nodes;

  public abstract partial class SoVolumeReader : CYNOVIA.Inventor.Fields.SoFieldContainer {
    public enum CopyPolicies {
      COPY = 0,
      NO_COPY = 1
    }

    /// <summary>
    /// GetReaderType casts the native integer straight to this enum, so each value must equal the
    /// native one; an unlisted number still casts, giving an unnamed ReaderTypes value.
    /// </summary>
    public enum ReaderTypes {
      NO_READER = 0,
      AM = 1,
      AVS = 2,
      DICOM = 3,
      GENERIC = 4,
      LDM = 5,
      MEMORY = 6,
      RASTERSTACK  = 7,
      SEGY = 8,
      VOL  = 9,
      VOX  = 10
    }

    /// <summary>
    /// Members take the implicit values 0 to 4 in declaration order. GetDataCharImpl casts the
    /// native result to this enum, so reordering the members changes which error a code means.
    /// </summary>
    public enum ReadErrors {
      RD_NO_ERROR,
      RD_FILE_NOT_FOUND_ERROR,
      RD_INVALID_DATA_ERROR,
      RD_UNSUPPORTED_DATA_TYPE_ERROR,
      RD_UNKNOWN_ERROR
    };

    protected object m_data; // user's data
    /// <summary>
    /// Non-null only for a reader built with CreateInstance, where it points at the native object
    /// allocated in that constructor.
    /// </summary>
    private unsafe SoCustomVolumeReader* m_customVolumeReader;
    private System.Runtime.InteropServices.GCHandle m_getSubVolumeMethodDataStrongReference;
    /// <summary>
    /// Weak handle to this object, allocated in the CreateInstance constructor and handed to the
    /// native reader. Being weak, it does not by itself keep this object alive.
    /// </summary>
    private System.Runtime.InteropServices.GCHandle m_gch;

    // The native reader of a caller's own reader: the toolkit's SoVolumeReader whose virtuals call the
    // managed reader back through Module1.VolumeReader*, which read its GCHandle at +312.
    [StructLayout(LayoutKind.Explicit, Size = 316)]
    internal struct SoCustomVolumeReader {
      /// <summary>
      /// Explicit offsets mirror the native object's layout. Managed code writes only
      /// fileInfo.converted at +16, through the DataConverted setter.
      /// </summary>
      [FieldOffset(16)] public FileInfo fileInfo;
      /// <summary>
      /// gcHandle's offset of 312 plus its 4-byte int gives the declared Size of 316, the same byte
      /// count the CreateInstance constructor allocates.
      /// </summary>
      [FieldOffset(312)] public int gcHandle;

      internal struct FileInfo {
        public int converted;
      }
    }

    public abstract ReadErrors GetDataChar(out CYNOVIA.Inventor.SbBox3f size, out CYNOVIA.LDM.Nodes.SoDataSet.DataTypes type, out CYNOVIA.Inventor.SbVec3i32 dim);

    public abstract void GetSubSlice([In] CYNOVIA.Inventor.SbBox2i32 subSlice, int sliceNumber, CYNOVIA.Inventor.SbNativeArray data);

    /// <summary>
    /// Runs native StaticInit once, before the first instance is made or any static member of
    /// SoVolumeReader is used.
    /// </summary>
    static SoVolumeReader() {
      Interop.StaticInit();
    }

    //virtual void CYNOVIA::LDM::Readers::SoVolumeReader::setUserData(CYNOVIA::Inventor::Misc::SoUserData *userData)
    public virtual void SetUserData (object userData) {
      m_data = userData;
    }

    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe class Interop {
      [DllImport(CYNOVIA.Inventor.SoNetBase._SoNetNativeDll, EntryPoint = "abqv")]
      public static extern void StaticInit();

      // SbBool CYNOVIA::LDM::Readers::SoVolumeReader::getDataConverted()
      [DllImport(CYNOVIA.Inventor.SoNetBase._SoNetNativeDll, EntryPoint = "ajpy")]
      public static extern bool GetDataConverted(void* This);

      // int CYNOVIA::LDM::Readers::SoVolumeReader::getNumSubsampledTiles()
      [DllImport(CYNOVIA.Inventor.SoNetBase._SoNetNativeDll, EntryPoint = "ajpz")]
      public static extern int GetNumSubsampledTiles(void* This);

      // void *CYNOVIA::LDM::Readers::SoVolumeReader::getBuffer(long64 offset, CYNOVIA::uint32 size)
      [DllImport(CYNOVIA.Inventor.SoNetBase._SoNetNativeDll, EntryPoint = "ajqz")]
      public static extern void* GetBuffer(void* This, long offset, uint size);

      // long64 CYNOVIA::LDM::Readers::SoVolumeReader::fileSize()
      [DllImport(CYNOVIA.Inventor.SoNetBase._SoNetNativeDll, EntryPoint = "ajrd")]
      public static extern long FileSize(void* This);
    } // Interop

    /// <summary>
    /// The getter asks native code through the handle for any reader. The setter writes 1 or 0
    /// straight into the custom native object, so it only applies to readers built with
    /// CreateInstance; Debug.Assert checks this in debug builds only.
    /// </summary>
    public unsafe bool DataConverted {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        return Interop.GetDataConverted(this.m_HandleContainer.Handle.ToPointer());
      }
      [param: MarshalAs(UnmanagedType.U1)]
      protected set {
        Debug.Assert(this.m_customVolumeReader != null);
        uint tmp = 0;
        if (value == true)
          tmp = 1;
        // set "Converted" flag in native reader
        this.m_customVolumeReader->fileInfo.converted = (int)tmp;
      }
    }

    public unsafe int GetNumSubsampledTiles() {
      return Interop.GetNumSubsampledTiles(this.m_HandleContainer.Handle.ToPointer());
    }

    //CYNOVIA::LDM::Readers::SoVolumeReader::SoVolumeReader(CYNOVIA::Inventor::SoNetBase::ConstructorCommand c): CYNOVIA::Inventor::Fields::SoFieldContainer(c)
    protected internal SoVolumeReader(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base(c) {
      // With CreateInstance this constructor builds the native custom reader itself and attaches
      // it. With any other command m_customVolumeReader stays null and no handle is attached here.
      unsafe {
        this.m_customVolumeReader = null;
        if (c == CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateInstance) {
          // a caller's own reader: the native custom reader calls it back
          m_gch = GCHandle.Alloc(this, GCHandleType.Weak);
          // The GCHandle must exist before this call, which receives its pointer. The 316 bytes
          // allocated match SoCustomVolumeReader's Size.
          this.m_customVolumeReader = (SoCustomVolumeReader*)Module1.SoCustomVolumeReader_construct(Module1.@new(316u), ((IntPtr)m_gch).ToPointer());
          SetUnmanagedHandle(new IntPtr(this.m_customVolumeReader), true);
        }
      }
    }

    /// <summary>
    /// Attaches an existing native reader. Because m_customVolumeReader stays null, GetBuffer,
    /// FileSize and the DataConverted setter do not apply to readers built this way.
    /// </summary>
    protected internal SoVolumeReader(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      unsafe {
        this.m_customVolumeReader = null;
        SetUnmanagedHandle(obj, false);
        InitializeManagedFields ();
      }
    }

    // The toolkit's own getDataChar and getSubSlice of a built-in reader.
    protected unsafe ReadErrors GetDataCharImpl(out CYNOVIA.Inventor.SbBox3f size, out CYNOVIA.LDM.Nodes.SoDataSet.DataTypes type, out CYNOVIA.Inventor.SbVec3i32 dim) {
      // Native code writes into these stack locals through their addresses. The values are then
      // copied to the out parameters, with the type converted from a native int to DataTypes.
      CYNOVIA.Inventor.SbBox3f nativeSize;
      CYNOVIA.Inventor.SbVec3i32 nativeDim;
      int nativeType;
      ReadErrors result = (ReadErrors)Module1.SoVolumeReader_getDataChar((global::SoVolumeReader*)this.m_HandleContainer.Handle.ToPointer(), (global::SbBox3f*)&nativeSize, &nativeType, (global::SbVec3i32*)&nativeDim);
      size = nativeSize;
      type = (CYNOVIA.LDM.Nodes.SoDataSet.DataTypes)nativeType;
      dim = nativeDim;
      return result;
    }

    protected unsafe void GetSubSliceImpl(ref CYNOVIA.Inventor.SbBox2i32 subSlice, int sliceNumber, CYNOVIA.Inventor.SbNativeArray data) {
      // fixed pins subSlice while native code holds its address. A null data passes a null buffer
      // pointer; otherwise the pointer from data.At(0, 1) is passed.
      fixed (CYNOVIA.Inventor.SbBox2i32* box = &subSlice)
        Module1.SoVolumeReader_getSubSlice((global::SoVolumeReader*)this.m_HandleContainer.Handle.ToPointer(), (global::SbBox2i32*)box, sliceNumber, data == null ? null : data.At(0, 1));
    }

    // The toolkit's SoVolumeReader virtuals that the native reader calls back (Module1.VolumeReader*);
    // a reader overrides them, these run the toolkit's own.
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool SetOutputDataType([MarshalAs(UnmanagedType.U1)] bool doChange, CYNOVIA.LDM.Nodes.SoDataSet.DataTypes outputType) {
      // This and the virtuals below call the toolkit's implementation on the attached native
      // object. Bools go in as 1 or 0, and any nonzero result comes back as true.
      return Module1.SoVolumeReader_setOutputDataType((global::SoVolumeReader*)this.m_HandleContainer.Handle.ToPointer(), doChange ? 1 : 0, (int)outputType) != 0;
    }

    public virtual unsafe int GetNumSignificantBits() {
      return Module1.SoVolumeReader_getNumSignificantBits((global::SoVolumeReader*)this.m_HandleContainer.Handle.ToPointer());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool ReadTile(int index, CYNOVIA.Inventor.SbNativeByteArray buffer, CYNOVIA.Inventor.SbBox3i32 tilePosition) {
      // tilePosition is a by-value copy, so its address can be taken without pinning. buffer.At is
      // called without a null check, so a null buffer throws NullReferenceException.
      return Module1.SoVolumeReader_readTile((global::SoVolumeReader*)this.m_HandleContainer.Handle.ToPointer(), index, buffer.At(0, 1), (global::SbBox3i32*)&tilePosition) != 0;
    }

    public virtual unsafe int GetBorderFlag() {
      return Module1.SoVolumeReader_getBorderFlag((global::SoVolumeReader*)this.m_HandleContainer.Handle.ToPointer());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool GetMinMax(out int min, out int max) {
      // The three GetMinMax overloads differ only in whether min and max are int, long or double.
      // The pointer type chooses the matching native overload.
      int nativeMin, nativeMax;
      bool result = Module1.SoVolumeReader_getMinMax((global::SoVolumeReader*)this.m_HandleContainer.Handle.ToPointer(), &nativeMin, &nativeMax) != 0;
      min = nativeMin;
      max = nativeMax;
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool GetMinMax(out long min, out long max) {
      long nativeMin, nativeMax;
      bool result = Module1.SoVolumeReader_getMinMax((global::SoVolumeReader*)this.m_HandleContainer.Handle.ToPointer(), &nativeMin, &nativeMax) != 0;
      min = nativeMin;
      max = nativeMax;
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool GetMinMax(out double min, out double max) {
      double nativeMin, nativeMax;
      bool result = Module1.SoVolumeReader_getMinMax((global::SoVolumeReader*)this.m_HandleContainer.Handle.ToPointer(), &nativeMin, &nativeMax) != 0;
      min = nativeMin;
      max = nativeMax;
      return result;
    }

    public virtual unsafe ReaderTypes GetReaderType() {
      return (ReaderTypes)Module1.SoVolumeReader_getReaderType((global::SoVolumeReader*)this.m_HandleContainer.Handle.ToPointer());
    }

    public virtual unsafe string GetOriginalFilename() {
      // new string over the returned char pointer copies characters up to the first null
      // terminator; a null pointer yields an empty string.
      return new string(Module1.SoVolumeReader_getOriginalFilename((global::SoVolumeReader*)this.m_HandleContainer.Handle.ToPointer()));
    }

    public virtual unsafe bool IsThreadSafe {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        return Module1.SoVolumeReader_isThreadSafe((global::SoVolumeReader*)this.m_HandleContainer.Handle.ToPointer()) != 0;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool SetDirectCoordSysAutoDetection([MarshalAs(UnmanagedType.U1)] bool autoValue) {
      return Module1.SoVolumeReader_setDirectCoordSysAutoDetection((global::SoVolumeReader*)this.m_HandleContainer.Handle.ToPointer(), autoValue ? 1 : 0) != 0;
    }

    //void *CYNOVIA::LDM::Readers::SoVolumeReader::getBuffer(long64 offset, CYNOVIA::uint32 size)
    protected unsafe CYNOVIA.Inventor.SbNativeByteArray GetBuffer (long offset, uint size) {
      // Only readers built with CreateInstance have the custom native object this call uses.
      Debug.Assert (m_customVolumeReader != null);

      // The pointer native code returns for this offset is wrapped with a length of size bytes.
      return new CYNOVIA.Inventor.SbNativeByteArray ((byte*)Interop.GetBuffer(m_customVolumeReader, offset, size), (uint)size);
    }

    //long64 CYNOVIA::LDM::Readers::SoVolumeReader::fileSize()
    protected unsafe long FileSize() {
      Debug.Assert(m_customVolumeReader != null);

      return Interop.FileSize(m_customVolumeReader);
    }
  }
}
