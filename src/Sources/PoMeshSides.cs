/*
 * Wraps a native 2D mesh representation that adds a threshold choice and a threshold value to
 * PoMesh2D. Both are managed views onto fields at fixed offsets in the native object. The IntPtr
 * constructor stores the native pointer, then builds these wrappers before the base class's.
 * GetClassNodekitCatalog maps the native class catalog to its managed object, or to null.
 */
namespace CYNOVIA.MeshViz.Data
{
	using System;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor;

	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Nodekits;
	public class PoMeshSides : PoMesh2D
	{
		/// <summary>
		/// The explicit values 0, 1 and 2 are the integers thresholdType holds, so they must stay
		/// in step with the native enumeration.
		/// </summary>
		public enum ThresholdTypes
		{
			THRESHOLD_ZMIN		= 0,
			THRESHOLD_ZMAX		= 1,
			THRESHOLD_VALUE		= 2
		}

		public SoSFEnum		thresholdType;
		public SoSFFloat	thresholdValue;

		protected  unsafe void InitializeManagedFields()
		{
			// The offsets must match the native layout. thresholdValue sits 52 bytes after
			// thresholdType.
			thresholdType = new SoSFEnum((IntPtr)((UInt64)m_HandleContainer.Handle+1440), SoNetBase.ConstructorCommand.CreateFromInstance);
			thresholdValue = new SoSFFloat((IntPtr)((UInt64)m_HandleContainer.Handle+1492), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		
		new public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			_ = SoNetBase.ConstructorMutex;
			{
				global::SoNodekitCatalog *cpp_ptr;
				cpp_ptr = Module1.PoMeshSides_GetClassNodekitCatalog();
				// A null catalog pointer returns null instead of a wrapper.
				if (cpp_ptr == null)
					return null;
				IntPtr cpp_ptr_intptr = new IntPtr(cpp_ptr);
				return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(cpp_ptr_intptr,typeof(SoNodekitCatalog));
			}
		}
		

		protected internal PoMeshSides(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal PoMeshSides(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool ctorCompleted = false;

			try
			{
				unsafe
				{
					global::PoMeshSides *cpp_ptr = (global::PoMeshSides *)obj.ToPointer();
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
		/// Suppresses the finalizer, then calls Finalize directly, so cleanup runs now rather than
		/// at collection.
		/// </summary>
		public void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			Finalize();
		}
}
}
