namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor;
	//
	// Wrapped class CYNOVIA.Inventor.Elements.SoEnvironmentElement
	//
	public class SoEnvironmentElement : SoReplacedElement
	{
		/// <summary>
		/// The fog types are passed to native code as ints. NONE is 0.
		/// </summary>
		public enum FogTypes
		{
			SMOKE	= 3,
			FOG		= 2,
			HAZE	= 1,
			NONE	= 0,
		}

		// Initialize managed fields defined in this class
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		/// <summary>
		/// <i>Not wrapped</i>
		/// </summary>
		public static unsafe float GetAmbientIntensity(
			Misc.SoState state)
		{
			// ConstructorMutex is read only for the effect of the access. The state handle is
			// passed directly, so state must be live.
			_ = SoNetBase.ConstructorMutex;
			return
				Module1.aezv(((global::SoState*)GetUnmanagedHandle(state).ToPointer()));
		}
		/// <summary>
		/// <i>Not wrapped</i>
		/// </summary>
		public static unsafe SbColor GetAmbientColor(
			Misc.SoState state)
		{
			_ = SoNetBase.ConstructorMutex;
			IntPtr handle;
			{
				// There is no null check on the returned pointer before it goes to
				// SbColor.marshall.
				var retVal = Module1.aezw(((global::SoState*)GetUnmanagedHandle(state).ToPointer()));
				handle = new IntPtr((retVal));
			}
			// The native pointer is turned into a managed SbColor here.
			return SbColor.marshall(handle);
		}
		/// <summary>
		/// <i>Not wrapped</i>
		/// </summary>
		public static unsafe SbVec3f GetLightAttenuation(
			Misc.SoState state)
		{
			_ = SoNetBase.ConstructorMutex;
			IntPtr handle;
			{
				// The native pointer is handed to SbVec3f.marshall in the same way as the ambient
				// color.
				var retVal = Module1.aezx(((global::SoState*)GetUnmanagedHandle(state).ToPointer()));
				handle = new IntPtr((retVal));
			}
			return (SbVec3f.marshall(handle));
		}

		/// <summary>
		/// See base class.
		/// </summary>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal SoEnvironmentElement(SoNetBase.ConstructorCommand c)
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
		protected internal unsafe SoEnvironmentElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				// The native object is adopted without ownership. Only the base fields are bound,
				// since this class has none.
				SetUnmanagedHandle(new IntPtr(((global::SoEnvironmentElement*)obj.ToPointer())), false);
				base.InitializeManagedFields();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					akbj();
				}
			}
		}
		/// <summary>
		/// Calls finalize on the base class
		/// (intended to be called only by the garbage collector)
		/// </summary>
		//
		// Terminator for CYNOVIA.Inventor.Elements.SoEnvironmentElement
		//
		public void aldj()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
