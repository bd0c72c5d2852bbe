/*
 * Wraps a native single-value field that holds a PbPolarGrid2D. Besides reading and writing the
 * whole value, it can build the grid from raw float arrays through SetGeometry. SetGeometry pins
 * the arrays and hands their addresses to the native side. The equality operators resolve identity
 * and null in managed code before asking the native side. PoPolarGrid2D forwards its own
 * SetGeometry calls to this class.
 */
namespace CYNOVIA.MeshViz.Fields
{
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CYNOVIA.Framework;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Errors;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.MeshViz.Data;
    public partial class PoSFPolarGrid2D : PoSFMesh
    {
        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator !=(PoSFPolarGrid2D dst, PoSFPolarGrid2D otherField)
        {
            // Same reference, including both null, gives false. One null gives true. Otherwise the
            // native result decides, with 1 meaning unequal.
            IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object) dst == (object) otherField)
            {
                return false;
            }
            if ((object) dst != null && (object) otherField != null)
            {
                IntPtr handle = dst.m_HandleContainer.Handle;
                return NativeMethods.aeig((global::PoSFPolarGrid2D*) handle.ToPointer(), (global::PoSFPolarGrid2D*) otherHandle.ToPointer()) == 1;
            }
            return true;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(PoSFPolarGrid2D dst, PoSFPolarGrid2D otherField)
        {
            // Same reference gives true and one null gives false. Otherwise the result is true
            // only when the native result is 1, computed separately from !=.
            IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object) dst == (object) otherField)
            {
                return true;
            }
            if ((object) dst != null && (object) otherField != null)
            {
                IntPtr handle = dst.m_HandleContainer.Handle;
                return NativeMethods.aeii((global::PoSFPolarGrid2D*) handle.ToPointer(), (global::PoSFPolarGrid2D*) otherHandle.ToPointer()) == 1;
            }
            return false;
        }
        public void SetGeometry(Int32 num_r, Int32 num_t, Single[] r, Single[] t)
        {
            // The four-argument form passes null for v, which reaches the native call as a null
            // pointer.
            this.SetGeometry(num_r, num_t, r, t, (Single[]) null);
        }
        public unsafe void SetGeometry(Int32 num_r, Int32 num_t, Single[] r, Single[] t, Single[] v)
        {
            IntPtr handle = m_HandleContainer.Handle;
            // fixed pins all three arrays only for the duration of the native call. A null or
            // empty array yields a null pointer, so v == null gives pv == null.
            fixed (Single* pr = r, pt = t, pv = v)
            {
                // num_r and num_t go to the native side unchanged, alongside the pinned pointers.
                NativeMethods.PoSFPolarGrid2D_setGeometry((global::PoSFPolarGrid2D*) handle.ToPointer(), num_r, num_t, pr, pt, pv);
            }
        }
        public unsafe PbPolarGrid2D GetValue()
        {
            IntPtr valueHandle;
            global::PbPolarGrid2D* nativeValue;
            IntPtr handle = m_HandleContainer.Handle;
            nativeValue = NativeMethods.aeie((global::PoSFPolarGrid2D*) handle.ToPointer());
            valueHandle = new IntPtr((void*) nativeValue);
            // The as cast gives null if PanObjectManager returns an object of another type.
            return PanObjectManager.GetManagedObjectFor(valueHandle, typeof (PbPolarGrid2D)) as PbPolarGrid2D;
        }
        public static unsafe void op_Assign(PoSFPolarGrid2D dst, PbPolarGrid2D newValue)
        {
            IntPtr valueHandle = SoNetBase.GetUnmanagedHandle(newValue);
            IntPtr handle = dst.m_HandleContainer.Handle;
            NativeMethods.aeif((global::PoSFPolarGrid2D*) handle.ToPointer(), (global::PbPolarGrid2D*) valueHandle.ToPointer());
        }
        public unsafe void SetValue(PbPolarGrid2D newValue)
        {
            IntPtr valueHandle = SoNetBase.GetUnmanagedHandle(newValue);
            IntPtr handle = m_HandleContainer.Handle;
            NativeMethods.aeih((global::PoSFPolarGrid2D*) handle.ToPointer(), (global::PbPolarGrid2D*) valueHandle.ToPointer());
        }
        protected internal PoSFPolarGrid2D(SoNetBase.ConstructorCommand c): base(c)
        {
        }
        protected internal unsafe PoSFPolarGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c): base(ConstructorCommand.DontCreateInstance)
        {
            // If any step before succeeded = true throws, the finally block calls ajya.
            Boolean succeeded = false;
            try
            {
                IntPtr handle;
                global::PoSFPolarGrid2D* native = (global::PoSFPolarGrid2D*) obj.ToPointer();
                handle = new IntPtr((void*) native);
                base.SetUnmanagedHandle(handle, false);
                base.InitializeManagedFields();
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    this.ajya();
                }
            }
        }
        public new void FinalizeNow()
        {
            // Suppresses finalization, then calls Object.Finalize through reflection.
            GC.SuppressFinalize(this);
            typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
