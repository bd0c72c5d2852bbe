/*
 * Wraps a native single-value field that holds a PbParalCartesianGrid3D. The equality operators
 * settle reference identity and null in managed code first, and only then ask the native side,
 * each through its own NativeMethods call. The value is read as a managed wrapper obtained from
 * PanObjectManager. It is written through either SetValue or the static op_Assign, which call
 * different native functions with the same arguments.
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
    public class PoSFParalCartesianGrid3D : PoSFMesh
    {
        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator !=(PoSFParalCartesianGrid3D dst, PoSFParalCartesianGrid3D otherField)
        {
            // Same reference, including both null, gives false. Exactly one null gives true. Two
            // distinct objects give the native result, where 1 means true and any other value
            // means false.
            IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object) dst == (object) otherField)
            {
                return false;
            }
            if ((object) dst != null && (object) otherField != null)
            {
                IntPtr handle = dst.m_HandleContainer.Handle;
                return NativeMethods.aeia((global::PoSFParalCartesianGrid3D*) handle.ToPointer(), (global::PoSFParalCartesianGrid3D*) otherHandle.ToPointer()) == 1;
            }
            return true;
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(PoSFParalCartesianGrid3D dst, PoSFParalCartesianGrid3D otherField)
        {
            // Mirrors the inequality operator: same reference gives true, one null gives false,
            // and otherwise the native comparison decides. The result is computed separately, not
            // by negating !=.
            IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object) dst == (object) otherField)
            {
                return true;
            }
            if ((object) dst != null && (object) otherField != null)
            {
                IntPtr handle = dst.m_HandleContainer.Handle;
                return NativeMethods.aeic((global::PoSFParalCartesianGrid3D*) handle.ToPointer(), (global::PoSFParalCartesianGrid3D*) otherHandle.ToPointer()) == 1;
            }
            return false;
        }
        public static unsafe void op_Assign(PoSFParalCartesianGrid3D dst, PbParalCartesianGrid3D newValue)
        {
            // dst is dereferenced directly, so it must not be null. SetValue reaches a different
            // native function with the same value handle.
            IntPtr valueHandle = SoNetBase.GetUnmanagedHandle(newValue);
            IntPtr handle = dst.m_HandleContainer.Handle;
            NativeMethods.aehz((global::PoSFParalCartesianGrid3D*) handle.ToPointer(), (global::PbParalCartesianGrid3D*) valueHandle.ToPointer());
        }
        public unsafe PbParalCartesianGrid3D GetValue()
        {
            IntPtr valueHandle;
            global::PbParalCartesianGrid3D* nativeValue;
            IntPtr handle = m_HandleContainer.Handle;
            nativeValue = NativeMethods.aehy((global::PoSFParalCartesianGrid3D*) handle.ToPointer());
            valueHandle = new IntPtr((void*) nativeValue);
            // The native pointer is mapped to a managed wrapper through PanObjectManager. The as
            // cast yields null if the returned object is not a PbParalCartesianGrid3D.
            return PanObjectManager.GetManagedObjectFor(valueHandle, typeof (PbParalCartesianGrid3D)) as PbParalCartesianGrid3D;
        }
        public unsafe void SetValue(PbParalCartesianGrid3D newValue)
        {
            IntPtr valueHandle = SoNetBase.GetUnmanagedHandle(newValue);
            IntPtr handle = m_HandleContainer.Handle;
            NativeMethods.aeib((global::PoSFParalCartesianGrid3D*) handle.ToPointer(), (global::PbParalCartesianGrid3D*) valueHandle.ToPointer());
        }
        protected internal PoSFParalCartesianGrid3D(SoNetBase.ConstructorCommand c): base(c)
        {
        }
        protected internal unsafe PoSFParalCartesianGrid3D(IntPtr obj, SoNetBase.ConstructorCommand c): base(ConstructorCommand.DontCreateInstance)
        {
            // Adopts an existing native field. If anything throws before succeeded is set, ajya is
            // called from the finally block.
            Boolean succeeded = false;
            try
            {
                IntPtr handle;
                global::PoSFParalCartesianGrid3D* native = (global::PoSFParalCartesianGrid3D*) obj.ToPointer();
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
            // Suppresses finalization, then invokes Object.Finalize by reflection.
            GC.SuppressFinalize(this);
            typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
