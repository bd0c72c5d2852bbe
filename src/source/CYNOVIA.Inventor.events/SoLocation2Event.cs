namespace CYNOVIA.Inventor.Events
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Nodes;

	/// <summary>
	/// Location event class.
	/// <remarks>
	/// Refer  to online documentation for a better understanding of this class.
	/// </remarks>
	/// </summary>
	public class SoLocation2Event : SoEvent
	{

		#region Fields declarations
		#endregion

		#region Constructors and Destructors
		/// <summary>
		/// Initializes managed fields.
		/// </summary>
		/// <remarks>Internal use</remarks>
		protected void InitializeManagedFields() {
			// This class has nothing of its own to bind; only the base fields are set up.
			base.InitializeManagedFields();
		}
		#endregion
		/// <summary>
		/// Constructs a <code>SoLocation2Event</code> instance.
		/// </summary>
		/// <remarks>
		/// If c == SoNetBase.ConstructorCommand.DontCreateInstance nothing else happens
		/// otherwise an 'external' unmanaged instance is allocated and the handles are setup properly (the
		/// objectIsInternal flag is set to false). 
		/// </remarks>
		protected internal SoLocation2Event(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Constructs a <code>SoLocation2Event</code> instance from an existing unmanaged instance.
		/// </summary>
		protected internal SoLocation2Event(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The handle is set before the base fields are bound. If either step throws, the flag
			// stays false and the finally destroys the object.
			bool _inCtor = false;
			try {
				SetUnmanagedHandle(
				obj, false);
				base.InitializeManagedFields();
				_inCtor = true;
			} finally {
	if (!_inCtor) {
		// Calls the base teardown, because this class's Destroy hides it with new.
		base.Destroy();
	}
			}
		}

		/// <summary>
		/// [OI] Instructs the GC not to finalize this object.
		/// <remarks>This method is typically called by the Dispose method from
		/// the application code to signal that the unmanaged memory resource
		/// doesn't need to be freed.</remarks></summary>
		public new void Destroy()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
