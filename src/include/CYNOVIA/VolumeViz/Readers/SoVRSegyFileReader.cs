namespace CYNOVIA.VolumeViz.Readers
{
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

using CYNOVIA.Inventor;

using CYNOVIA.LDM.Readers;
using CYNOVIA.LDM.Nodes;


/// <summary>
/// SoVRSegyFileReader - Reads SEG-Y file.
/// </summary>
public partial class SoVRSegyFileReader : SoVolumeReader
{

/// <summary>
/// Callback called with the progress of the scanning of a SEG-Y file.
/// </summary>
public delegate CYNOVIA.VolumeViz.Readers.SoVRSegyFileReader.SegyScanningResps SoSegyScanningCB (float percent, SoVRSegyFileReader reader);

/// <summary>
/// Callback called with the progress of the scanning of a SEG-Y file and the user data.
/// </summary>
public delegate CYNOVIA.VolumeViz.Readers.SoVRSegyFileReader.SegyScanningResps SoSegyScanningUserDataCB (float percent, SoVRSegyFileReader reader, object userData);

/// <summary>
/// Axis orders used when defining volume dimensions in voxels.
/// </summary>
    public enum SegyAxisOrders : int
    {
        XYZ_AS_INLINE_CROSSLINE_SAMPLE = 1,
        XYZ_AS_SAMPLE_INLINE_CROSSLINE = 0
    }
    
/// <summary>
/// Byte order of the binary data and headers.
/// </summary>
    public enum SegyByteOrders : int
    {
        SEGY_BIG_ENDIAN = 1,
        SEGY_LITTLE_ENDIAN = 0
    }
    
/// <summary>
/// Possible responses from user callbacks concerning the scanning of a SEGY file
/// </summary>
    public enum SegyScanningResps : int
    {
        
/// <summary>
/// Stop scanning.
/// </summary>
        SCAN_ABORT = 1,
        
/// <summary>
/// Continue scanning.
/// </summary>
        SCAN_CONTINUE = 0
    }
    /// <summary>
    /// At most one of these is used per progress report, and the plain callback takes precedence.
    /// </summary>
    protected SoVRSegyFileReader.SoSegyScanningCB segyScanningCB;
    protected SoVRSegyFileReader.SoSegyScanningUserDataCB segyScanningUserDataCB;
    protected object segyScanningUserDataCBData;
/// <summary>
/// Runs on both construction paths, so every reader starts with no managed callbacks while the
/// native scanning callback is registered.
/// </summary>
private unsafe void ExtraConstructor()
{
    segyScanningCB = null;
    segyScanningUserDataCB = null;
    segyScanningUserDataCBData = null;
    // the native reader's scanning callback: the trampoline that calls InvokeSegyProgressCB (removed at dispose)
    NativeMethods.SoVRSegyFileReader_setScanningCallback((global::SoVRSegyFileReader*)m_HandleContainer.Handle.ToPointer(), 1, 0);
}

protected void InitializeManagedFields()
{
    base.InitializeManagedFields();
}

    
/// <summary>
/// Controls whether the volume dimensions are given in voxels.
/// </summary>
    public static void SetVolumeSizeVoxels ([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        // The setting is static: the native call takes no reader instance.
        lock(SoNetBase.ConstructorMutex){
unsafe{
    // The flag crosses as 0 or 1.
    Int32 ___flagInt32; if(flag == false) ___flagInt32 = 0; else ___flagInt32=1;
    NativeMethods.SoVRSegyFileReader_setVolumeSizeVoxels(___flagInt32);
    }}}

// Constructors
protected internal SoVRSegyFileReader (SoNetBase.ConstructorCommand c)
: base(c)
{
bool _boolRetValThrowHelper=false;
try{
ExtraConstructor();
_boolRetValThrowHelper=true;
}finally{
 if(!_boolRetValThrowHelper) SegyFileReaderConstructionFailed();
}

}

protected internal unsafe SoVRSegyFileReader(IntPtr obj, ConstructorCommand c)
    : base(ConstructorCommand.DontCreateInstance)
{
    bool _boolRetValThrowHelper=false;
    try{
IntPtr _thisUnmanaged = new IntPtr(((void*)((global::SoVRSegyFileReader*)obj.ToPointer())));
// The handle must be set before ExtraConstructor, which registers the callback on it.
SetUnmanagedHandle(_thisUnmanaged, false); 

InitializeManagedFields();
ExtraConstructor();
_boolRetValThrowHelper=true;
}finally{
 if(!_boolRetValThrowHelper) SegyFileReaderConstructionFailed();
}
}

    
/// <summary>
/// Returns information about the data without reading it.
/// </summary>
/// <param name="size">
/// Size in all 3 dimension of the rendered data as float
/// </param>
/// <param name="type">
/// Type of data : 8 bits, 16 bits... as an enum
/// </param>
/// <param name="dim">
/// Dimension of the volume as an integer triple
/// </param>
    public override ReadErrors GetDataChar (out SbBox3f size, out SoDataSet.DataTypes type, out SbVec3i32 dim)
    {
        return GetDataCharImpl(out size, out type, out dim);
    }

    
/// <summary>
/// Reads the sub-rectangle subSlice of the slice sliceNumber.
/// </summary>
/// <param name="subSlice">
/// The sub-rectangle of the slice.
/// </param>
/// <param name="sliceNumber">
/// The selected slice.
/// </param>
/// <param name="data">
/// Image returned.
/// </param>
    public override void GetSubSlice (SbBox2i32 subSlice, Int32 sliceNumber, SbNativeArray data)
    {
        // ref points at this method's own copy, so the caller's subSlice variable is never
        // reassigned.
        GetSubSliceImpl(ref subSlice, sliceNumber, data);
    }

    
/// <summary>
/// Returns trace located at traceNumber position.
/// </summary>
/// <param name="traceNumber">
/// Requested trace.
/// </param>
/// <param name="traceData">
/// Trace data.
/// </param>
/// <param name="start">
/// Start position in the trace.
/// </param>
/// <returns>
/// Returns the sample count copied into the trace data buffer.
/// </returns>
    public int GetSegyTraceData (int traceNumber, out SbNativeArray traceData, int start)
    {
        // Reads from start to the trace's last sample.
        return GetSegyTraceData(traceNumber, out traceData, start, -1);
    }

    
/// <summary>
/// Returns trace located at traceNumber position.
/// </summary>
/// <param name="traceNumber">
/// Requested trace.
/// </param>
/// <param name="traceData">
/// Trace data.
/// </param>
/// <returns>
/// Returns the sample count copied into the trace data buffer.
/// </returns>
    public int GetSegyTraceData (int traceNumber, out SbNativeArray traceData)
    {
        // Whole trace, from sample 0 to the last.
        return GetSegyTraceData(traceNumber, out traceData, 0, -1);
    }
// The samples start..end (-1: the last) of the trace traceNumber, in the reader's own buffer.
    public unsafe int GetSegyTraceData (int traceNumber, out SbNativeArray traceData, int start, int end)
    {
        void* data = null;
        int count = NativeMethods.SoVRSegyFileReader_getSegyTraceData((global::SoVRSegyFileReader*)m_HandleContainer.Handle.ToPointer(), traceNumber, &data, start, end);
        // A missing native buffer yields a null array, and the count is returned regardless.
        traceData = data == null ? null : new SbNativeByteArray(data);
        return count;
    }
internal SegyScanningResps InvokeSegyProgressCB(float percent)
{
    // Copied to a local before the null test so a concurrent reset cannot null it between the test
    // and the call.
    SoSegyScanningCB thisMember = segyScanningCB;
    if(thisMember != null) return thisMember(percent, this);
    SoSegyScanningUserDataCB thisMember1 = segyScanningUserDataCB;
    if(thisMember1 != null) return thisMember1(percent, this, segyScanningUserDataCBData);

    // With no callback set, scanning always continues.
    return SegyScanningResps.SCAN_CONTINUE;
}

protected override void OnUnmanagedHandleSet()
{
    base.OnUnmanagedHandleSet();
    // Set again each time a handle is attached, after the base has done its part.
    CandidateForStrongReference = true;
}

protected override unsafe void DisposeInternal(bool disposingManaged)
{
    if (!m_hasDispose)
    {
        // Unregisters the native callback while the handle is still valid, before the base
        // disposal. The guard makes it run only once.
        NativeMethods.SoVRSegyFileReader_setScanningCallback((global::SoVRSegyFileReader*)m_HandleContainer.Handle.ToPointer(),0,0);
    }

    base.DisposeInternal(disposingManaged);
}

}
}
