namespace CYNOVIA.Inventor.Engines
{
using System;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Fields;
	//
	// Wrapped class CYNOVIA.Inventor.Engines.SoComposeVec2i32
	//
	public class SoComposeVec2i32 : SoEngine
	{
		/// <summary>
		/// These are the two inputs, each a list of ints.
		/// </summary>
		public SoMFInt32		x;
		public SoMFInt32		y;
		public SoEngineOutput	vector;

		// Initialize managed fields defined in this class
		protected unsafe void InitializeManagedFields()
		{
			// The offsets must match the native layout: x at 84 and y at 144 (60 bytes apart),
			// then the output at 204.
			x = new SoMFInt32(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 84),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			y = new SoMFInt32(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 144),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			vector = new SoEngineOutput(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 204),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			// The base fields are set after the inputs and the output.
			base.InitializeManagedFields();
		}

		/// <summary>
		/// See base class.
		/// </summary>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal SoComposeVec2i32(SoNetBase.ConstructorCommand c)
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
		protected internal unsafe SoComposeVec2i32(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(((global::SoComposeVec2i32*)obj.ToPointer())), false);
				// This calls this class's InitializeManagedFields, so x, y and vector are bound as
				// well as the base fields.
				InitializeManagedFields();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					ajzp();
				}
			}
		}
		/// <summary>
		/// Calls finalize on the base class
		/// (intended to be called only by the garbage collector)
		/// </summary>
		//
		// Terminator for CYNOVIA.Inventor.Engines.SoComposeVec2i32
		//
		public void aldm()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
