namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Engines;

	/// <summary>
	/// Defines a set of 3D coordinates.
	/// </summary>
	// Wrapping native class SoVRMLCoordinate
	// Comments taken from original file SoVRMLCoordinate.h
	public class SoVRMLCoordinate : SoVRMLNode
	{
		#region data members

		// [C++ kit name:  ] [C++ inside name: <unnamed> ]
		public SoMFVec3f point;
		#endregion
		/// <summary>
		/// Must run only after SetUnmanagedHandle, because it takes the native address from
		/// m_HandleContainer.
		/// </summary>
		protected unsafe void InitializeManagedFields()
		{
			IntPtr ptrSfHandleThis = m_HandleContainer.Handle;

			IntPtr ptrSfData;
			// Get a reference to the fields to the native class and assign it to the
			// corresponding member. [FieldType] [FieldName]
			ptrSfData = new IntPtr((byte*)ptrSfHandleThis.ToPointer() + 244);
			// The wrapper points into the native node at byte offset 244 from its start. That
			// offset must match the native layout, and the constructor below repeats it.
			point = new SoMFVec3f (ptrSfData, ConstructorCommand.CreateFromInstance);

			//Initialize all base classes' managed fields
			base.InitializeManagedFields();
		}
		#region constructors
		/// <summary>
		/// Do not call directly! Constructor for implicit call from derived classes.
		/// </summary>
		/// <param name="c">Hint for constructor call, only "invalid" is allowed.</param>
		protected internal SoVRMLCoordinate(SoNetBase.ConstructorCommand c) : base(c)
		{
			//not constructing an underlying object -- just calling base class constructor
		}

		/// <summary>
		/// Do not call directly! Constructor for instance creation -- do not call.
		/// </summary>
		/// <param name="obj">Unmanaged handle to a native memory for creating a new instance.</param>
		/// <param name="c">Hint for constructor call, only "dontCreateInstance" allowed here.</param>
		unsafe protected internal SoVRMLCoordinate(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Becomes true only after the field wrapper and the base fields are set up. Otherwise
			// the finally drops the handle.
			bool constructionSucceeded = false;
			try
			{
                IntPtr ptrSfData;
				// This is just calling the base class constructor.
				// Cast handle to right type.
				global::SoVRMLCoordinate* pTempHandle = (global::SoVRMLCoordinate*)(obj.ToPointer());
				// Remember native adress in an IntPtr.
				IntPtr unmanagedHandle = new IntPtr(pTempHandle);
				// Set the unmanaged handle member of this base class.
				SetUnmanagedHandle(unmanagedHandle, false);

				// This block repeats InitializeManagedFields inline. The offset 244 and the call
				// order here must be kept in step with that method.
				IntPtr ptrSfHandleThis = m_HandleContainer.Handle;

				// Get a reference to the fields to the native class and assign it to the corresponding member.
				// [FieldType] [FieldName]
				ptrSfData = new IntPtr((byte*)ptrSfHandleThis.ToPointer() + 244);
				point = new SoMFVec3f(ptrSfData, ConstructorCommand.CreateFromInstance);

				// Initialize all base classes' managed fields
				base.InitializeManagedFields();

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
