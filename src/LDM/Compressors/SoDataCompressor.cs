/*
 * Base wrapper for native data compressors. It holds only the unmanaged handle set through
 * SoNetBase, and it defines TileInfo, a sequentially laid-out pair of dimensions and a data-type
 * code. Its InitializeManagedFields is empty, so derived classes that call it get no extra setup
 * from here.
 */
namespace CYNOVIA.LDM.Compressors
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
    public class SoDataCompressor : SoNetBase
    {
        /// <summary>
        /// Sequential layout keeps dims before dataType in memory, in declaration order. The
        /// properties are plain get and set wrappers over the two fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct TileInfo
        {
            private SbVec3i32 dims;
            private Int32 dataType;
            public Int32 DataType
            {
                get
                {
                    return this.dataType;
                }
                set
                {
                    this.dataType = value;
                }
            }
            public SbVec3i32 Dims
            {
                set
                {
                    this.dims = value;
                }
                get
                {
                    return this.dims;
                }
            }
        }
        protected void InitializeManagedFields()
        {
        }
        protected internal SoDataCompressor(SoNetBase.ConstructorCommand c): base(c)
        {
        }
        protected internal unsafe SoDataCompressor(IntPtr obj, SoNetBase.ConstructorCommand c): base(ConstructorCommand.DontCreateInstance)
        {
            // Unlike the derived wrappers, no field initialization follows SetUnmanagedHandle. If
            // that call throws, ajvn runs from the finally block.
            Boolean succeeded = false;
            try
            {
                IntPtr handle;
                global::SoDataCompressor* native = (global::SoDataCompressor*) obj.ToPointer();
                handle = new IntPtr((void*) native);
                base.SetUnmanagedHandle(handle, false);
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    this.ajvn();
                }
            }
        }
        /// <summary>
        /// Passes DontCreateInstance, so no native object is made here.
        /// </summary>
        protected SoDataCompressor(): base(ConstructorCommand.DontCreateInstance)
        {
        }
        public void FinalizeNow()
        {
            GC.SuppressFinalize(this);
            // Suppresses finalization, then invokes Object.Finalize by reflection.
            typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
