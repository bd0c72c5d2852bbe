namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
	//
	// Wrapped class CYNOVIA.Inventor.VRMLnodes.SoVRMLMultiTexture
	//
	public class SoVRMLMultiTexture : SoVRMLNode
	{
		/// <summary>
		/// Each field wraps native memory instead of holding its own value.
		/// </summary>
		public SoSFFloat	alpha;
		public SoSFColor	color;
		public SoMFString	function;
		public SoMFString	mode;
		public SoMFString	source;
		public SoSFNode texture;

		// Initialize managed fields defined in this class
		protected unsafe void InitializeManagedFields()
		{
			// The offsets must match the native layout: alpha at 244, color at 280, the three
			// string lists 60 bytes apart (324, 384, 444), and texture at 504.
			alpha = new SoSFFloat(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 244),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			color = new SoSFColor(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 280),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			function = new SoMFString(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 324),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			mode = new SoMFString(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 384),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			source = new SoMFString(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 444),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			texture = new SoSFNode(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 504),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			// The base fields are set after this class's own fields.
			base.InitializeManagedFields();
		}

		/// <summary>
		/// See base class.
		/// </summary>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal SoVRMLMultiTexture(SoNetBase.ConstructorCommand c)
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
		protected internal unsafe SoVRMLMultiTexture(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(((global::SoVRMLMultiTexture*)obj.ToPointer())), false);
				// This runs this class's InitializeManagedFields, so all six fields are bound as
				// well as the base fields.
				InitializeManagedFields();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					akaw();
				}
			}
		}
		/// <summary>
		/// Calls finalize on the base class
		/// (intended to be called only by the garbage collector)
		/// </summary>
		//
		// Terminator for CYNOVIA.Inventor.VRMLnodes.SoVRMLMultiTexture
		//
		public void aldl()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
