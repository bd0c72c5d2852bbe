namespace CYNOVIA.Inventor
{
using System;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor;
	// 
	// Wrapped class CYNOVIA.Inventor.SoPreferences
	//
	public class SoPreferences : SoNetBase
	{
		// Initialize managed fields defined in this class
		protected void InitializeManagedFields()
		{
		}

		/// <summary>
		/// See base class.
		/// </summary>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal SoPreferences(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Constructor.  Should not be called from user code.
		/// </summary>
		/// <param name="obj">
		/// unmanaged C++ pointer 
		/// </param>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal unsafe SoPreferences(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// There are no managed fields to bind, so only adopting the handle can throw here.
			bool constructed = false;
			try
			{
				// The native object is adopted without ownership.
				SetUnmanagedHandle(new IntPtr(((global::SoPreferences*)obj.ToPointer())), false);
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					ajvn();
				}
			}
		}
		/// <summary>
		/// Calls finalize on the base class
		/// (intended to be called only by the garbage collector)
		/// </summary>
		//
		// Terminator for CYNOVIA.Inventor.SoPreferences
		//
		public void aldk()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
