/*
 * Gives managed code access to one int field, whichChild, on a native object and declares the
 * WhichChild enum of named negative values. The pointer constructor adopts an existing native
 * object, sets the handle and wraps the field. If that fails, the wrapper is torn down and the
 * exception rethrown.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Fields;
    public class SoSwitch : CYNOVIA.Inventor.Nodes.SoGroup {
        /// <summary>
        /// A plain int field: any int can be stored, not only the values named in WhichChild.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFInt32        whichChild;

        /// <summary>
        /// With the object at address A, whichChild is wrapped at A+212. The base type's fields
        /// follow.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr TempHandle, whichChild_handle;
            TempHandle = m_HandleContainer.Handle;
            whichChild_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+212));
            whichChild = new CYNOVIA.Inventor.Fields.SoSFInt32(whichChild_handle, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Only -1, -2 and -3 are named; 0 and higher have no member here.
        /// </summary>
        public enum WhichChild {
            SO_SWITCH_ALL = -3,
            SO_SWITCH_INHERIT = -2,
            SO_SWITCH_NONE = -1,
        }

        protected internal SoSwitch(SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// No new native object is requested. The pointer is stored as the handle, then whichChild
        /// is wrapped.
        /// </summary>
        protected internal unsafe SoSwitch(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    global::SoSwitch *TempObject = (global::SoSwitch*)obj.ToPointer(); 
                    TempHandle = new IntPtr(TempObject); 
                    SetUnmanagedHandle(TempHandle, false); 
                    InitializeManagedFields(); 
                }
            }
            catch
            {
                base.FinalizeFailedConstruction();
                throw;
            }
        }



		public void Finalize()
		{
			System.GC.SuppressFinalize(this);
			((SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
