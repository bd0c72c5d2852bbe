/*
 * Wraps a native DICOM data object, either by adopting an existing one or by allocating and
 * constructing a new one. The public constructor allocates native memory and constructs into it
 * while holding SoNetBase.ConstructorMutex, freeing the memory if construction throws. Every query
 * method casts m_HandleContainer.Handle to the native type and returns a Module1 result, mostly
 * unchanged. The exceptions are SupportedTransferSyntax, which maps nonzero to true, GetDicomInfo,
 * which copies a native string, and GetImage, which wraps a native byte pointer.
 */
namespace CYNOVIA.VolumeViz.Readers {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;


    using System.Runtime.InteropServices;
    using CYNOVIA.Inventor;
    
    public class SoVRDicomData : SoNetBase {
        protected internal SoVRDicomData( ConstructorCommand c ) : base( c ) {
        }

        /// <summary>
        /// Adopts obj with false as the second argument to SetUnmanagedHandle. The allocating
        /// constructor below passes true. Unlike the wrappers in the other files, no
        /// InitializeManagedFields call is made. If SetUnmanagedHandle throws, DestroySoNetBase
        /// runs.
        /// </summary>
        unsafe protected internal SoVRDicomData( IntPtr obj, ConstructorCommand c ) : base( ConstructorCommand.DontCreateInstance ) {
            bool ok = false;
            try {
                global::SoVRDicomData* nativePointer = (global::SoVRDicomData*) obj.ToPointer();
                
                
                IntPtr unmanagedPointer = new IntPtr( nativePointer );
                
                this.SetUnmanagedHandle( unmanagedPointer, false );
                ok = true;
            } finally {
                if( ok == false ) this.DestroySoNetBase();
            }
        }
        /// <summary>
        /// Creates a new native object rather than adopting one, so the base is still told
        /// DontCreateInstance and the allocation happens here.
        /// </summary>
        unsafe public SoVRDicomData() : base( ConstructorCommand.DontCreateInstance) {
            bool success = false;
            try {
                {
                    global::SoVRDicomData* __nativePointer;
                    // Allocation and native construction both happen inside the shared
                    // ConstructorMutex lock.
                    lock( SoNetBase.ConstructorMutex ) {
                        // The size requested is the size of the native SoVRDicomData type.
                        global::SoVRDicomData* nativeNonManaged = ( global::SoVRDicomData* ) global::Module1.@new((uint)sizeof(global::SoVRDicomData));
                        bool constructed = false;
                        try {
                            // Construction is attempted only on a non-null allocation. If @new
                            // returns null, __nativePointer stays null and a zero handle is stored
                            // below.
                            __nativePointer = nativeNonManaged != null ? global::Module1.adhf( nativeNonManaged ) : null;
                            constructed = true;
                        } finally {
                            // If the native constructor throws, the raw allocation is released
                            // with @delete before the exception leaves the lock.
                            if( constructed == false ) global::Module1.@delete( nativeNonManaged );
                        }
                    }
                    
                    IntPtr __unmanagedPointer = new IntPtr( __nativePointer );
                    
                    // Passes true here, unlike the adopting constructor, which passes false. If
                    // this call throws, the outer finally runs DestroySoNetBase.
                    this.SetUnmanagedHandle( __unmanagedPointer, true );
                }
                success = true;
            } finally {
                if(success == false ) this.DestroySoNetBase();
            }
        }
        /// <summary>
        /// Like the other scalar getters below, this reads the native pointer afresh and returns
        /// the native result without conversion.
        /// </summary>
        unsafe public int GetImageNumber() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            int result_unmarshal  = global::Module1.adhs( arg0 );
            return result_unmarshal;
        }
        unsafe public float GetSliceLocation() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            float result_unmarshal  = global::Module1.adht( arg0 );
            return result_unmarshal;
        }
        unsafe public float GetXPixelSize() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            float result_unmarshal  = global::Module1.adhu( arg0 );
            return result_unmarshal;
        }
        unsafe public float GetSliceThicknessMM() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            float result_unmarshal  = global::Module1.adhp( arg0 );
            return result_unmarshal;
        }
        unsafe public float GetSliceSpacing() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            float result_unmarshal  = global::Module1.adhq( arg0 );
            return result_unmarshal;
        }
        unsafe public int GetSeriesNumber() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            int result_unmarshal  = global::Module1.adhr( arg0 );
            return result_unmarshal;
        }
        unsafe public float GetYPixelSize() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            float result_unmarshal  = global::Module1.adhv( arg0 );
            return result_unmarshal;
        }
        unsafe public float GetIntercept() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            float result_unmarshal  = global::Module1.adhz( arg0 );
            return result_unmarshal;
        }
        unsafe public float GetSlope() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            float result_unmarshal  = global::Module1.adia( arg0 );
            return result_unmarshal;
        }
        /// <summary>
        /// The group and element numbers go to native code as 16-bit values. The returned native
        /// character pointer is copied into a new managed string.
        /// </summary>
        unsafe public string GetDicomInfo( UInt16 group, UInt16 element ) {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            return new string( global::Module1.adib( arg0, group, element ) );
        }
        unsafe public int GetBitsStored() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            int result_unmarshal  = global::Module1.adhw( arg0 );
            return result_unmarshal;
        }
        unsafe public int GetHighBit() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            int result_unmarshal  = global::Module1.adhx( arg0 );
            return result_unmarshal;
        }
        /// <summary>
        /// Returns the raw native int rather than a bool, so callers see whatever value native code
        /// gives.
        /// </summary>
        unsafe public int SignedData() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            int result_unmarshal  = global::Module1.adhy( arg0 );
            return result_unmarshal;
        }
        unsafe public int GetNumFrames() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            int result_unmarshal  = global::Module1.adhi( arg0 );
            return result_unmarshal;
        }
        unsafe public int GetImageWidth() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            int result_unmarshal  = global::Module1.adhj( arg0 );
            return result_unmarshal;
        }
        unsafe public int GetSamplesPerPixel() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            int result_unmarshal  = global::Module1.adhn( arg0 );
            return result_unmarshal;
        }
        /// <summary>
        /// Any nonzero native result gives true, and 0 gives false.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool SupportedTransferSyntax() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            int result_unmarshal  = global::Module1.adho( arg0 );
            return result_unmarshal == 0 ? false : true;
        }
        unsafe public int GetImageHeight() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            int result_unmarshal  = global::Module1.adhk( arg0 );
            return result_unmarshal;
        }
        unsafe public int GetSizeInBytes() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            int result_unmarshal  = global::Module1.adhl( arg0 );
            return result_unmarshal;
        }
        unsafe public int GetBytesPerPixel() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            int result_unmarshal  = global::Module1.adhm( arg0 );
            return result_unmarshal;
        }
        /// <summary>
        /// Declared to return SbNativeArray, but builds an SbNativeByteArray over the native
        /// pointer cast to byte*. No length is supplied.
        /// </summary>
        unsafe public SbNativeArray GetImage() {
            
            global::SoVRDicomData* arg0 = (global::SoVRDicomData*)m_HandleContainer.Handle.ToPointer();
            
            return new SbNativeByteArray( (byte*) global::Module1.abxc( arg0 ) );
        }
        /// <summary>
        /// Empty: this class exposes no field wrappers to set up.
        /// </summary>
        protected void InitializeManagedFields() {
        }
        /// <summary>
        /// Suppresses finalization for this instance, then calls the base
        /// FinalizeFailedConstruction.
        /// </summary>
        public void DestroySoVRDicomData() {
            GC.SuppressFinalize( this );
            base.FinalizeFailedConstruction();
        }
    }
}
