/*
 * Reads the translation and rotation of a native 3D motion event and turns the native result
 * addresses into managed SbVec3f and SbRotation values.
 */
namespace CYNOVIA.Inventor.Events
{
using System;
using CYNOVIA.Inventor;

	unsafe public class SoMotion3Event : SoEvent
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public SbVec3f GetTranslation()
		{
			var sRes = Module1.aeth((global::SoMotion3Event*)m_HandleContainer.Handle.ToPointer());
			// The raw pointer from aeth is wrapped as an IntPtr because SbVec3f.marshall takes an
			// IntPtr.
			var res = new System.IntPtr(sRes);
			return SbVec3f.marshall(res);
		}

		public SbRotation GetRotation()
		{
			var sRes = Module1.aetj((global::SoMotion3Event*)m_HandleContainer.Handle.ToPointer());
			var res = new System.IntPtr(sRes);
			return SbRotation.marshall(res);
		}



		protected internal SoMotion3Event(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal SoMotion3Event(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// This flag stays false unless both the handle setup and the field setup finish. On
			// any exception the finally block calls DisposeSafe on the partly built wrapper.
			bool bCleanup = false;
			try
			{
				var p = (global::SoMotion3Event*) obj.ToPointer();
				var res = new IntPtr(p);
				SetUnmanagedHandle(res, false);
				InitializeManagedFields();
				bCleanup = true;
			}
			finally
			{
				if (!bCleanup)
				{
					DisposeSafe();
				}
			}
		}
		
		#region Finalizer
		~SoMotion3Event()
		{
			if (!m_hasDispose)
				DisposeInternal(true);
		}
		#endregion
	}
}
