namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Caches;
using CYNOVIA.Inventor.Elements;
using InvOS;

	/// <summary>
	/// Exposes only static members that act on a native SoState. No instance of this class is
	/// needed to call them.
	/// </summary>
	public class SoCacheElement : SoElement
	{
		// InitializeManagedFields
		protected new void InitializeManagedFields()
		{			
			base.InitializeManagedFields();
		}
	
		// Set
		unsafe public static void Set(SoState state, SoCache cache)
		{
				// Reading ConstructorMutex runs SoNetBase's type initialization, if not done yet,
				// before any native call. The value is discarded.
				_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			IntPtr obj1 = GetUnmanagedHandle(state);
			IntPtr obj2 = GetUnmanagedHandle(cache);

	
			// Native method 'Set' call //
			global::Module1.aexs((global::SoState *) obj1.ToPointer(), (global::SoCache *) obj2.ToPointer());
		
		}

		// Invalidate
		unsafe public static void Invalidate(SoState state)
		{
				// state is turned into its native handle, and the call acts on that native state.
				_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			IntPtr obj1 = GetUnmanagedHandle(state);

	
			// Native method 'Invalidate' call //
			global::Module1.aexv((global::SoState *) obj1.ToPointer());
		
		}

		// CloseAnyOpen
		unsafe public static void CloseAnyOpen(SoState state)
		{
				_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			IntPtr obj1 = GetUnmanagedHandle(state);

	
			// Native method 'CloseAnyOpen' call //
			global::Module1.aexu((global::SoState *) obj1.ToPointer());
		
		}

		// AnyOpen
		unsafe public static bool AnyOpen(SoState state)
		{
				_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			IntPtr obj1 = GetUnmanagedHandle(state);

	
			// Native method 'AnyOpen' call //
			bool nativeRetVal = global::Module1.aext((global::SoState *) obj1.ToPointer()) == 0 ? false : true;

			// Any nonzero native result reads as true.
			return nativeRetVal;
		}

		// (Constructor)
		unsafe protected internal SoCacheElement(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		// (Constructor)
		unsafe protected internal SoCacheElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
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
