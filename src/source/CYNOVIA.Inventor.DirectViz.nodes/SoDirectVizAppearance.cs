namespace CYNOVIA.Inventor.DirectViznodes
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
	/// Appearance information managed.
	/// An SoDirectVizAppearance node defines the appearance of geometric shapes in a scene graph, including color, transparency, texture, anti-aliasing and behavior at mouse-over with a shader applied.
	/// </summary>
	public class SoDirectVizAppearance : CYNOVIA.Inventor.VRMLnodes.SoVRMLAppearance
	{

		#region Fields declarations

		/// <summary>
		/// Node to perform custom shading effects
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFNode shader;
		/// <summary>
		/// Node for texture projection
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFNode textureProjection;
		/// <summary>
		/// The instance name
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoMFString instanceName;
		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// Initializes managed fields.
		/// </summary>
		/// <remarks>Internal use</remarks>
		protected unsafe void InitializeManagedFields() {
			// Binds each managed field wrapper to memory inside the native node at a fixed byte
			// offset from the handle. The handle must already be set, and the offsets must follow
			// the native layout.
			IntPtr _local;
			IntPtr _local_11;
			IntPtr _local_21;
			IntPtr obj = m_HandleContainer.Handle;
			_local = new IntPtr(((byte*)obj.ToPointer() + 432));
			shader = new CYNOVIA.Inventor.Fields.SoSFNode(
			_local, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr _local_0 = m_HandleContainer.Handle;
			_local_11 = new IntPtr(((byte*)_local_0.ToPointer() + 468));
			textureProjection = new CYNOVIA.Inventor.Fields.SoSFNode(
			_local_11, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr _local_1 = m_HandleContainer.Handle;
			_local_21 = new IntPtr(((byte*)_local_1.ToPointer() + 504));
			instanceName = new CYNOVIA.Inventor.Fields.SoMFString(
			_local_21, SoNetBase.ConstructorCommand.CreateFromInstance);
			// This class's fields are bound first, then the base class binds its own from the same
			// handle.
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Constructs a <code>SoDirectVizAppearance</code> instance.
		/// </summary>
		/// <remarks>
		/// If c == SoNetBase.ConstructorCommand.DontCreateInstance nothing else happens
		/// otherwise an 'external' unmanaged instance is allocated and the handles are setup properly (the
		/// objectIsInternal flag is set to false). 
		/// </remarks>
		protected internal SoDirectVizAppearance(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Constructs a <code>SoDirectVizAppearance</code> instance from an existing unmanaged instance.
		/// </summary>
		protected internal SoDirectVizAppearance(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The flag becomes true only after the handle and every field are in place. If either
			// step throws, the finally tears the object down and the exception still propagates.
			bool _inCtor = false;
			try {
				SetUnmanagedHandle(
				obj, false);
				InitializeManagedFields();
				_inCtor = true;
			} finally {
	if (!_inCtor) {
		// Calls the base teardown, because the Destroy declared here hides the base one with new
		// rather than overriding it.
		base.Destroy();
	}
			}
		}

		/// <summary>
		/// Instructs the GC not to finalize this object.
		/// <remarks>This method is typically called by the Dispose method from
		/// the application code to signal that the unmanaged memory resource
		/// doesn't need to be freed.</remarks></summary>
		public new void Destroy()
		{
			// Stops the finalizer for this object before the remaining teardown runs.
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
		#endregion
	}
}
