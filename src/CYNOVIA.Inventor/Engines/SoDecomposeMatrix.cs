/*
 * Wraps a native matrix-decomposition engine. It exposes a multi-value matrix input and a center
 * input, plus four engine outputs. Each is bound to a fixed byte offset inside the native object
 * once the constructor has adopted an existing native pointer.
 */
namespace CYNOVIA.Inventor.Engines
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;

	public class SoDecomposeMatrix : SoEngine
	{
		public SoMFMatrix matrix;

		public SoMFVec3f center;

		public SoEngineOutput translation;

		public SoEngineOutput rotation;

		public SoEngineOutput scaleFactor;

		public SoEngineOutput scaleOrientation;

		protected new void InitializeManagedFields()
		{
			unsafe
			{
				// The inputs sit at offsets 84 and 144. The outputs are 40 bytes apart, at 204,
				// 244, 284 and 324. All are tied to the native layout, and base initialization
				// comes after them.
				matrix = new SoMFMatrix(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 84)), SoNetBase.ConstructorCommand.CreateFromInstance);
				center = new SoMFVec3f(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 144)), SoNetBase.ConstructorCommand.CreateFromInstance);
				translation = new SoEngineOutput(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 204)), SoNetBase.ConstructorCommand.CreateFromInstance);
				rotation = new SoEngineOutput(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 244)), SoNetBase.ConstructorCommand.CreateFromInstance);
				scaleFactor = new SoEngineOutput(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 284)), SoNetBase.ConstructorCommand.CreateFromInstance);
				scaleOrientation = new SoEngineOutput(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 324)), SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
			}
		}

		protected internal SoDecomposeMatrix(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Stores the native pointer, then builds the field wrappers. If either step throws,
		/// KeepManagedReferences runs before the exception propagates.
		/// </summary>
		protected internal unsafe SoDecomposeMatrix(IntPtr obj, SoNetBase.ConstructorCommand c)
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
