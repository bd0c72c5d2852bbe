namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor;
	// 
	// Wrapped class CYNOVIA.Inventor.VRMLnodes.SoVRMLPROTODef
	//
	public class SoVRMLPROTODef : Misc.SoBase
	{
		// Initialize managed fields defined in this class
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// See base class.
		/// </summary>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal SoVRMLPROTODef(SoNetBase.ConstructorCommand c)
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
		protected internal unsafe SoVRMLPROTODef(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				// The native object is adopted without ownership. Only the base fields are bound,
				// since this class has none.
				SetUnmanagedHandle(new IntPtr(((global::SoVRMLPROTODef*)obj.ToPointer())), false);
				base.InitializeManagedFields();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					ajvo();
				}
			}
		}
		/// <summary>
		/// This reads and writes the native int at byte offset 144 directly, with no native call,
		/// so a new value is seen only when native code next reads that field.
		/// </summary>
		public unsafe int WriteBufSize
		{
			get
			{
				return *(((int*)(((byte*)(m_HandleContainer.Handle.ToPointer())) + 144)));
			}
			set
			{
				*(((int*)(((byte*)(m_HandleContainer.Handle.ToPointer())) + 144))) = value;
			}
		}
		public unsafe string WriteBuffer
		{
			get
			{
				// Each get builds a new managed string by copying the native chars up to the first
				// zero byte, starting at the address stored at offset 140.
				return new string((sbyte*)*(((int*)(((byte*)(m_HandleContainer.Handle.ToPointer()) + 140)))));
			}
		}
		/// <summary>
		/// Calls finalize on the base class
		/// (intended to be called only by the garbage collector)
		/// </summary>
		//
		// Terminator for CYNOVIA.Inventor.VRMLnodes.SoVRMLPROTODef
		//
		public void aldh()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
