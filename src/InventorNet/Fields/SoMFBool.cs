/*
 * Wraps a native multi-value boolean field so managed code can read, write, search and compare its
 * entries. Every member reads the native pointer from m_HandleContainer.Handle and forwards the
 * work to a Module1 routine. On the way in, bool values become 0 or 1; on the way out, native
 * integers become bool. Writes first go through the base hooks OnSetValue or OnSet1Value and only
 * then reach native code. StartEditing and GetValues wrap the native pointer they get back in an
 * SbNativeInt32Array, and FinishEditing is a separate native call on the same handle.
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
    
    public class SoMFBool : SoMField {
        /// <summary>
        /// Inequality runs in three steps. The same reference, including two nulls, gives false.
        /// Exactly one null gives true. Only when both operands are non-null does the native call
        /// decide. GetUnmanagedHandle on otherField runs before any of these checks.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        public static bool operator != ( SoMFBool dst,  SoMFBool otherField ) {
            IntPtr otherField_pointer = SoNetBase.GetUnmanagedHandle(otherField);
            unsafe {
                // The reference test comes first, so comparing a field with itself never reaches
                // native code.
                if((object)dst == (object)otherField) return false;
                
                if((object)dst != null && (object)otherField != null) {
                    IntPtr handle_dst = dst.m_HandleContainer.Handle;
                    
                    // Only a native result of exactly 1 counts as true. For example, 0 or 2 both
                    // give false.
                    return global::Module1.agiv( (global::SoMFBool*) handle_dst.ToPointer(), (global::SoMFBool*) otherField_pointer.ToPointer() ) == 1 ? true : false;
                }
                else {
                    return true;
                }
            }
        }
        public unsafe void FinishEditing() {
            IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
            
            global::Module1.agis( (global::SoMFBool*) handle_unmanagedSelf.ToPointer() );
        }
        /// <summary>
        /// Returns whatever index the native search reports for targetValue. Both flags cross as
        /// ints: true becomes 1 and false becomes 0.
        /// </summary>
        public unsafe int Find( [MarshalAs( UnmanagedType.U1 )] bool targetValue,  [MarshalAs( UnmanagedType.U1 )] bool addIfNotFound ) {
            int arg0_native = targetValue == false ? 0 : 1;
            int arg1_native = addIfNotFound == false ? 0 : 1;
            IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
            
            return global::Module1.agiw( (global::SoMFBool*) handle_unmanagedSelf.ToPointer(), arg0_native, arg1_native );
        }
        /// <summary>
        /// Behaves like the two-argument Find with addIfNotFound fixed at 0.
        /// </summary>
        public unsafe int Find( [MarshalAs( UnmanagedType.U1 )] bool targetValue ) {
            int arg0_native = targetValue == false ? 0 : 1;
            IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
            
            return global::Module1.agiw( (global::SoMFBool*) handle_unmanagedSelf.ToPointer(), arg0_native, 0 );
        }
        /// <summary>
        /// This indexer is read-only. Any nonzero native result reads as true, so 2 gives true. The
        /// index goes straight to native code with no range check on the managed side.
        /// </summary>
        public unsafe bool this[int i] {
            [return: MarshalAs( UnmanagedType.U1 )]
            get { 
                IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
                
                int result_unmarshal  = global::Module1.agit( (global::SoMFBool*) handle_unmanagedSelf.ToPointer(), i );
                return result_unmarshal == 0 ? false : true;
            }
        }
        /// <summary>
        /// Assignment helper for a single value. A null dst throws NullReferenceException at the
        /// OnSetValue call, before the native write is attempted.
        /// </summary>
        public static unsafe void op_Assign( SoMFBool dst, [MarshalAs( UnmanagedType.U1 )] bool newValue ) {
            dst.OnSetValue();
            
            int arg0_native = newValue == false ? 0 : 1;
            IntPtr handle_dst = dst.m_HandleContainer.Handle;
            global::Module1.agiu( (global::SoMFBool*) handle_dst.ToPointer(), arg0_native );
        }
        /// <summary>
        /// Mirrors the inequality operator with the results flipped. The same reference gives true,
        /// exactly one null gives false, and a native result of exactly 1 gives true.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        public static bool operator == ( SoMFBool dst,  SoMFBool otherField ) {
            IntPtr otherField_pointer = SoNetBase.GetUnmanagedHandle(otherField);
            unsafe {
                if((object)dst == (object)otherField) return true;
                
                if((object)dst != null && (object)otherField != null) {
                    IntPtr handle_dst = dst.m_HandleContainer.Handle;
                    
                    return global::Module1.agiz( (global::SoMFBool*) handle_dst.ToPointer(), (global::SoMFBool*) otherField_pointer.ToPointer() ) == 1 ? true : false;
                }
                else {
                    return false;
                }
            }
        }
        /// <summary>
        /// OnSet1Value receives the index before the native write happens. The index itself is not
        /// validated here.
        /// </summary>
        public unsafe void Set1Value( int index, [MarshalAs( UnmanagedType.U1 )] bool newValue ) {
            OnSet1Value( index );
            
            int arg1_native = newValue == false ? 0 : 1;
            IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
            global::Module1.agix( (global::SoMFBool*) handle_unmanagedSelf.ToPointer(), index, arg1_native );
        }
        /// <summary>
        /// Follows the same order as op_Assign, but acts on this field: the hook runs first, then
        /// the value is converted to 0 or 1, then the native call is made.
        /// </summary>
        public unsafe void SetValue( [MarshalAs( UnmanagedType.U1 )] bool newValue ) {
            OnSetValue();
            
            int arg0_native = newValue == false ? 0 : 1;
            IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
            global::Module1.agiy( (global::SoMFBool*) handle_unmanagedSelf.ToPointer(), arg0_native );
        }
        protected internal SoMFBool( SoNetBase.ConstructorCommand c ) : base( c ) {
        }

        /// <summary>
        /// Adopts an existing native object instead of creating one, so DontCreateInstance is
        /// passed to the base. SetUnmanagedHandle gets false here, whereas the allocating
        /// constructor in SoVRDicomData passes true. If either step throws, ok stays false and
        /// finally calls DestroySoMField. The exception still propagates, since there is no catch.
        /// </summary>
        unsafe protected internal SoMFBool( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance ) {
            bool ok = false;
            try {
                global::SoMFBool* nativePointer = (global::SoMFBool*) obj.ToPointer();
                
                
                IntPtr unmanagedPointer = new IntPtr( nativePointer );
                
                this.SetUnmanagedHandle( unmanagedPointer, false );
                this.InitializeManagedFields();
                ok = true;
            } finally {
                if( ok == false ) this.DestroySoMField();
            }
        }
        /// <summary>
        /// The start argument goes to native code unchanged. The returned pointer is wrapped
        /// without a length.
        /// </summary>
        public unsafe SbNativeInt32Array GetValues( int start ) {
            IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
            
            return new SbNativeInt32Array( global::Module1.agjc( (global::SoMFBool*) handle_unmanagedSelf.ToPointer(), start ) );
        }
        public unsafe SbNativeInt32Array StartEditing() {
            IntPtr handle_unmanagedSelf = m_HandleContainer.Handle;
            
            return new SbNativeInt32Array( global::Module1.agjb( (global::SoMFBool*) handle_unmanagedSelf.ToPointer() ) );
        }
        protected void InitializeManagedFields() {
            base.InitializeManagedFields();
        }
        /// <summary>
        /// A GCHandle is a struct, so until something allocates it, IsAllocated is false.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle m_setValuesPointer_data_StrongReference;
        /// <summary>
        /// Frees the handle only when it is allocated, because GCHandle.Free throws
        /// InvalidOperationException on an unallocated handle. The free is skipped when
        /// m_hasDispose is already true. The base disposal runs in every case.
        /// </summary>
        protected override void DisposeInternal( [MarshalAs( UnmanagedType.U1 )] bool disposingManaged ) {
            if(( m_hasDispose == false ) && ( m_setValuesPointer_data_StrongReference.IsAllocated == true )) {
                m_setValuesPointer_data_StrongReference.Free();
            }
            base.DisposeInternal( disposingManaged );
        }
        /// <summary>
        /// Suppresses finalization so the finalizer does not run for this instance, then hands
        /// cleanup to the base FinalizeFailedConstruction.
        /// </summary>
        public void DestroySoMFBool() {
            GC.SuppressFinalize( this );
            base.FinalizeFailedConstruction();
        }
    }
}
