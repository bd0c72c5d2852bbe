/*
 * Extends the streamline wrapper with particle-motion settings, each a managed field over native
 * memory at a fixed offset. These fields start at offset 1712, past the last inherited one at
 * 1624. InitializeManagedFields fills them before handing over to PoBaseStreamLine, which fills
 * the inherited ones. The wrapping constructor attaches an existing native pointer and then
 * triggers that chain. The class catalog is fetched while holding the shared constructor lock.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
	public partial class PoStreamParticleMotion : PoBaseStreamLine
	{
		public SoSFInt32 pulseFrequency;

		public SoSFFloat shiftStart;

		public SoSFFloat timeStep;

		public SoSFBool isStartRandomized;

		public SoSFBool isBlinking;

		public SoSFInt32 viewFrame;

		public SoSFFloat blinkSpeed;

		/// <summary>
		/// Offsets step by 36 bytes from 1712 to 1928, one per single-value field. Each override
		/// fills its own fields and then calls the base, so one call from the wrapping constructor
		/// covers every level of the hierarchy.
		/// </summary>
		protected unsafe override void InitializeManagedFields()
		{
			IntPtr ptr = m_HandleContainer.Handle;
			pulseFrequency = new SoSFInt32((IntPtr)((byte*)(void*)ptr + 1712), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			shiftStart = new SoSFFloat((IntPtr)((byte*)(void*)ptr + 1748), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			timeStep = new SoSFFloat((IntPtr)((byte*)(void*)ptr + 1784), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			isStartRandomized = new SoSFBool((IntPtr)((byte*)(void*)ptr + 1820), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			isBlinking = new SoSFBool((IntPtr)((byte*)(void*)ptr + 1856), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			viewFrame = new SoSFInt32((IntPtr)((byte*)(void*)ptr + 1892), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			blinkSpeed = new SoSFFloat((IntPtr)((byte*)(void*)ptr + 1928), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Hides the inherited static so that this class returns its own catalog. The lookup and
		/// the wrapper creation both run while holding SoNetBase.ConstructorMutex, and a null
		/// native catalog gives null.
		/// </summary>
		public static unsafe new SoNodekitCatalog GetClassNodekitCatalog()
		{
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				global::SoNodekitCatalog* num = Module1.PoStreamParticleMotion_ClassNodekitCatalog();
				if (num == null)
				{
					return null;
				}
				IntPtr obj = (IntPtr)num;
				return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(obj, typeof(SoNodekitCatalog));
			}
		}

		protected internal unsafe PoStreamParticleMotion(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// The base gets DontCreateInstance so that no second native object is made. The handle
		/// must be set before InitializeManagedFields, which adds offsets to it.
		/// </summary>
		protected internal unsafe PoStreamParticleMotion(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			IntPtr ptr = (IntPtr)(void*)obj;
			SetUnmanagedHandle(ptr, false);
			InitializeManagedFields();
		}
	}
}
