/*
 * Wraps a native mouse-wheel event and adds only a setter and a getter for its delta, which read
 * and write the native event through its handle via Module1.aetr and aets.
 */
namespace CYNOVIA.Inventor.Events
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

public class SoMouseWheelEvent : CYNOVIA.Inventor.Events.SoEvent
{
	/// <summary>
	/// This class has no fields of its own, so this only chains to the parent event's field setup.
	/// </summary>
	protected
void InitializeManagedFields() {
		base.InitializeManagedFields();
	}

	/// <summary>
	/// The delta is passed through as is, with no range check or sign change, and GetDelta returns
	/// the native value unchanged.
	/// </summary>
	public unsafe void SetDelta(int delta) {
		IntPtr this_handle_container = m_HandleContainer.Handle;
		global::Module1.aetr((global::SoMouseWheelEvent*)this_handle_container.ToPointer(), delta) ;
	}

	public unsafe int GetDelta() {
		IntPtr this_handle_container = m_HandleContainer.Handle;
		int ret = Module1.aets((global::SoMouseWheelEvent*)this_handle_container.ToPointer());
		return ret;
	}

	protected internal SoMouseWheelEvent(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
	{
	}

	/// <summary>
	/// Calls base.InitializeManagedFields directly. This has the same effect as this class's own
	/// version, which only forwards to the base.
	/// </summary>
	protected internal unsafe SoMouseWheelEvent(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool ctor_success = false;
		try {
			IntPtr this_handle_container;
			{
				var this_raw_handle = (global::SoMouseWheelEvent*)obj.ToPointer();
				this_handle_container = new System.IntPtr((void*)this_raw_handle);
			}
			SetUnmanagedHandle(this_handle_container, false);
			base.InitializeManagedFields();
			ctor_success = true;
		}
		finally {
			if (!ctor_success) {
				System.GC.SuppressFinalize(this);
				base.FinalizeFailedConstruction();
			}
		}
	} // end of protected CONSTRUCTOR SoMouseWheelEvent(IntPtr)

	public void Finalize() {
		System.GC.SuppressFinalize(this);
		base.FinalizeFailedConstruction();
	}
} // end of class SoMouseWheelEvent

} // end of namespace CYNOVIA.Inventor.Events
