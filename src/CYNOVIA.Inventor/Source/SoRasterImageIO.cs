namespace CYNOVIA.Inventor.Image
{
using System;
using CYNOVIA.Inventor.Misc;

	/// <summary>
	/// The RasterImage creation.
	/// </summary>
	// Wrapping native class SoRasterImageIO
	// Comments taken from original file SoRasterImageIO.h
	public class SoRasterImageIO : SoNetBase
	{
		/// <summary>
		/// Empty, because there are no fields to wrap. The pointer constructor below does not call
		/// it.
		/// </summary>
		protected void InitializeManagedFields()
		{
		}

		#region constructors
		/// <summary>
		/// Do not call directly! Constructor for implicit call from derived classes.
		/// </summary>
		/// <param name="c">Hint for constructor call, only "invalid" is allowed.</param>
		protected internal SoRasterImageIO(SoNetBase.ConstructorCommand c) : base(c)
		{
			//not constructing an underlying object -- just calling base class constructor
		}

		/// <summary>
		/// Do not call directly! Constructor for instance creation -- do not call.
		/// </summary>
		/// <param name="obj">Unmanaged handle to a native memory for creating a new instance.</param>
		/// <param name="c">Hint for constructor call, only "dontCreateInstance" allowed here.</param>
		unsafe protected internal SoRasterImageIO(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Stays false unless SetUnmanagedHandle returns normally. On any throw, the finally
			// gives the handle up again.
			bool constructionSucceeded = false;
			try
			{
				// This is just calling the base class constructor.
				// Cast handle to right type.
				global::SoRasterImageIO* pTempHandle = (global::SoRasterImageIO*)(obj.ToPointer());
				// Remember native adress in an IntPtr.
				IntPtr unmanagedHandle = new IntPtr(pTempHandle);
				// Set the unmanaged handle member of this base class.
				SetUnmanagedHandle(unmanagedHandle, false);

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
