namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using InvOS;

	/// <summary>
	/// Managed wrapper over a native octree ordering node. The public fields are views onto parts
	/// of the native object, and the methods forward to native calls.
	/// </summary>
	public class SoOctreeOrdering : SoRenderList
	{
		// Delegate declaration.
		public delegate void ReportCB(SoOctreeOrdering node, int numObj, int objRendered);
		public delegate void ReportUserDataCB(SoOctreeOrdering node, int numObj, int objRendered, object userData);

		// Callback static fields
		protected static ReportCB reportCB = null;
		/// <summary>
		/// The callback slots are static, so one registration serves every instance of this class.
		/// </summary>
		protected static ReportUserDataCB reportUserDataCB = null;
		protected static object reportUserData = null;

		// Fields
		public SoSFBool dropCulling;
		public SoSFUInt32 dropScreenArea;
		public SoSFBool boundingBoxSubstitutes;
		public SoSFBool useMovingQueue;
		public SoSFBool adjustDecimation;

		// InitializeManagedFields
		unsafe protected new void InitializeManagedFields()
		{			
			// Get the pointer to this instance.			
			IntPtr obj =  m_HandleContainer.Handle;
			// The arithmetic is on char*, which C# scales by sizeof(char) = 2. So this field sits
			// 0x368 * 2 = 0x6D0 bytes into the native object, and every offset here must follow
			// the native layout.
			IntPtr obj1 = new IntPtr((void *)((char *) obj.ToPointer() + 0x368));
			this.dropCulling = new SoSFBool(obj1, SoNetBase.ConstructorCommand.CreateFromInstance );

			// Get the pointer to this instance.			
			IntPtr obj2 =  m_HandleContainer.Handle;
			IntPtr obj3 = new IntPtr((void *)((char *) obj2.ToPointer() + 0x38C));
			this.dropScreenArea = new SoSFUInt32(obj3, SoNetBase.ConstructorCommand.CreateFromInstance );

			// Get the pointer to this instance.			
			IntPtr obj4 =  m_HandleContainer.Handle;
			IntPtr obj5 = new IntPtr((void *)((char *) obj4.ToPointer() + 0x3B0));
			this.boundingBoxSubstitutes = new SoSFBool(obj5, SoNetBase.ConstructorCommand.CreateFromInstance );

			// Get the pointer to this instance.			
			IntPtr obj6 =  m_HandleContainer.Handle;
			IntPtr obj7 = new IntPtr((void *)((char *) obj6.ToPointer() + 0x3D4));
			this.useMovingQueue = new SoSFBool(obj7, SoNetBase.ConstructorCommand.CreateFromInstance );

			// Get the pointer to this instance.			
			IntPtr obj8 =  m_HandleContainer.Handle;
			IntPtr obj9 = new IntPtr((void *)((char *) obj8.ToPointer() + 0x3F8));
			this.adjustDecimation = new SoSFBool(obj9, SoNetBase.ConstructorCommand.CreateFromInstance );

						

			// Own fields are bound before the base ones. This method is declared new, not
			// override, so it is reached only through a call made on this class's type.
			base.InitializeManagedFields();
		}
	
		// GetHandleTransparency
		unsafe public bool GetHandleTransparency()
		{
			// The native getter returns an int, and any nonzero value reads as true.
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'GetHandleTransparency' call //
			bool nativeRetVal = global::Module1.ahsy((global::SoOctreeOrdering *) obj1.ToPointer()) == 0 ? false : true;

			return nativeRetVal;
		}

		// SetHandleTransparency
		unsafe public void SetHandleTransparency(bool handle)
		{
			// The native setter takes an int flag, so false is sent as 0 and true as 1.
			int unmanaged_1stParam = handle == false ? 0 : 1;

			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'SetHandleTransparency' call //
			global::Module1.ahsx((global::SoOctreeOrdering *) obj1.ToPointer(), unmanaged_1stParam);
		
		}

		// IsChainingOn
		unsafe public bool IsChainingOn()
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'IsChainingOn' call //
			bool nativeRetVal = global::Module1.ahst((global::SoOctreeOrdering *) obj1.ToPointer()) == 0 ? false : true;

			return nativeRetVal;
		}

		// Reset
		unsafe public void Reset()
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'Reset' call //
			global::Module1.ahsz((global::SoOctreeOrdering *) obj1.ToPointer());
		
		}

		// (Constructor)
		unsafe protected internal SoOctreeOrdering(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		// (Constructor)
		unsafe protected internal SoOctreeOrdering(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The command argument is ignored. The base is told not to create a native instance,
			// because this wrapper adopts the one passed in obj.
			bool constructorError = true;
			try
			{
				// We need to keep a pointer to the C++ instance even if this managed instance is garbage
				// collected. This is why we don't use a standard pointer (CG PRO/22),
				// but a custom IntPtr.
				SetUnmanagedHandle( new IntPtr(obj.ToPointer()), false );

				InitializeManagedFields();

				// The constructor has worked OK
				constructorError = false;
			}
			finally
			{
				if (constructorError)
				{
					base.DestroyInstance();
				}
			}	
		}

		// IsOctreeDrawing
		unsafe public bool IsOctreeDrawing()
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'IsOctreeDrawing' call //
			bool nativeRetVal = global::Module1.ahsw((global::SoOctreeOrdering *) obj1.ToPointer()) == 0 ? false : true;

			return nativeRetVal;
		}

		// SetOctreeDrawing
		unsafe public void SetOctreeDrawing(bool enable)
		{
			int unmanaged_1stParam = enable == false ? 0 : 1;

			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'SetOctreeDrawing' call //
			global::Module1.ahsv((global::SoOctreeOrdering *) obj1.ToPointer(), unmanaged_1stParam);
		
		}


		// Internal static callback invokation.
		internal static void InvokeReportCB(SoOctreeOrdering node, int numObj, int objRendered)
		{
			// When both callbacks are registered, only reportCB runs. userData reaches only the
			// user-data form, and with neither set the report is dropped.
			if (reportCB != null)
			{
				reportCB(node, numObj, objRendered);
			}
			else if (reportUserDataCB != null)
			{
				reportUserDataCB(node, numObj, objRendered, reportUserData);
			}
		}

		// DestroyInstance
		public new void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
