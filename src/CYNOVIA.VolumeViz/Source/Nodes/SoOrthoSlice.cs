namespace CYNOVIA.VolumeViz.Nodes
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.VolumeViz.Nodes;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Engines;

	/// <summary>
	/// Extracts an orthogonal slice from a data set.
	/// </summary>
	// Wrapping native class SoOrthoSlice
	// Comments taken from original file SoOrthoSlice.h
	public class SoOrthoSlice : SoSlice
	{
		#region data members

		// [C++ kit name:  ] [C++ inside name: <unnamed> ]
		public SoSFUInt32 sliceNumber;
		// [C++ kit name:  ] [C++ inside name: <unnamed> ]
		public SoSFEnum axis;
		// [C++ kit name:  ] [C++ inside name: <unnamed> ]
		public SoSFEnum clippingSide;
		// [C++ kit name:  ] [C++ inside name: <unnamed> ]
		public SoSFBool clipping;
		// [C++ kit name:  ] [C++ inside name: <unnamed> ]
		public SoSFNode alternateRep;
		#endregion
		/// <summary>
		/// Each field wrapper sits over a fixed byte offset into the native node, so this must only
		/// run after the handle is set.
		/// </summary>
		protected unsafe void InitializeManagedFields()
		{
			IntPtr ptrSfHandleThis = m_HandleContainer.Handle;

			IntPtr ptrSfData;
			// Get a reference to the fields to the native class and assign it to the
			// corresponding member. [FieldType] [FieldName]
			ptrSfData = new IntPtr((byte*)ptrSfHandleThis.ToPointer() + 1196);
			// These offsets must match the native layout exactly. The gaps between them are 1232 -
			// 1196 = 36, 1284 - 1232 = 52, 1336 - 1284 = 52 and 1372 - 1336 = 36 bytes.
			sliceNumber = new SoSFUInt32 (ptrSfData, ConstructorCommand.CreateFromInstance);

			ptrSfData = new IntPtr((byte*)ptrSfHandleThis.ToPointer() + 1232);
			axis = new SoSFEnum (ptrSfData, ConstructorCommand.CreateFromInstance);

			ptrSfData = new IntPtr((byte*)ptrSfHandleThis.ToPointer() + 1284);
			clippingSide = new SoSFEnum (ptrSfData, ConstructorCommand.CreateFromInstance);

			ptrSfData = new IntPtr((byte*)ptrSfHandleThis.ToPointer() + 1336);
			clipping = new SoSFBool (ptrSfData, ConstructorCommand.CreateFromInstance);

			ptrSfData = new IntPtr((byte*)ptrSfHandleThis.ToPointer() + 1372);
			// Own fields are wrapped first, and base.InitializeManagedFields runs last.
			alternateRep = new SoSFNode (ptrSfData, ConstructorCommand.CreateFromInstance);

			//Initialize all base classes' managed fields
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Defines the clipping side
		/// </summary>
		public enum ClippingSides
		{
			// [C++ inside name: FRONT ]
			FRONT			= 0,

			// [C++ inside name: BACK ]
			BACK		= 1,
		};

		/// <summary>
		/// Defines the slice axis
		/// </summary>
		public enum AxisType
		{
			// [C++ inside name: X ]
			X			= 0,

			// [C++ inside name: Y ]
			Y			= 1,

			// [C++ inside name: Z ]
			Z			= 2,
		};


		#region constructors
		/// <summary>
		/// Do not call directly! Constructor for implicit call from derived classes.
		/// </summary>
		/// <param name="c">Hint for constructor call, only "invalid" is allowed.</param>
		protected internal SoOrthoSlice(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			//not constructing an underlying object -- just calling base class constructor
		}

		/// <summary>
		/// Do not call directly! Constructor for instance creation -- do not call.
		/// </summary>
		/// <param name="obj">Unmanaged handle to a native memory for creating a new instance.</param>
		/// <param name="c">Hint for constructor call, only "dontCreateInstance" allowed here.</param>
		unsafe protected internal SoOrthoSlice(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The flag stays false if wrapping any field throws, and the finally then releases the
			// handle.
			bool constructionSucceeded = false;
			try
			{
				// This is just calling the base class constructor.
				// Cast handle to right type.
				global::SoOrthoSlice* pTempHandle = (global::SoOrthoSlice*)(obj.ToPointer());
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
