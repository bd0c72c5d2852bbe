/*
 * Gives static access to a native overlay-visual flag that can be set and read, and to a count and
 * an indexed lookup of overlay pixels. Each method converts its arguments to plain ints and calls
 * one Module1 function. Instances only carry the usual constructors that adopt a native handle.
 */
namespace CYNOVIA.Inventor.Misc
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading;

public class SoOverlayPixel : CYNOVIA.Inventor.SoNetBase
{
	protected
void InitializeManagedFields() {
	}
	/// <summary>
	/// The bool is sent as 1 for true and 0 for false.
	/// </summary>
	public static
void SetOverlayVisual([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool val) {
		int num;
		if(val) {
			num = 1;
		} else {
			num = 0;
		}
		int val_raw = num;
		Module1.afyp(val_raw) ;
	}
	[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static
bool IsOverlayVisual() {
		bool __result_raw;
		System.Threading.Monitor.Enter(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
		int num;
		if((global::Module1.afyq() == 0)) {
			num = 0;
		} else {
			num = 1;
		}
		__result_raw = (num != 0);
		System.Threading.Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
		bool ret = __result_raw;
		return ret;
	}
	public static
int GetNumOverlayPixels() {
		int __result_raw = Module1.afyo() ;
		int ret = __result_raw;
		return ret;
	}
	/// <summary>
	/// ind is passed to afyn unchanged; there is no bounds check on this side.
	/// </summary>
	public static
int GetOverlayPixel(int ind) {
		int __result_raw = Module1.afyn(ind) ;
		int ret = __result_raw;
		return ret;
	}

	protected internal SoOverlayPixel(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
	{
	}

	protected internal unsafe SoOverlayPixel(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool ctor_success = false;
		try {
			IntPtr this_handle_container;
			{
				var this_raw_handle = (global::SoOverlayPixel*)obj.ToPointer();
				this_handle_container = new System.IntPtr((void*)this_raw_handle);
			}
			SetUnmanagedHandle(this_handle_container, false);
			ctor_success = true;
		}
		finally {
			if (!ctor_success) {
				System.GC.SuppressFinalize(this);
				base.FinalizeFailedConstruction();
			}
		}
	} // end of protected CONSTRUCTOR SoOverlayPixel(IntPtr)

	public void Finalize() {
		System.GC.SuppressFinalize(this);
		base.FinalizeFailedConstruction();
	}
} // end of class SoOverlayPixel

} // end of namespace CYNOVIA.Inventor.Misc
