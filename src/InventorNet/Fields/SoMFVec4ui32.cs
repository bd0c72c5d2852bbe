/*
 * Wraps a native multi-value field whose entries are four-component uint vectors. Each member
 * takes the native pointer from m_HandleContainer.Handle and forwards to a Module1 routine.
 * Vectors go out as four separate uint arguments and come back as a native SbVec4ui32 pointer
 * converted by SbVec4ui32.marshall. Writes call the base hooks OnSetValue or OnSet1Value before
 * the native call. The equality operators settle reference and null cases in managed code and ask
 * native code only when both sides exist.
 */
namespace CYNOVIA.Inventor.Fields {
using System;
using System.Runtime.InteropServices;


    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Readers;
    using CYNOVIA.Inventor.Lists;
    using CYNOVIA.Inventor.Exceptions;
    
    public class SoMFVec4ui32 : SoMField {
        protected internal SoMFVec4ui32( SoNetBase.ConstructorCommand c ) : base( c ) {
        }

        /// <summary>
        /// Wraps an existing native pointer without creating a new native object. If
        /// SetUnmanagedHandle or InitializeManagedFields throws, ok is still false and
        /// DestroySoMField runs before the exception continues.
        /// </summary>
        unsafe protected internal SoMFVec4ui32( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance ) {
            bool ok = false;
            try {
                global::SoMFVec4ui32* nativePointer = (global::SoMFVec4ui32*) obj.ToPointer();
                
                
                IntPtr unmanagedPointer = new IntPtr( nativePointer );
                
                this.SetUnmanagedHandle( unmanagedPointer, false );
                this.InitializeManagedFields();
                ok = true;
            } finally {
                if( ok == false ) this.DestroySoMField();
            }
        }
        /// <summary>
        /// Stops the finalizer for this instance, then lets the base clean up the failed
        /// construction.
        /// </summary>
        public void DestroySoMFVec4ui32() {
            GC.SuppressFinalize( this );
            base.FinalizeFailedConstruction();
        }
        /// <summary>
        /// Stays unallocated until assigned. DisposeInternal checks IsAllocated before freeing it.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle m_setValuesPointer_data_StrongReference;
        /// <summary>
        /// Releases the handle only if it is allocated and m_hasDispose is false, because freeing
        /// an unallocated GCHandle throws. The base disposal always runs afterwards.
        /// </summary>
        protected override void DisposeInternal( [MarshalAs( UnmanagedType.U1 )] bool disposingManaged ) {
            if(( m_hasDispose == false ) && ( m_setValuesPointer_data_StrongReference.IsAllocated == true )) {
                m_setValuesPointer_data_StrongReference.Free();
            }
            base.DisposeInternal( disposingManaged );
        }
        protected void InitializeManagedFields() {
            base.InitializeManagedFields();
        }
        /// <summary>
        /// The four components are passed separately, not as a struct. The index goes through
        /// OnSet1Value first and is not range-checked here.
        /// </summary>
        public unsafe void Set1Value( int index, uint x, uint y, uint z, uint w ) {
            OnSet1Value( index );
            IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
            global::Module1.ahbd( (global::SoMFVec4ui32*) handle_unmanagedSelf.ToPointer(), index, x, y, z, w );
        }
        /// <summary>
        /// OnSetValue runs before the native write of the four components.
        /// </summary>
        public unsafe void SetValue( uint x, uint y, uint z, uint w ) {
            OnSetValue();
            IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
            global::Module1.ahbe( (global::SoMFVec4ui32*) handle_unmanagedSelf.ToPointer(), x, y, z, w );
        }
        /// <summary>
        /// The native call returns a pointer to the stored vector. SbVec4ui32.marshall turns that
        /// pointer into the managed value that is returned.
        /// </summary>
        public unsafe SbVec4ui32 this[int i] {
            get { 
                IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
                
                global::SbVec4ui32* result_unmarshal  = global::Module1.ahax( (global::SoMFVec4ui32*) handle_unmanagedSelf.ToPointer(), i );
                IntPtr result_unmarshal_pointer = new IntPtr( result_unmarshal );
                return SbVec4ui32.marshall( result_unmarshal_pointer );
            }
        }
        /// <summary>
        /// The start index goes to native code unchanged. The returned pointer is wrapped without a
        /// length.
        /// </summary>
        public unsafe SbNativeVec4ui32Array GetValues( int start ) {
            IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
            
            return new SbNativeVec4ui32Array( global::Module1.ahay( (global::SoMFVec4ui32*) handle_unmanagedSelf.ToPointer(), start ) );
        }
        /// <summary>
        /// Unlike GetValues, this wraps the native pointer together with a length taken from GetNum
        /// at the time of the call. For example, a field holding 3 vectors yields a wrapper of
        /// length 3.
        /// </summary>
        public unsafe SbNativeVec4ui32Array StartEditing() {
            IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
            
            return new SbNativeVec4ui32Array( global::Module1.ahav( (global::SoMFVec4ui32*) handle_unmanagedSelf.ToPointer() ), (uint) this.GetNum() );
        }
        /// <summary>
        /// A separate native call on the same handle. It is not tied to any wrapper that
        /// StartEditing returned.
        /// </summary>
        public unsafe void FinishEditing() {
            IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
            
            global::Module1.ahaw( (global::SoMFVec4ui32*) handle_unmanagedSelf.ToPointer() );
        }
        /// <summary>
        /// The same reference, including two nulls, gives true. Exactly one null gives false.
        /// Otherwise only a native result of exactly 1 gives true.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        public static unsafe bool operator == ( SoMFVec4ui32 dst,  SoMFVec4ui32 otherField ) {
            IntPtr otherField_pointer = SoNetBase.GetUnmanagedHandle(otherField);
            unsafe {
                if((object)dst == (object)otherField) return true;
                
                if((object)dst != null && (object)otherField != null) {
                    IntPtr handle_dst = dst.m_HandleContainer.Handle;
                    
                    return global::Module1.ahbf( (global::SoMFVec4ui32*) handle_dst.ToPointer(), (global::SoMFVec4ui32*) otherField_pointer.ToPointer() ) == 1 ? true : false;
                }
                else {
                    return false;
                }
            }
        }
        /// <summary>
        /// The same reference gives false. Exactly one null gives true. Otherwise a native result
        /// of 1 gives true and anything else gives false.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        public static unsafe bool operator != ( SoMFVec4ui32 dst,  SoMFVec4ui32 otherField ) {
            IntPtr otherField_pointer = SoNetBase.GetUnmanagedHandle(otherField);
            unsafe {
                if((object)dst == (object)otherField) return false;
                
                if((object)dst != null && (object)otherField != null) {
                    IntPtr handle_dst = dst.m_HandleContainer.Handle;
                    
                    return global::Module1.ahba( (global::SoMFVec4ui32*) handle_dst.ToPointer(), (global::SoMFVec4ui32*) otherField_pointer.ToPointer() ) == 1 ? true : false;
                }
                else {
                    return true;
                }
            }
        }
    }
}
