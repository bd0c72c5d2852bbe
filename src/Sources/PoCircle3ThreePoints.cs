/*
 * Exposes the three vector fields p, q and r of a native circle node kit as managed SoSFVec3f
 * wrappers, and returns the class's node kit catalog. The IntPtr constructor stores the native
 * pointer, then calls InitializeManagedFields. That method builds each wrapper from the handle
 * plus a fixed byte offset, then lets the base class build its own wrappers.
 */
namespace CYNOVIA.MeshViz.Graph
{
	using System;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor;

	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Nodekits;
	public class PoCircle3ThreePoints : PoCircle3
	{
		/// <summary>
		/// Each field wraps memory inside the native node rather than holding its own value.
		/// </summary>
		public SoSFVec3f p;
		public SoSFVec3f q;
		public SoSFVec3f r;
		
		protected  unsafe void InitializeManagedFields()
		{
			// The offsets are byte positions inside the native object, 44 apart for p, q and r.
			// They must match the native layout, or the wrappers address the wrong memory.
			p = new SoSFVec3f((IntPtr)((UInt64)m_HandleContainer.Handle+680), SoNetBase.ConstructorCommand.CreateFromInstance);
			q = new SoSFVec3f((IntPtr)((UInt64)m_HandleContainer.Handle+724), SoNetBase.ConstructorCommand.CreateFromInstance);
			r = new SoSFVec3f((IntPtr)((UInt64)m_HandleContainer.Handle+768), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		//Constructor for Dlls' inheritance support

		protected internal PoCircle3ThreePoints(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal PoCircle3ThreePoints(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool ctorCompleted = false;

			try
			{
				unsafe
				{
					global::PoCircle3ThreePoints *cpp_ptr = (global::PoCircle3ThreePoints *)obj.ToPointer();
					SetUnmanagedHandle(new IntPtr(cpp_ptr), false);

					InitializeManagedFields();

					ctorCompleted = true;
				}
			}
			finally
			{
				if(!ctorCompleted)
					DestroyInstance();
			}
		}

		


		/// <summary>
		/// new hides the base class's static method of the same name, so the catalog returned
		/// depends on the class the call names.
		/// </summary>
		new public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Reads ConstructorMutex and discards the value before the native call.
			_ = SoNetBase.ConstructorMutex;
			{
				global::SoNodekitCatalog *cpp_ptr;
				cpp_ptr = Module1.PoCircle3ThreePoints_GetClassNodekitCatalog();
				// A null native catalog gives null. Otherwise PanObjectManager supplies the
				// managed object registered for that pointer.
				if (cpp_ptr == null)
					return null;
				IntPtr cpp_ptr_intptr = new IntPtr(cpp_ptr);
				return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(cpp_ptr_intptr,typeof(SoNodekitCatalog));
			}
		}
		

		public void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
}
}
