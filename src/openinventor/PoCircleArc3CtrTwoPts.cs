/*
 * Binds managed wrappers for the center, start point and end point fields of a native arc object.
 * The internal pointer-taking constructor attaches to an existing object and then binds them.
 */
namespace CYNOVIA.MeshViz.Graph
{
using CYNOVIA.MeshViz.Graph;
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
	public class PoCircleArc3CtrTwoPts : PoCircleArc3
	{
		public SoSFVec3f center;

		public SoSFVec3f startPoint;

		public SoSFVec3f endPoint;

		/// <summary>
		/// The three vector fields sit at fixed offsets from the native handle, so the handle must
		/// be set first. Derived fields are bound before the base ones.
		/// </summary>
		protected unsafe override void InitializeManagedFields()
		{
			IntPtr intPtr = base.m_HandleContainer.Handle;
			IntPtr handle = new IntPtr((void*)((byte*)((void*)intPtr) + 768));
			this.center = new SoSFVec3f(handle, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr intPtr2 = base.m_HandleContainer.Handle;
			IntPtr handle2 = new IntPtr((void*)((byte*)((void*)intPtr2) + 812));
			this.startPoint = new SoSFVec3f(handle2, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr intPtr3 = base.m_HandleContainer.Handle;
			IntPtr handle3 = new IntPtr((void*)((byte*)((void*)intPtr3) + 856));
			this.endPoint = new SoSFVec3f(handle3, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal PoCircleArc3CtrTwoPts(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected unsafe internal PoCircleArc3CtrTwoPts(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr handle = new IntPtr((void*)((global::PoCircleArc3CtrTwoPts*)((void*)obj)));
				base.SetUnmanagedHandle(handle, false);
				this.InitializeManagedFields();
				// Reached only after the handle and fields are set. Any earlier exception makes
				// the finally block call akge, and the exception continues.
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.akge();
				}
			}
		}

		public unsafe static SoNodekitCatalog GetClassNodekitCatalog()
		{
			object constructorMutex = SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* ptr = Module1.adpt();
			// A null native pointer is passed on as null, not wrapped.
			if (ptr == null)
			{
				return null;
			}
			IntPtr obj = new IntPtr((void*)ptr);
			return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(obj, typeof(SoNodekitCatalog));
		}

		public void FinalizeCircleArc3CtrTwoPts()
		{
			// Suppresses the finalizer, then runs the base FinalizeFailedConstruction.
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
