/*
 * Gives managed code access to seven fields of a native object: start and end vectors, three title
 * strings and two float factors. The pointer constructor adopts an existing native object, records
 * its address, and then calls InitializeManagedFields. That method turns the address plus fixed
 * byte offsets into field wrappers, then hands on to the base type. A failure while building them
 * tears the wrapper down and rethrows. GetClassNodekitCatalog wraps the pointer that Module1.adql
 * returns, or gives null.
 */
namespace CYNOVIA.MeshViz.Graph {
using System;
using CYNOVIA.MeshViz.Graph;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
    public class PoCoordinateSystemAxis : CYNOVIA.MeshViz.Graph.PoGraphMaster {
        /// <summary>
        /// Together with end, xTitle, yTitle, zTitle and the two factors, it is set up only by
        /// InitializeManagedFields and is null before then.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFVec3f    start;
        public CYNOVIA.Inventor.Fields.SoSFVec3f    end;
        public CYNOVIA.Inventor.Fields.SoSFString    xTitle;
        public CYNOVIA.Inventor.Fields.SoSFString    yTitle;
        public CYNOVIA.Inventor.Fields.SoSFString    zTitle;
        public CYNOVIA.Inventor.Fields.SoSFFloat    arrowLengthFactor;
        public CYNOVIA.Inventor.Fields.SoSFFloat    titleTranslationFactor;

        /// <summary>
        /// Each field is found at a fixed distance from the handle. With the object at address A,
        /// start is at A+1076 and end at A+1120, which is 44 bytes later. The three titles sit 92
        /// bytes apart at A+1164, A+1256 and A+1348. arrowLengthFactor is at A+1440 and
        /// titleTranslationFactor at A+1476.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr TempHandle, start_handle, end_handle, xTitle_handle, yTitle_handle, zTitle_handle, arrowLengthFactor_handle, titleTranslationFactor_handle;
            // The handle is read again before each offset. Every address is therefore taken from
            // the same stored handle, not from the previous result.
            TempHandle = m_HandleContainer.Handle;
            titleTranslationFactor_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+1476));
            TempHandle = m_HandleContainer.Handle;
            arrowLengthFactor_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+1440));
            TempHandle = m_HandleContainer.Handle;
            zTitle_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+1348));
            TempHandle = m_HandleContainer.Handle;
            yTitle_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+1256));
            TempHandle = m_HandleContainer.Handle;
            xTitle_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+1164));
            TempHandle = m_HandleContainer.Handle;
            end_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+1120));
            TempHandle = m_HandleContainer.Handle;
            start_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+1076));
            // Wrappers are created in declaration order, even though their addresses were worked
            // out in the reverse order.
            start = new CYNOVIA.Inventor.Fields.SoSFVec3f(start_handle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            end = new CYNOVIA.Inventor.Fields.SoSFVec3f(end_handle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            xTitle = new CYNOVIA.Inventor.Fields.SoSFString(xTitle_handle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            yTitle = new CYNOVIA.Inventor.Fields.SoSFString(yTitle_handle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            zTitle = new CYNOVIA.Inventor.Fields.SoSFString(zTitle_handle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            arrowLengthFactor = new CYNOVIA.Inventor.Fields.SoSFFloat(arrowLengthFactor_handle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            titleTranslationFactor = new CYNOVIA.Inventor.Fields.SoSFFloat(titleTranslationFactor_handle, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base type's fields are wrapped after this class's seven.
            base.InitializeManagedFields();
        }

        protected internal PoCoordinateSystemAxis(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// The base receives DontCreateInstance, so no second native object is requested. The given
        /// pointer is stored as the handle before any field is wrapped.
        /// </summary>
        protected internal unsafe PoCoordinateSystemAxis(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    // global:: points to the native type of the same name, not to this managed
                    // class.
                    global::PoCoordinateSystemAxis *TempObject = (global::PoCoordinateSystemAxis*)obj.ToPointer(); 
                    TempHandle = new IntPtr(TempObject); 
                    SetUnmanagedHandle(TempHandle, false); 
                    InitializeManagedFields(); 
                }
            }
            catch
            {
                // The partly built wrapper is released, and the original exception propagates.
                base.FinalizeFailedConstruction();
                throw;
            }
        }



		public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
				// Invoke native function ()
				SoNodekitCatalog *result = Module1.adql();
				// A null pointer from native code becomes a null result.
				if (result == null) return null;  
				IntPtr result_handle = new IntPtr(result);
					return ((CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(result_handle, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog))));
		}
		public void Finalize()
		{
			// Finalization is suppressed before FinalizeFailedConstruction runs through the base
			// type.
			System.GC.SuppressFinalize(this);
			((CYNOVIA.Inventor.SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
