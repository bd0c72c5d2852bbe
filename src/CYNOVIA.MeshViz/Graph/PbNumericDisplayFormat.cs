namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Graph;
	//
	// Wrapped class CYNOVIA.MeshViz.Graph.PbNumericDisplayFormat
	//
	public partial class PbNumericDisplayFormat : PbBase
	{
		/// <summary>
		/// The values are passed to native code as plain ints, so they must stay as shown.
		/// AUTO_FORMAT is 0, the same value the parameterless SetFormat sends.
		/// </summary>
		public enum FormatTypes
		{
			INTEGER_FORMAT	= 2,
			FLOAT_FORMAT	= 1,
			AUTO_FORMAT		= 0,
		}

		/// <summary>
		/// All public constructors go through here. The handle is registered with ownership true,
		/// unlike the pointer constructor, which adopts an existing native object with false.
		/// </summary>
		private unsafe void CommonConstructor(FormatTypes type, int tenPower, int numDecimal)
		{
			// FormatTypes is cast to int here, so any integer value, named or not, reaches native
			// code unchecked.
			SetUnmanagedHandle(new IntPtr(Module1.PbNumericDisplayFormat_New((int)type, tenPower, numDecimal)), true);
		}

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
		protected internal PbNumericDisplayFormat(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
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
		protected internal unsafe PbNumericDisplayFormat(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// If anything below throws before constructed is set, the finally block discards the
			// partly built object.
			bool constructed = false;
			try
			{
				// The native object was created elsewhere, so this wrapper registers it without
				// ownership.
				SetUnmanagedHandle(new IntPtr(((global::PbNumericDisplayFormat*)obj.ToPointer())), false);
				base.InitializeManagedFields();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					ajxn();
				}
			}
		}
		public PbNumericDisplayFormat()
			:
			base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				// The defaults are automatic format, ten power 0 and 0 decimals.
				CommonConstructor(FormatTypes.AUTO_FORMAT, 0, 0);
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					ajxn();
				}
			}
		}
		public PbNumericDisplayFormat(FormatTypes type, int tenPower)
			:
			base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				// numDecimal falls back to 0 when only type and tenPower are given.
				CommonConstructor(type, tenPower, 0);
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					ajxn();
				}
			}
		}
		public PbNumericDisplayFormat(FormatTypes type)
			:
			base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				CommonConstructor(type, 0, 0);
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					ajxn();
				}
			}
		}
		/// <summary>
		/// <i>Not wrapped</i>
		/// </summary>
		public unsafe void SetFormat(FormatTypes type, int tenPower, int numDecimal)
		{
			// The handle is dereferenced directly, so this must not be called after the native
			// object is gone.
			Module1.adno(((global::PbNumericDisplayFormat*)m_HandleContainer.Handle.ToPointer()),
				(int)type, tenPower, numDecimal);
		}
		/// <summary>
		/// <i>Not wrapped</i>
		/// </summary>
		public unsafe void SetFormat()
		{
			// This sends the same values as the parameterless constructor: AUTO_FORMAT (0), 0 and
			// 0.
			Module1.adno(((global::PbNumericDisplayFormat*)m_HandleContainer.Handle.ToPointer()),
				0, 0, 0);
		}
		/// <summary>
		/// <i>Not wrapped</i>
		/// </summary>
		public unsafe void SetFormat(FormatTypes type)
		{
			Module1.adno(((global::PbNumericDisplayFormat*)m_HandleContainer.Handle.ToPointer()),
				(int)type, 0, 0);
		}
		/// <summary>
		/// <i>Not wrapped</i>
		/// </summary>
		public unsafe void SetFormat(FormatTypes type, int tenPower)
		{
			Module1.adno(((global::PbNumericDisplayFormat*)m_HandleContainer.Handle.ToPointer()),
				(int)type, tenPower, 0);
		}
		//
		// Wrapped operator CYNOVIA.MeshViz.Graph.PbNumericDisplayFormat.= (PbNumericDisplayFormat const&) : struct PbNumericDisplayFormat &(struct PbNumericDisplayFormat const &)
		//
		[SpecialName]
		public static unsafe void op_Assign(
			PbNumericDisplayFormat dst,
			PbNumericDisplayFormat format)
		{
			// This assigns format into the existing native object of dst in place. No new managed
			// object is made, and dst keeps its own handle.
			Module1.adnp(((global::PbNumericDisplayFormat*)dst.m_HandleContainer.Handle.ToPointer()),
				(global::PbNumericDisplayFormat*)GetUnmanagedHandle(format).ToPointer());
		}
		/// <summary>
		/// Calls finalize on the base class
		/// (intended to be called only by the garbage collector)
		/// </summary>
		//
		// Terminator for CYNOVIA.MeshViz.Graph.PbNumericDisplayFormat
		//
		public void aldo()
		{
			// The finalizer is suppressed first, so the base cleanup below does not run a second
			// time from the finalizer.
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
