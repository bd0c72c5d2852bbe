namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Nodes;

	/// <summary>
	/// Keeps an object from being stretched or squished when the camera moves or the window resizes.
	/// SoAntiSquish keeps an object from being stretched or squished when the camera moves or the window is resized. 
	/// 
	/// SoAntiSquish is useful to scale objects invariantly when a camera is moved. When rendering textual information the size of each glyph cannot be modified. This is an advantage when performing reshape operations, when only the viewport is changed but not the glyphs associated. You can scale an object by applying the transformation that an SoAntiSquish node provides. 
	/// </summary>
	public class SoAntiSquish : SoTransformation
	{
		#region Enums declarations
		/// <summary>
		/// Members are listed out of numeric order. The explicit numbers fix each value, so
		/// reordering the lines changes nothing, but renumbering does.
		/// </summary>
		public enum Sizings {
			Y = 1,
			X = 0,
			LONGEST_DIAGONAL = 6,
			SMALLEST_DIMENSION = 5,
			BIGGEST_DIMENSION = 4,
			AVERAGE_DIMENSION = 3,
			Z = 2
		}
		#endregion

		#region Fields declarations
		/// <summary>
		/// How to resize the object
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum sizing;
		/// <summary>
		/// Whether to always recalculate scale factor
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFBool recalcAlways;
		#endregion


		#region Constructors and Destructors
		/// <summary>
		/// Initializes managed fields.
		/// </summary>
		/// <remarks>Internal use</remarks>
		protected unsafe void InitializeManagedFields() {
			// Binds sizing and recalcAlways at fixed byte offsets inside the native node. The
			// handle must already be set, and the offsets must follow the native layout.
			IntPtr _local_01;
			IntPtr _local_20;
			IntPtr obj = m_HandleContainer.Handle;
			_local_01 = new IntPtr(((byte*)obj.ToPointer() + 208));
			sizing = new CYNOVIA.Inventor.Fields.SoSFEnum(
			_local_01, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr _local_0 = m_HandleContainer.Handle;
			_local_20 = new IntPtr(((byte*)_local_0.ToPointer() + 260));
			recalcAlways = new CYNOVIA.Inventor.Fields.SoSFBool(
			_local_20, SoNetBase.ConstructorCommand.CreateFromInstance);
			// Base class binding runs after this node's own fields.
			base.InitializeManagedFields();
		}
		#endregion

		#region Methods
		/// <summary>
		/// In case the user needs to manually recalculate this effect, the
		/// 'recalcAlways' field can be set to false.
		/// </summary>
		public unsafe void Recalc()
		{
			// Forwards to the native node with no managed state involved.
			IntPtr _local = m_HandleContainer.Handle;
			global::NativeMethods.SoAntiSquish_Recalc(((global::SoAntiSquish *)_local.ToPointer()));
		}
		#endregion

		/// <summary>
		/// Constructs a <code>SoAntiSquish</code> instance.
		/// </summary>
		/// <remarks>
		/// If c == SoNetBase.ConstructorCommand.DontCreateInstance nothing else happens
		/// otherwise an 'external' unmanaged instance is allocated and the handles are setup properly (the
		/// objectIsInternal flag is set to false). 
		/// </remarks>
		protected internal SoAntiSquish(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Constructs a <code>SoAntiSquish</code> instance from an existing unmanaged instance.
		/// </summary>
		protected internal SoAntiSquish(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Uses this class's InitializeManagedFields so sizing and recalcAlways get bound. A
			// throw leaves the flag false, and the finally destroys the object.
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
