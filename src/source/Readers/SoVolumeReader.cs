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

    public enum ReadErrors {
      RD_NO_ERROR,
      RD_FILE_NOT_FOUND_ERROR,
      RD_INVALID_DATA_ERROR,
      RD_UNSUPPORTED_DATA_TYPE_ERROR,
      RD_UNKNOWN_ERROR
    };

    protected object m_data; // user's data
    private unsafe SoCustomVolumeReader* m_customVolumeReader;
    private System.Runtime.InteropServices.GCHandle m_getSubVolumeMethodDataStrongReference;

    public abstract ReadErrors GetDataChar(out CYNOVIA.Inventor.SbBox3f size, out CYNOVIA.LDM.Nodes.SoDataSet.DataTypes type, out CYNOVIA.Inventor.SbVec3i32 dim);

    public abstract void GetSubSlice([In] CYNOVIA.Inventor.SbBox2i32 subSlice, int sliceNumber, CYNOVIA.Inventor.SbNativeArray data);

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
      unsafe {
        this.m_customVolumeReader = null;
      }
    }

    protected internal SoVolumeReader(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      unsafe {
        this.m_customVolumeReader = null;
        SetUnmanagedHandle(obj, false);
        InitializeManagedFields ();
      }
    }

    //void *CYNOVIA::LDM::Readers::SoVolumeReader::getBuffer(long64 offset, CYNOVIA::uint32 size)
    protected unsafe CYNOVIA.Inventor.SbNativeByteArray GetBuffer (long offset, uint size) {
      Debug.Assert (m_customVolumeReader != null);

      return new CYNOVIA.Inventor.SbNativeByteArray ((byte*)Interop.GetBuffer(m_customVolumeReader, offset, size), (uint)size);
    }

    //long64 CYNOVIA::LDM::Readers::SoVolumeReader::fileSize()
    protected unsafe long FileSize() {
      Debug.Assert(m_customVolumeReader != null);

      return Interop.FileSize(m_customVolumeReader);
    }
  }
}
