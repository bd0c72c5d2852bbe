namespace CYNOVIA.Inventor.Engines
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
	/// Decomposes vectors into their X, Y, and Z components.
	/// </summary>
	public class SoDecomposeVec3f : SoEngine
	{

		#region Fields declarations
		/// <summary>
		/// Input vectors
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoMFVec3f vector;
		/// <summary>
		/// X components
		/// </summary>
		public SoEngineOutput x;
		/// <summary>
		/// Y components
		/// </summary>
		public SoEngineOutput y;
		/// <summary>
		/// Z components
		/// </summary>
		public SoEngineOutput z;
		#endregion


		#region Constructors and Destructors
		/// <summary>
		/// Initializes managed fields.
		/// </summary>
		/// <remarks>Internal use</remarks>
		protected unsafe void InitializeManagedFields() {
			// Binds the input field and the three outputs to memory at fixed byte offsets inside
			// the native engine. The handle must be set first, and the offsets must follow the
			// native layout.
			IntPtr _local;
			IntPtr _local_11;
			IntPtr _local_21;
			IntPtr _local_31;
			IntPtr obj = m_HandleContainer.Handle;
			_local_21 = new IntPtr(((byte*)obj.ToPointer() + 84));
			vector = new CYNOVIA.Inventor.Fields.SoMFVec3f(
			_local_21, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr _local_0 = m_HandleContainer.Handle;
			_local_11 = new IntPtr(((byte*)_local_0.ToPointer() + 144));
			x = new SoEngineOutput(
			_local_11, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr _local_1 = m_HandleContainer.Handle;
			_local = new IntPtr(((byte*)_local_1.ToPointer() + 184));
			y = new SoEngineOutput(
			_local, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr _local_2 = m_HandleContainer.Handle;
			_local_31 = new IntPtr(((byte*)_local_2.ToPointer() + 224));
			z = new SoEngineOutput(
			_local_31, SoNetBase.ConstructorCommand.CreateFromInstance);
			// Base class binding runs last, after this engine's own input and outputs.
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Constructs a <code>SoDecomposeVec3f</code> instance.
		/// </summary>
		/// <remarks>
		/// If c == SoNetBase.ConstructorCommand.DontCreateInstance nothing else happens
		/// otherwise an 'external' unmanaged instance is allocated and the handles are setup properly (the
		/// objectIsInternal flag is set to false). 
		/// </remarks>
		protected internal SoDecomposeVec3f(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Constructs a <code>SoDecomposeVec3f</code> instance from an existing unmanaged instance.
		/// </summary>
		protected internal SoDecomposeVec3f(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Uses this class's InitializeManagedFields so the input and outputs are bound. If the
			// handle or binding step throws, the finally destroys the object.
			bool _inCtor = false;
			try {
				SetUnmanagedHandle(
				obj, false);
				InitializeManagedFields();
				_inCtor = true;
			} finally {
	if (!_inCtor) {
		base.Destroy();
	}
			}
		}
		#endregion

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
