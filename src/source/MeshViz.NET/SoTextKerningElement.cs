namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Elements;
using InvOS;

	/// <summary>
	/// Static accessors for a kerning flag held in a native SoState.
	/// </summary>
	public class SoTextKerningElement : SoInt32Element
	{
		// InitializeManagedFields
		protected new void InitializeManagedFields()
		{			
			base.InitializeManagedFields();
		}
	
		// Set
		unsafe public static void Set(SoState state, bool isKernedText)
		{
				_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			IntPtr obj1 = GetUnmanagedHandle(state);
			// The native call takes an int, so false is sent as 0 and true as 1.
			int unmanaged_2ndParam = isKernedText == false ? 0 : 1;

	
			// Native method 'Set' call //
			global::Module1.afkj((global::SoState *) obj1.ToPointer(), unmanaged_2ndParam);
		
		}

		// Get
		unsafe public static bool Get(SoState state)
		{
				_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			IntPtr obj1 = GetUnmanagedHandle(state);

	
			// Native method 'Get' call //
			bool nativeRetVal = global::Module1.afkk((global::SoState *) obj1.ToPointer()) == 0 ? false : true;

			// Any nonzero native value reads as true.
			return nativeRetVal;
		}

		// GetDefault
		public static bool GetDefault()
		{
				_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			// The default is fixed at false here and never reaches native code.
			return false;
		}

		// (Constructor)
		unsafe protected internal SoTextKerningElement(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		// (Constructor)
		unsafe protected internal SoTextKerningElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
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
