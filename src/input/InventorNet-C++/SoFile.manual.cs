/*
 * Wraps the native SoFile node: the managed name field is bound at byte offset 208 into the native
 * object, and two static methods set and read a native search flag. SetSearchOK turns the bool
 * into 0 or 1 before the native call. GetSearchOK reads the int straight through a pointer to the
 * native flag and treats any nonzero value as true. The pointer-adopting constructor binds name
 * itself instead of calling this class's InitializeManagedFields, then runs the base
 * initialization, and calls __MCDestruct on failure.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


	public  partial class SoFile : SoNode
	{
		// Fields
		public CYNOVIA.Inventor.Fields.SoSFFilePathString name; 
		
		unsafe protected void InitializeManagedFields()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			IntPtr voidPtrname = new IntPtr( (byte*)inventorHandle.ToPointer() + 208 );
				name   = new CYNOVIA.Inventor.Fields.SoSFFilePathString(voidPtrname, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		// Static functions
		public static void SetSearchOK([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			Object oMutex = SoNetBase.ConstructorMutex;

			int flagCsType_tmp;
			if( !flag )
				flagCsType_tmp = 0;
			else
				flagCsType_tmp = 1;
			int flagCsType = flagCsType_tmp;
			SoFile.calli_SoFile_SetSearchOK(flagCsType);
			return ;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetSearchOK()
		{
			Object oMutex = SoNetBase.ConstructorMutex;

			unsafe
			{
				int cppResult;
				int retval;
				bool csRetVal;
				// Reads the native value directly instead of calling a getter; a stored 2, for
				// example, comes back as true.
				cppResult = *SoFile.native_SoFile_searchOK;

				if( cppResult == 0 )
					retval = 0;
				else
					retval = 1;

				if( retval == 0 )
					csRetVal = false;
				else
					csRetVal = true;
				return csRetVal;
			}
		}
		protected internal SoFile(ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe SoFile(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				IntPtr voidPtr;
				void* tmp = obj.ToPointer();
				voidPtr = new IntPtr(tmp);
				SetUnmanagedHandle(voidPtr, false);
				IntPtr inventorHandle = this.m_HandleContainer.Handle;
				IntPtr voidPtrname = new IntPtr( (byte*)inventorHandle.ToPointer() + 208 );
				name   = new CYNOVIA.Inventor.Fields.SoSFFilePathString(voidPtrname, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				success = true;
			}
			finally
			{
				if (!success)
				{
					__MCDestruct();
				}
			}
		}
	}
}
