namespace CYNOVIA.Inventor.Elements
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.DirectViznodes;
using CYNOVIA.Inventor.Elements;
using System.Runtime.InteropServices;


	/// <summary>
	/// This element contains the current 3D Camera.
	/// </summary>
	// Wrapping native class SoDirectVizCameraShaderElement
	// Comments taken from original file SoDirectVizCameraShaderElement.h
	public class SoDirectVizCameraShaderElement : SoReplacedElement
	{
		/// <summary>
		/// Only forwards to the base class; this element adds no field wrappers of its own.
		/// </summary>
		protected void InitializeManagedFields()
		{
			//base field initialization
			base.InitializeManagedFields();
		}

		// C++ defined in file "SoDirectVizCameraShaderElement.h" line 103
		// C++ signature : static void set(SoState * const state,SoNode * const node)
		unsafe public static void Set(SoState state, SoNode node)
		{
			// The value is discarded. Only the read of ConstructorMutex matters, and it happens
			// before any handle is fetched or any native code runs.
			_ = SoNetBase.ConstructorMutex;

			IntPtr unmanagedHandleState = GetUnmanagedHandle(state);
			IntPtr unmanagedHandleNode = GetUnmanagedHandle(node);

			// Both handles reach native code as raw pointers, with no check in between.
			Module1.ajlh((global::SoState*)unmanagedHandleState.ToPointer(), (global::SoNode*)unmanagedHandleNode.ToPointer());
		}

		#region methods
		// C++ defined in file "SoDirectVizCameraShaderElement.h" line 116
		// C++ signature : void setShader(SoDirectVizCameraShader * cameraShader)
		unsafe public void SetShader(SoDirectVizCameraShader shader)
		{
			IntPtr unmanagedHandleShader = GetUnmanagedHandle(shader);

			IntPtr HandleThis;
			// Acts on this element's own native object. The address is read from the handle
			// container on every call.
			HandleThis = m_HandleContainer.Handle;
			Module1.ajlg((global::SoDirectVizCameraShaderElement*)HandleThis.ToPointer(), (global::SoDirectVizCameraShader*)unmanagedHandleShader.ToPointer());
		}
		#endregion

		#region constructors
		/// <summary>
		/// Do not call directly! Constructor for implicit call from derived classes.
		/// </summary>
		/// <param name="c">Hint for constructor call, only "invalid" is allowed.</param>
		protected internal SoDirectVizCameraShaderElement(SoNetBase.ConstructorCommand c) : base(c)
		{
			//not constructing an underlying object -- just calling base class constructor
		}

		/// <summary>
		/// Do not call directly! Constructor for instance creation -- do not call.
		/// </summary>
		/// <param name="obj">Unmanaged handle to a native memory for creating a new instance.</param>
		/// <param name="c">Hint for constructor call, only "dontCreateInstance" allowed here.</param>
		unsafe protected internal SoDirectVizCameraShaderElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Set to true only as the last step of the try block. If anything before it throws,
			// the flag stays false and the finally releases the handle.
			bool constructionSucceeded = false;
			try
			{
				// This is just calling the base class constructor.
				// Cast handle to right type.
				global::SoDirectVizCameraShaderElement* pTempHandle = (global::SoDirectVizCameraShaderElement*)(obj.ToPointer());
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
