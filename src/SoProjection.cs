namespace CYNOVIA.Inventor.Nodes {
using System;
using CYNOVIA.Inventor.Base;
using CYNOVIA.Inventor.Fields;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Projection;
using CYNOVIA.Inventor.Collections;
	/// <summary>
	/// <b>C#/.NET3.5/VC8.0</b> <p>
	/// @GlobalInclude{InventorNet.doc} <p>
	/// @NodeSingle
	/// @Node SoProjection(g)
	/// <para>
	/// <b>Overview</b>
	/// A projection defines the transformation that maps a point from the world space to a point in the normalized projection
	/// space. A projection can be set with <see cref="SetProjection" /> and queried with <see cref="GetProjection" />;
	/// it is described by the fields isOn, matrix, projTypeId, floatParameters and parameters.
	/// </para>
	/// </summary>
	/// <remarks><dl>
	/// <dt>Files: </dt>
	/// <dd>SoProjection.h </dd>
	/// <dt>Library: </dt>
	/// <dd>Inventor </dd>
	/// </dl></remarks>
	public class SoProjection : SoNode
	{
		/// <summary>
		/// These fields wrap storage inside the native node and stay null until
		/// InitializeManagedFields binds them.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFBool isOn;
		public CYNOVIA.Inventor.Fields.SoSFMatrix matrix;
		public CYNOVIA.Inventor.Fields.SoSFInt32 projTypeId;
		public CYNOVIA.Inventor.Fields.SoMFFloat floatParameters;
		public CYNOVIA.Inventor.Fields.SoMFString parameters;
		/// <summary>
		/// A strong GC handle to the projection last passed to SetProjection. It keeps that managed
		/// object reachable while this node refers to its native counterpart.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setProjection_projection_StrongReference;
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// The handle is freed only when m_hasDispose is false, and always before the base
			// class disposes. IsAllocated prevents freeing a handle that was never allocated or
			// was already freed.
			if (!m_hasDispose)
			{
				if (m_setProjection_projection_StrongReference.IsAllocated)
				{
					m_setProjection_projection_StrongReference.Free();
				}
			}
			base.DisposeInternal(disposingManaged);
		}

		#region   // section to be left unchanged by Visual Builder

		protected override void InitializeManagedFields()
		{
			unsafe
			{
				System.IntPtr __ptr = m_HandleContainer.Handle;
				// isOn is at byte 208, followed by matrix at 244, projTypeId at 340,
				// floatParameters at 376 and parameters at 436. These offsets must match the
				// native layout.
				System.IntPtr __isOn = new System.IntPtr((byte*)__ptr.ToPointer() + 208);
				isOn = new CYNOVIA.Inventor.Fields.SoSFBool(__isOn, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr __matrix = new System.IntPtr((byte*)__ptr.ToPointer() + 244);
				matrix = new CYNOVIA.Inventor.Fields.SoSFMatrix(__matrix, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr __projTypeId = new System.IntPtr((byte*)__ptr.ToPointer() + 340);
				projTypeId = new CYNOVIA.Inventor.Fields.SoSFInt32(__projTypeId, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr __floatParameters = new System.IntPtr((byte*)__ptr.ToPointer() + 376);
				floatParameters = new CYNOVIA.Inventor.Fields.SoMFFloat(__floatParameters, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr __parameters = new System.IntPtr((byte*)__ptr.ToPointer() + 436);
				parameters = new CYNOVIA.Inventor.Fields.SoMFString(__parameters, SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			// The node's own fields are bound before the base class fields.
			base.InitializeManagedFields();
		}

		/// <summary>
		/// @$gfn_h getProjection
		/// </summary>
		public unsafe CYNOVIA.Inventor.Projection.SbProjection GetProjection()
		{
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::SbProjection* __returned = global::Export.MC90.SoProjection_getProjection_(
			   (global::SoProjection*) __ptr.ToPointer());
			// A null native projection maps to null rather than to a wrapper.
			if (__returned == null)
			{
				return null;
			}
			System.IntPtr _result = new System.IntPtr(__returned); 
			return (SbProjection)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(_result, typeof(SbProjection), false));
		}

		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks>Users should not call this constructor directly </remarks>
		protected internal SoProjection(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks><para>This constructor is mainly used internally. It allows to build an (SoDotNet) instance out of an
		/// (SoNet) pointer.</para><para>Users need to be careful when using this constructor as it does not
		/// increase the reference counter associated with the (SoNet) pointer if any.</para></remarks>
		protected internal unsafe SoProjection(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// A failure before passed is set releases the wrapper in the finally block.
			bool passed = false;
			try
			{
				global::SoProjection* __unmanaged = (global::SoProjection*) obj.ToPointer();
				System.IntPtr __ptr = new System.IntPtr(__unmanaged);
				this.SetUnmanagedHandle(__ptr, false);
				// Calls the virtual override so all five projection fields are bound.
				InitializeManagedFields();
				passed = true;
			}
			finally
			{
				if (passed == false)
				{
					base.ReleaseInstance();
				}
			}
		}

		/// <summary>
		/// @$gfn_h setProjection
		/// </summary>
		public unsafe void SetProjection(CYNOVIA.Inventor.Projection.SbProjection projection)
		{
			// The old handle is freed first, so replacing the projection stops holding the
			// previous one. Passing null leaves no handle allocated.
			if (m_setProjection_projection_StrongReference.IsAllocated)
			{
				m_setProjection_projection_StrongReference.Free();
			}
			if (projection != null)
			{
				// A Normal handle keeps the object reachable without pinning it, so the object can
				// still move in memory.
				System.Runtime.InteropServices.GCHandle f = System.Runtime.InteropServices.GCHandle.Alloc(projection, System.Runtime.InteropServices.GCHandleType.Normal);
				m_setProjection_projection_StrongReference = f;
			}
			// The native setter runs only after the handle has been updated, and it receives the
			// handle of projection even when projection is null.
			System.IntPtr __projection = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(projection);
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::Export.MC90.SoProjection_setProjection_PSB_PROJECTION_(
			   (global::SoProjection*) __ptr.ToPointer(), (global::SbProjection*) __projection.ToPointer());
			 
		}		

		#endregion

		#region   // section to be left unchanged by Visual Builder

		 public new void ReleaseInstance()
		{
			// Suppresses finalization before the failed-construction cleanup.
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}

		#endregion
	}
}
