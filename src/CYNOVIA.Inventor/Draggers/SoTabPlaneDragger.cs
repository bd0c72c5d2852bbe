/*
 * Wraps a native tab-plane dragger and exposes six of its fields as managed field objects. Each
 * field wrapper is built over an address at a fixed byte offset inside the native object. The
 * pointer-taking constructor adopts an existing native object, then builds those wrappers.
 * AdjustScaleTabSize and the class catalog lookup go straight to native calls.
 */
namespace CYNOVIA.Inventor.Draggers
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;

	public class SoTabPlaneDragger : SoDragger
	{
		public SoSFVec3f translation;

		public SoSFVec3f scaleFactor;

		public SoSFBool resizeHandles;

		public SoSFBool scaleUniform;

		public SoSFBool twoSidedLighting;

		public SoSFFloat lineWidth;

		/// <summary>
		/// Hides the base method rather than overriding it, so the constructor below binds to this
		/// version. Each field is created from the handle address plus a byte offset tied to the
		/// native object's memory layout. A wrong offset would make the wrapper read other memory.
		/// </summary>
		protected new void InitializeManagedFields()
		{
			unsafe
			{
				translation = new SoSFVec3f(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 2180)), SoNetBase.ConstructorCommand.CreateFromInstance);
				scaleFactor = new SoSFVec3f(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 2224)), SoNetBase.ConstructorCommand.CreateFromInstance);
				resizeHandles = new SoSFBool(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 2268)), SoNetBase.ConstructorCommand.CreateFromInstance);
				scaleUniform = new SoSFBool(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 2304)), SoNetBase.ConstructorCommand.CreateFromInstance);
				twoSidedLighting = new SoSFBool(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 2340)), SoNetBase.ConstructorCommand.CreateFromInstance);
				lineWidth = new SoSFFloat(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 2376)), SoNetBase.ConstructorCommand.CreateFromInstance);
				// The base fields are initialized only after this class's own fields are set up.
				base.InitializeManagedFields();
			}
		}

		public unsafe void AdjustScaleTabSize()
		{
			Module1.SoTabPlaneDragger_adjustScaleTabSize((global::SoTabPlaneDragger*)m_HandleContainer.Handle.ToPointer());
		}

		/// <summary>
		/// Holds ConstructorMutex while fetching the native catalog pointer. A null pointer yields
		/// null. Any other pointer is turned into a managed SoNodekitCatalog through
		/// PanObjectManager.
		/// </summary>
		public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			lock (SoNetBase.ConstructorMutex)
			{
				global::SoNodekitCatalog* val = Module1.SoTabPlaneDragger_getClassNodekitCatalog();
				if (val == null)
				{
					return null;
				}
				return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor((IntPtr)((void*)val), typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
			}
		}

		protected internal SoTabPlaneDragger(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Adopts the given native pointer without asking the base to create an instance.
		/// KeepManagedReferences runs only if setup throws.
		/// </summary>
		protected internal unsafe SoTabPlaneDragger(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool hasCalledCtor = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
				hasCalledCtor = true;
			}
			finally
			{
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}
	}
}
