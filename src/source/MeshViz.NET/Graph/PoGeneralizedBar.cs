namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.MeshViz.Graph;
using InvOS;

	/// <summary>
	/// Managed wrapper over a native bar node kit. bars and scaleFactor are views onto fields
	/// inside the native object.
	/// </summary>
	public class PoGeneralizedBar : PoBar
	{
		// Fields
		public SoMFNode bars;
		public SoSFVec3f scaleFactor;

		// InitializeManagedFields
		unsafe protected new void InitializeManagedFields()
		{			
			// Get the pointer to this instance.			
			IntPtr obj =  m_HandleContainer.Handle;
			// Offsets count char units. bars sits 0x3E8 * 2 = 0x7D0 bytes into the native object
			// and scaleFactor 0x42C * 2 = 0x858, and both must follow the native layout.
			IntPtr obj1 = new IntPtr((void *)((char *) obj.ToPointer() + 0x3E8));
			this.bars = new SoMFNode(obj1, SoNetBase.ConstructorCommand.CreateFromInstance );

			// Get the pointer to this instance.			
			IntPtr obj2 =  m_HandleContainer.Handle;
			IntPtr obj3 = new IntPtr((void *)((char *) obj2.ToPointer() + 0x42C));
			this.scaleFactor = new SoSFVec3f(obj3, SoNetBase.ConstructorCommand.CreateFromInstance );

						

			base.InitializeManagedFields();
		}
	

		// GetClassNodekitCatalog
		unsafe public static new SoNodekitCatalog GetClassNodekitCatalog()
		{
				// Touching ConstructorMutex runs SoNetBase's type initialization, if not done yet,
				// before the native call. The value is discarded.
				_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;

			// Native method 'GetClassNodekitCatalog' call //
			global::SoNodekitCatalog *nativeRetVal = global::Module1.adrh();
			// A null native catalog returns null rather than a wrapper around address zero.
			if (nativeRetVal == null) return null;
			IntPtr nativeRetValPtr = new IntPtr(nativeRetVal);

			return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(nativeRetValPtr, typeof(SoNodekitCatalog));
		}

		// (Constructor)
		unsafe protected internal PoGeneralizedBar(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		// (Constructor)
		unsafe protected internal PoGeneralizedBar(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructorError = true;
			try
			{
				// We need to keep a pointer to the C++ instance even if this managed instance is garbage
				// collected. This is why we don't use a standard pointer (CG PRO/22),
				// but a custom IntPtr.
				SetUnmanagedHandle( new IntPtr(obj.ToPointer()), false );

				InitializeManagedFields();

				// The constructor has worked OK
				constructorError = false;
			}
			finally
			{
				if (constructorError)
				{
					base.DestroyInstance();
				}
			}	
		}

		// DestroyInstance
		public new void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
