/*
 * Wraps a native rotate-cylindrical dragger. The pointer constructor adopts an existing native
 * object and builds the managed rotation field over its memory. The static and instance methods
 * forward to native entry points and turn the pointers they return into managed wrappers.
 * SetProjector and DisposeInternal share one GCHandle, which keeps the last projector passed in
 * from being collected until it is replaced, cleared or the dragger is disposed.
 */
namespace CYNOVIA.Inventor.Draggers
{
	using System;
	using System.Runtime.InteropServices;
	using Module1 = CYNOVIA.Inventor.SoNetCI.Methods;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Projectors;
	using CYNOVIA.Inventor.Nodekits;

	public class SoRotateCylindricalDragger : SoDragger
	{
		public SoSFRotation rotation;
		/// <summary>
		/// Builds the rotation wrapper at byte offset 1640 into the native object, then lets the
		/// base class build its own fields. It reads the handle, so here it runs only after
		/// SetUnmanagedHandle has stored it.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			rotation = new SoSFRotation(new IntPtr((byte*)_HandleObj.ToPointer() + 1640), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		public CYNOVIA.Inventor.Projectors.SbCylinderProjector GetProjector()
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			unsafe
			{
				void *ret = Module1.SoRotateCylindricalDragger_getProjector(_HandleObj);
				// A null native projector maps to null instead of a wrapper object.
				if (ret == null)
				{
					return null;
				}
				else
				{
					IntPtr retIntPtr = new IntPtr(ret);
					// The native pointer is turned into a managed SbCylinderProjector through
					// PanObjectManager.
					return (CYNOVIA.Inventor.Projectors.SbCylinderProjector)PanObjectManager.GetManagedObjectFor(retIntPtr, typeof(CYNOVIA.Inventor.Projectors.SbCylinderProjector));
				}
			}
		}

		static public CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			_ = ConstructorMutex;
			unsafe
			{
				void *ret = CYNOVIA.Inventor.SoNetCI.Methods.SoRotateCylindricalDragger_getClassNodekitCatalog();
				if (ret == null)
				{
					return null;
				}
				else
				{
					IntPtr retIntPtr = new IntPtr(ret);
					return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(retIntPtr, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
				}
			}
		}

		/// <summary>
		/// Frees any earlier handle before allocating a new one, so at most one projector is held
		/// at a time. Passing null releases the old one and holds nothing.
		/// </summary>
		public void SetProjector(SbCylinderProjector p)
		{
			if (m_setProjector_p_StrongReference.IsAllocated)
			{
				m_setProjector_p_StrongReference.Free();
			}
			if (p != null)
			{
				GCHandle h = GCHandle.Alloc(p);
				m_setProjector_p_StrongReference = h;
			}
			IntPtr _pObj = GetUnmanagedHandle(p);
			IntPtr _HandleObj = m_HandleContainer.Handle;
			Module1.SoRotateCylindricalDragger_setProjector(_HandleObj, _pObj);
		}

		GCHandle m_setProjector_p_StrongReference;
		/// <summary>
		/// Releases the projector handle only while m_hasDispose is still false, then always hands
		/// on to the base disposal.
		/// </summary>
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			if (!m_hasDispose)
			{
				if (m_setProjector_p_StrongReference.IsAllocated)
				{
					m_setProjector_p_StrongReference.Free();
				}
			}
			base.DisposeInternal(disposingManaged);
		}


		protected internal SoRotateCylindricalDragger(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}


		protected internal unsafe SoRotateCylindricalDragger(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// If adoption or field setup throws, the partly built wrapper is disposed before the
			// exception is rethrown.
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
			}
			catch (Exception)
			{
				Dispose();
				throw;
			}
		}
	}
}
