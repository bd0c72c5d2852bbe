namespace CYNOVIA.Inventor.Elements
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using System.Runtime.InteropServices;


	/// <summary>
	/// Element containing the UNDISTORTED world-to-image coordinates matrix, used by LevelOfDetail.
	/// </summary>
	public class SoViewingMatrixElement : SoReplacedElement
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
		/// Returns the current modeling-to-screen matrix.
		/// </summary>
		/// <param name="state">The state.</param>
		public unsafe static SbMatrix Get(SoState state)
		{
			// The value is discarded. The read of ConstructorMutex is kept ahead of the native
			// call.
			_ = SoNetBase.ConstructorMutex;
			
			IntPtr unmanagedHandleState = GetUnmanagedHandle(state);
			
			// The native call yields a pointer. It is wrapped in an IntPtr and handed to
			// SbMatrix.marshall, which builds the returned matrix from that address.
			IntPtr retValue = new IntPtr(Module1.afny((global::SoState*)unmanagedHandleState.ToPointer()));
			return SbMatrix.marshall(retValue);
		}
		#region constructors
		/// <summary>
		/// Do not call directly! Constructor for implicit call from derived classes.
		/// </summary>
		/// <param name="c">Hint for constructor call, only "invalid" is allowed.</param>
		protected internal SoViewingMatrixElement(SoNetBase.ConstructorCommand c) : base(c)
		{
			//not constructing an underlying object -- just calling base class constructor
		}

		/// <summary>
		/// Do not call directly! Constructor for instance creation -- do not call.
		/// </summary>
		/// <param name="obj">Unmanaged handle to a native memory for creating a new instance.</param>
		/// <param name="c">Hint for constructor call, only "dontCreateInstance" allowed here.</param>
		unsafe protected internal SoViewingMatrixElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Becomes true only after the handle is set and the managed fields are initialised.
			// Otherwise the finally releases the handle.
			bool constructionSucceeded = false;
			try
			{
				// This is just calling the base class constructor.
				// Cast handle to right type.
				global::SoViewingMatrixElement* pTempHandle = (global::SoViewingMatrixElement*)(obj.ToPointer());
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
