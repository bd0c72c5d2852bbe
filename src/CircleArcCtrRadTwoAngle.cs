/*
 * Gives managed code access to a native object's four fields, named center, radius, startAngle and
 * endAngle. Both constructors hand off to the base type. The pointer constructor adopts an
 * existing native object and stores its address. It then calls InitializeManagedFields, which
 * builds each field wrapper from that address plus a fixed byte offset and afterwards lets the
 * base type wrap its own fields. GetClassNodekitCatalog is static and wraps a catalog pointer that
 * Module1.adpz returns.
 */
namespace CYNOVIA.MeshViz.Graph {
using System;
using CYNOVIA.MeshViz.Graph;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
    public class PoCircleArcCtrRadTwoAngle : CYNOVIA.MeshViz.Graph.PoCircleArc {
        /// <summary>
        /// Bound to native memory by InitializeManagedFields; it stays null until that method has
        /// run.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFVec2f    center;
        public CYNOVIA.Inventor.Fields.SoSFFloat    radius;
        public CYNOVIA.Inventor.Fields.SoSFFloat    startAngle;
        public CYNOVIA.Inventor.Fields.SoSFFloat    endAngle;

        /// <summary>
        /// Every field address is the handle plus a byte offset. With the native object at address
        /// A, endAngle is read at A+880, startAngle at A+844, radius at A+808 and center at A+768.
        /// The offsets come from m_HandleContainer.Handle, so the handle must be set before this
        /// runs, as the pointer constructor does.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr TempHandle, center_handle, radius_handle, startAngle_handle, endAngle_handle;
            TempHandle = m_HandleContainer.Handle;
            endAngle_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+880));
            TempHandle = m_HandleContainer.Handle;
            startAngle_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+844));
            TempHandle = m_HandleContainer.Handle;
            radius_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+808));
            TempHandle = m_HandleContainer.Handle;
            center_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+768));
            center = new CYNOVIA.Inventor.Fields.SoSFVec2f(center_handle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            radius = new CYNOVIA.Inventor.Fields.SoSFFloat(radius_handle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            startAngle = new CYNOVIA.Inventor.Fields.SoSFFloat(startAngle_handle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            endAngle = new CYNOVIA.Inventor.Fields.SoSFFloat(endAngle_handle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base type's fields are wrapped only after this class's own four are built.
            base.InitializeManagedFields();
        }

        protected internal PoCircleArcCtrRadTwoAngle(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// Wraps a native object that already exists. The base is given DontCreateInstance, and the
        /// incoming pointer becomes this wrapper's handle before the fields are built.
        /// </summary>
        protected internal unsafe PoCircleArcCtrRadTwoAngle(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    // global:: refers to the native type in the global namespace, not to this
                    // managed class with the same name.
                    global::PoCircleArcCtrRadTwoAngle *TempObject = (global::PoCircleArcCtrRadTwoAngle*)obj.ToPointer(); 
                    TempHandle = new IntPtr(TempObject); 
                    SetUnmanagedHandle(TempHandle, false); 
                    InitializeManagedFields(); 
                }
            }
            catch
            {
                // If any step fails, the half-built wrapper is torn down and `throw;` rethrows the
                // original exception with its stack trace intact.
                base.FinalizeFailedConstruction();
                throw;
            }
        }



		public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
				// Invoke native function ()
				SoNodekitCatalog *result = Module1.adpz();
				// A null native pointer gives null rather than a wrapper.
				if (result == null) return null;  
				IntPtr result_handle = new IntPtr(result);
					// Otherwise PanObjectManager.GetManagedObjectFor receives the pointer and the
					// catalog type, and its result is cast to SoNodekitCatalog.
					return ((CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(result_handle, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog))));
		}
		public void Finalize()
		{
			// Turns off runtime finalization for this object before running the base type's
			// FinalizeFailedConstruction.
			System.GC.SuppressFinalize(this);
			((CYNOVIA.Inventor.SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
