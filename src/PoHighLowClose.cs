namespace CYNOVIA.MeshViz.Graph {
using System;
using CYNOVIA.Inventor.Fields;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Nodekits;
	/// <summary>
	/// <b>C#/.NET3.5/VC8.0</b> <p>
	/// This node kit draws a high-low-close diagram from X, high, low and close values,
	/// with a configurable position of the horizontal close bar.
	/// </summary>
	/// <remarks><dl>
	/// <dt>Files: </dt>
	/// <dd>PoHighLowClose.h </dd>
	/// <dt>Library: </dt>
	/// <dd>Inventor </dd>
	/// </dl></remarks>
	public class PoHighLowClose : PoGraphMaster
	{
		/// <summary>
		/// Each public field wraps a field stored inside the native node. It stays null until
		/// InitializeManagedFields binds it.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoMFFloat valuesX;
		public CYNOVIA.Inventor.Fields.SoMFFloat valuesHigh;
		public CYNOVIA.Inventor.Fields.SoMFFloat valuesLow;
		public CYNOVIA.Inventor.Fields.SoMFFloat valuesClose;
		public CYNOVIA.Inventor.Fields.SoSFEnum horCloseBarPosition;
		/// <summary>
		/// These numbers are the values horCloseBarPosition holds, so they must not be renumbered.
		/// </summary>
		public enum HorCloseBarPositions
		{
			LEFT = 0,
			MIDDLE = 1,
			RIGHT = 2
		}

		#region   // section to be left unchanged by Visual Builder

		protected override void InitializeManagedFields()
		{
			unsafe
			{
				System.IntPtr __ptr = m_HandleContainer.Handle;
				// Offsets are byte distances from the start of the native object and must match
				// its layout exactly. For example, valuesHigh sits 60 bytes after valuesX, at 740.
				// CreateFromInstance makes each wrapper refer to the existing native field.
				System.IntPtr __valuesX = new System.IntPtr((byte*)__ptr.ToPointer() + 680);
				valuesX = new CYNOVIA.Inventor.Fields.SoMFFloat(__valuesX, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr __valuesHigh = new System.IntPtr((byte*)__ptr.ToPointer() + 740);
				valuesHigh = new CYNOVIA.Inventor.Fields.SoMFFloat(__valuesHigh, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr __valuesLow = new System.IntPtr((byte*)__ptr.ToPointer() + 800);
				valuesLow = new CYNOVIA.Inventor.Fields.SoMFFloat(__valuesLow, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr __valuesClose = new System.IntPtr((byte*)__ptr.ToPointer() + 860);
				valuesClose = new CYNOVIA.Inventor.Fields.SoMFFloat(__valuesClose, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr __horCloseBarPosition = new System.IntPtr((byte*)__ptr.ToPointer() + 920);
				horCloseBarPosition = new CYNOVIA.Inventor.Fields.SoSFEnum(__horCloseBarPosition, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			// The node's own fields are bound before the base class binds its own.
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks>Users should not call this constructor directly </remarks>
		protected internal PoHighLowClose(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks><para>This constructor is mainly used internally. It allows to build an (SoDotNet) instance out of an
		/// (SoNet) pointer.</para><para>Users need to be careful when using this constructor as it does not
		/// increase the reference counter associated with the (SoNet) pointer if any.</para></remarks>
		protected internal unsafe PoHighLowClose(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// On any exception before passed is set, the finally block releases this wrapper.
			bool passed = false;
			try
			{
				global::PoHighLowClose* __unmanaged = (global::PoHighLowClose*) obj.ToPointer();
				System.IntPtr __ptr = new System.IntPtr(__unmanaged);
				this.SetUnmanagedHandle(__ptr, false);
				// Calls the virtual override rather than the base method, so the five field
				// wrappers of this node are bound too.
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
		 public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Reading this static member forces the SoNetBase type initializer to run before the
			// native call. The value itself is discarded.
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* __returned = global::Export.MC90.PoHighLowClose_getClassNodekitCatalog_();
			// A null native catalog maps to null rather than to a wrapper.
			if (__returned == null)
			{
				return null;
			}
			System.IntPtr _result = new System.IntPtr(__returned); 
			return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(_result, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)));
		}		

		#endregion

		#region   // section to be left unchanged by Visual Builder

		 public new void ReleaseInstance()
		{
			// Suppresses finalization before running the failed-construction cleanup.
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}

		#endregion
	}
}
