namespace CYNOVIA.LDM.Elements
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
	/// Element for compositor management
	/// </summary>
	public class SoDataCompositorElement : CYNOVIA.Inventor.Elements.SoReplacedElement
	{

		#region Fields declarations
		#endregion

		#region Constructors and Destructors
		/// <summary>
		/// Initializes managed fields.
		/// </summary>
		/// <remarks>Internal use</remarks>
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		#endregion

		#region Methods
		/// <summary>
		/// All three objects are reduced to native handles and passed in the order state, node,
		/// then compositor.
		/// </summary>
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, CYNOVIA.LDM.Nodes.SoDataCompositor p0_Argument)
		{
			IntPtr _local;
			IntPtr _local_21;
			IntPtr _local_11 = GetUnmanagedHandle(state);
			_local_21 = GetUnmanagedHandle(node);
			_local = GetUnmanagedHandle(p0_Argument);
			global::NativeMethods.SoDataCompositorElement_Set(((global::SoState *)_local_11.ToPointer()), ((global::SoNode *)_local_21.ToPointer()), ((global::SoDataCompositor *)_local.ToPointer()));
		}
		#endregion
		/// <summary>
		/// Constructs a <code>SoDataCompositorElement</code> instance.
		/// </summary>
		/// <remarks>
		/// If c == SoNetBase.ConstructorCommand.DontCreateInstance nothing else happens
		/// otherwise an 'external' unmanaged instance is allocated and the handles are setup properly (the
		/// objectIsInternal flag is set to false). 
		/// </remarks>
		protected internal SoDataCompositorElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Constructs a <code>SoDataCompositorElement</code> instance from an existing unmanaged instance.
		/// </summary>
		protected internal SoDataCompositorElement(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The handle is set before base field binding. If either step throws, the flag stays
			// false and the finally destroys the object.
			bool _inCtor = false;
			try {
				SetUnmanagedHandle(
				obj, false);
				base.InitializeManagedFields();
				_inCtor = true;
			} finally {
	if (!_inCtor) {
		// This is the base teardown, since Destroy in this class hides it with new.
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
