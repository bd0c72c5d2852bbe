/*
 * Wraps a native VRML boolean sequencer and exposes its key and keyValue fields as SoMFFloat and
 * SoMFBool wrappers. Both wrappers sit at fixed byte offsets from the handle and are created in
 * InitializeManagedFields. The internal pointer constructor calls that method, so the offsets are
 * defined in one place.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor.Fields;



    public class SoVRMLBooleanSequencer : SoVRMLInterpolator
    {
        public SoMFFloat key;
        public SoMFBool keyValue;
        /// <summary>
        /// Builds key at handle plus 252 and keyValue at handle plus 312, then wires the
        /// SoVRMLInterpolator fields.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr unmanaged = IntPtr.Zero;
            IntPtr intPtr = this.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr.ToPointer() + 252);
            this.key = new SoMFFloat(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr2 = this.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr2.ToPointer() + 312);
            this.keyValue = new SoMFBool(unmanaged, ConstructorCommand.CreateFromInstance);

            base.InitializeManagedFields();
        }
        protected internal SoVRMLBooleanSequencer(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Sets the handle with false before InitializeManagedFields, because the field addresses
        /// depend on it. DestroySoVRMLInterpolator runs on failure.
        /// </summary>
        protected internal unsafe SoVRMLBooleanSequencer(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoVRMLBooleanSequencer* ptr = (global::SoVRMLBooleanSequencer*)obj.ToPointer();
                IntPtr unmanaged = new IntPtr(ptr);
                SetUnmanagedHandle(unmanaged, false);
                InitializeManagedFields();

                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroySoVRMLInterpolator();
                }
            }
        }




        /// <summary>
        /// Suppresses the finalizer, then calls FinalizeFailedConstruction.
        /// </summary>
        public void DestroySoVRMLBooleanSequencer()
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    }
}
