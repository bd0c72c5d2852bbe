namespace CYNOVIA.MeshViz.Elements
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.Inventor.Elements;
using System.Runtime.InteropServices;

	/// <summary>
	/// This element contains the filter for the profile display.
	/// </summary>
	// Wrapping native class PoProfileElement
	// Comments taken from original file PoProfileElement.h
	public class PoProfileElement : SoReplacedElement
	{
		/// <summary>
		/// Only forwards to the base class.
		/// </summary>
		protected void InitializeManagedFields()
		{
			//base field initialization
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Static methods
		/// </summary>
		// C++ defined in file "PoProfileElement.h" line 167
		// C++ signature : static CYNOVIA::MeshViz::Nodes::PoProfile * getDefault()
		public static PoProfile GetDefault()
		{
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;

			return null;
		}

		// C++ defined in file "PoProfileElement.h" line 131
		// C++ signature : static void set(SoState * const state,SoNode * const node,PoProfile * filter)
		unsafe public static void Set(SoState state, SoNode node, PoProfile filter)
		{
			// The value is discarded. The read of ConstructorMutex comes before any handle lookup
			// or native call.
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;

			IntPtr unmanagedHandleState = GetUnmanagedHandle(state);
			IntPtr unmanagedHandleNode = GetUnmanagedHandle(node);
			IntPtr unmanagedHandleFilter = GetUnmanagedHandle(filter);

			// All three handles are passed as raw pointers, and filter is passed as it stands.
			Module1.aeni((global::SoState*)unmanagedHandleState.ToPointer(), (global::SoNode*)unmanagedHandleNode.ToPointer(), (global::PoProfile*)unmanagedHandleFilter.ToPointer());
		}
		#region constructors
		/// <summary>
		/// Do not call directly! Constructor for implicit call from derived classes.
		/// </summary>
		/// <param name="c">Hint for constructor call, only "invalid" is allowed.</param>
		protected internal PoProfileElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			//not constructing an underlying object -- just calling base class constructor
		}

		/// <summary>
		/// Do not call directly! Constructor for instance creation -- do not call.
		/// </summary>
		/// <param name="obj">Unmanaged handle to a native memory for creating a new instance.</param>
		/// <param name="c">Hint for constructor call, only "dontCreateInstance" allowed here.</param>
		unsafe protected internal PoProfileElement(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Stays false if anything before the end of the try block throws, so the finally
			// releases the handle.
			bool constructionSucceeded = false;
			try
			{
				// This is just calling the base class constructor.
				// Cast handle to right type.
				global::PoProfileElement* pTempHandle = (global::PoProfileElement*)(obj.ToPointer());
				// Remember native adress in an IntPtr.
				IntPtr unmanagedHandle = new IntPtr(pTempHandle);
				// Set the unmanaged handle member of this base class.
				SetUnmanagedHandle(unmanagedHandle, false);

				// Initialize parts of this class implemented in C#.
				InitializeManagedFields();

				constructionSucceeded = true;
			}
			finally
			{
				if (!constructionSucceeded)
				{
					//the object that has been created is not used after all (due to some exception or error)
					//so there is no need for the handle
					ReleaseExistingUnmanagedHandle();
				}
			}
		}
		#endregion
	}
}
