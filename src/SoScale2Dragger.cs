/*
 * Wraps a native scaling dragger and exposes its scaleFactor field, a vector wrapper over native
 * memory 1640 bytes past the handle. The wrapping constructor builds that wrapper inline rather
 * than through InitializeManagedFields, then lets SoDragger set up the inherited fields.
 */
namespace CYNOVIA.Inventor.Draggers
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
	public partial class SoScale2Dragger : SoDragger
	{
		public SoSFVec3f scaleFactor;

		protected unsafe new void InitializeManagedFields()
		{
			IntPtr ptr = m_HandleContainer.Handle;
			scaleFactor = new SoSFVec3f((IntPtr)((byte*)(void*)ptr + 1640), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal unsafe SoScale2Dragger(ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe SoScale2Dragger(IntPtr obj, ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			IntPtr ptr = (IntPtr)(void*)obj;
			SetUnmanagedHandle(ptr, false);
			IntPtr ptr2 = m_HandleContainer.Handle;
			scaleFactor = new SoSFVec3f((IntPtr)((byte*)(void*)ptr2 + 1640), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Null from the native call gives null; otherwise PanObjectManager returns the managed
		/// catalog for the pointer.
		/// </summary>
		public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			_ = SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* num = global::Module1.SoScale2Dragger_ClassNodekitCatalog();
			if (num == null)
			{
				return null;
			}
			IntPtr obj = (IntPtr)num;
			return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(obj, typeof(SoNodekitCatalog));
		}
	}
}
