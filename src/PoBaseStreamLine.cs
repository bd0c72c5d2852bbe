/*
 * Wraps a native streamline mesh object so that its settings can be read and set from managed
 * code. Each public field is a managed wrapper over memory inside the native object, at a fixed
 * byte offset from the handle. InitializeManagedFields places these wrappers once the handle
 * exists. One constructor passes its command straight to the base. The other attaches to an
 * existing native pointer without creating a new object, then builds the wrappers.
 * GetClassNodekitCatalog returns the class-wide catalog, or null.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
	public partial class PoBaseStreamLine : PoMesh
	{
		public enum IntegrationDirections
		{
			BACKWARD = 0x1,
			FORWARD = 0x0
		}

		public SoMFVec3f startPoints;

		public SoMFColor colors;

		public SoSFFloat maxLifetime;

		public SoSFFloat maxLength;

		public SoSFFloat minSpeed;

		public SoSFFloat integrationStepLengthFactor;

		public SoSFInt32 integrationMaxStepNumber;

		public SoSFEnum integrationDirection;

		/// <summary>
		/// Builds each field wrapper at its byte offset from the native handle, then runs the base
		/// version for inherited fields. Single-value fields lie 36 bytes apart (1444, 1480, 1516
		/// ...), and the two multi-value fields lie 60 apart (1324, 1384). Adding or moving a field
		/// therefore means changing these offsets so they still point at the same native data.
		/// </summary>
		protected unsafe override void InitializeManagedFields()
		{
			IntPtr ptr = m_HandleContainer.Handle;
			startPoints = new SoMFVec3f((IntPtr)((byte*)(void*)ptr + 1324), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			colors = new SoMFColor((IntPtr)((byte*)(void*)ptr + 1384), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			maxLifetime = new SoSFFloat((IntPtr)((byte*)(void*)ptr + 1444), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			maxLength = new SoSFFloat((IntPtr)((byte*)(void*)ptr + 1480), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			minSpeed = new SoSFFloat((IntPtr)((byte*)(void*)ptr + 1516), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			integrationStepLengthFactor = new SoSFFloat((IntPtr)((byte*)(void*)ptr + 1552), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			integrationMaxStepNumber = new SoSFInt32((IntPtr)((byte*)(void*)ptr + 1588), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			integrationDirection = new SoSFEnum((IntPtr)((byte*)(void*)ptr + 1624), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal unsafe PoBaseStreamLine(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Attaches to an existing native object. The base is told not to create an instance, the
		/// handle is set from obj, and only then can InitializeManagedFields add offsets to it.
		/// </summary>
		protected internal unsafe PoBaseStreamLine(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			IntPtr ptr = (IntPtr)(void*)obj;
			SetUnmanagedHandle(ptr, false);
			InitializeManagedFields();
		}

		/// <summary>
		/// Returns null when the native call yields no catalog; otherwise PanObjectManager supplies
		/// the managed SoNodekitCatalog for that pointer.
		/// </summary>
		public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* num = Module1.PoBaseStreamLine_ClassNodekitCatalog();
			if (num == null)
			{
				return null;
			}
			IntPtr obj = (IntPtr)num;
			return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(obj, typeof(SoNodekitCatalog));
		}
	}
}
