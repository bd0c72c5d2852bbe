namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
	/// <summary>
	/// Displays a cylinder.
	/// 
	/// The cylinder's size is set by the radius and height fields.
	/// Which parts of the cylinder (the sides, top and bottom) are drawn is set by
	/// the <see cref="CYNOVIA.Inventor.Nodes.SoCylinder.parts">parts</see> field.
	/// </summary>
	//
	// Wrapped class CYNOVIA.Inventor.Nodes.SoCylinder
	//
	public class SoCylinder : SoShape
	{
		/// <summary>
		/// The type of cylinder parts to be drawn.
		/// 
		/// Can be any combination of these values.
		/// </summary>
		public enum PartType
		{
			/// <summary>
			/// Each value is a single bit, and ALL is SIDES | TOP | BOTTOM (1 | 2 | 4 = 7).
			/// Combinations such as SIDES | TOP = 3 are valid without a named member.
			/// </summary>
			ALL			= 7,
			SIDES		= 1,
			BOTTOM		= 4,
			TOP			= 2,
		}

		/// <summary>
		/// The mask holds the active parts as a combination of PartType bits.
		/// </summary>
		public SoSFBitMask parts;
		public SoSFFloat	radius;
		public SoSFFloat	height;

		// Initialize managed fields defined in this class
		protected unsafe void InitializeManagedFields()
		{
			// The offsets must match the native layout: parts at 228, radius at 280 and height at
			// 316.
			parts = new SoSFBitMask(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer()
				+ 228), SoNetBase.ConstructorCommand.CreateFromInstance);
			radius = new SoSFFloat(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer()
				+ 280), SoNetBase.ConstructorCommand.CreateFromInstance);
			height = new SoSFFloat(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer()
				+ 316), SoNetBase.ConstructorCommand.CreateFromInstance);

			// The base fields are set after this class's own fields.
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Removes the given cylinder part
		/// </summary>
		//
		// Wrapped method CYNOVIA.Inventor.Nodes.SoCylinder.removePart
		//
		public unsafe void RemovePart(PartType part)
		{
			// part is cast to int, so a combined mask reaches native code unchanged.
			Module1.ahnk(((global::SoCylinder*)m_HandleContainer.Handle.ToPointer()), (int)part);
		}
		/// <summary>
		/// Returns whether the given cylinder part is active or not
		/// </summary>
		/// <param name="part">
		/// <see cref="CYNOVIA.Inventor.Nodes.SoCylinder.PartType">PartType</see>
		/// </param>
		/// <returns>
		/// true if the part is active, and false otherwise
		/// </returns>
		//
		// Wrapped method CYNOVIA.Inventor.Nodes.SoCylinder.hasPart
		//
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasPart(PartType part)
		{
			// A nonzero native result is read as true.
			return Module1.ahnl(((global::SoCylinder*)m_HandleContainer.Handle.ToPointer()),
				(int)part) != 0;
		}
		/// <summary>
		/// Adds the given cylinder part
		/// </summary>
		//
		// Wrapped method CYNOVIA.Inventor.Nodes.SoCylinder.addPart
		//
		public unsafe void AddPart(PartType part)
		{
			// part is cast to int, so a combined mask reaches native code unchanged.
			Module1.ahnj(((global::SoCylinder*)m_HandleContainer.Handle.ToPointer()), (int)part);
		}

		/// <summary>
		/// See base class.
		/// </summary>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal SoCylinder(SoNetBase.ConstructorCommand c)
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
		protected internal unsafe SoCylinder(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(((global::SoCylinder*)obj.ToPointer())), false);
				// This runs this class's InitializeManagedFields, so parts, radius and height are
				// bound as well as the base fields.
				InitializeManagedFields();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					ajwm();
				}
			}
		}
		/// <summary>
		/// Calls finalize on the base class
		/// (intended to be called only by the garbage collector)
		/// </summary>
		//
		// Terminator for CYNOVIA.Inventor.Nodes.SoCylinder
		//
		public void alde()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
