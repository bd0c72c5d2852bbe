/*
 * Wraps a native simplify action and exposes its settings as get and set calls on the native
 * object. Bool settings are converted to 0 or 1 before the native call, and the bool getters map
 * any nonzero native int to true. IsRenderCulling instead returns the native int unchanged. Float
 * and int values pass through unchanged, and the level and range lists come back as
 * SbNativeFloatArray objects built over native pointers.
 */
namespace CYNOVIA.Inventor.Actions
{
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CYNOVIA.Inventor.Simplifier;

	public  partial class SoSimplifyAction : SoAction
	{

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// v becomes 1 when true and 0 when false because the native function takes an int.
		/// </summary>
		public void SetVerbosity([MarshalAs(UnmanagedType.U1)] bool v)
		{
			int vCsType_tmp;
			if( !v )
				vCsType_tmp = 0;
			else
				vCsType_tmp = 1;
			int vCsType = vCsType_tmp;

			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoSimplifyAction.calli_SoSimplifyAction_SetVerbosity(inventorHandle.ToPointer(), vCsType);
			}
		}

		public void SetInlineLOD([MarshalAs(UnmanagedType.U1)] bool i)
		{
			int iCsType_tmp;
			if( !i )
				iCsType_tmp = 0;
			else
				iCsType_tmp = 1;
			int iCsType = iCsType_tmp;

			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoSimplifyAction.calli_SoSimplifyAction_SetInlineLOD(inventorHandle.ToPointer(), iCsType);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsInlineLOD()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			int cppResult;
			bool retVal;

			unsafe
			{
				cppResult = 
					SoSimplifyAction.calli_SoSimplifyAction_IsInlineLOD(inventorHandle.ToPointer());
			}

			// Any nonzero result reads as true; 2, for example, gives true and 0 gives false.
			if( cppResult == 0 )
				retVal = false;
			else
				retVal = true;
			return retVal;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsVerbose()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			int cppResult;
			bool retVal;

			unsafe
			{
				cppResult = 
					SoSimplifyAction.calli_SoSimplifyAction_IsVerbose(inventorHandle.ToPointer());
			}

			if( cppResult == 0 )
				retVal = false;
			else
				retVal = true;
			return retVal;
		}

		/// <summary>
		/// Returns the raw native int rather than a bool, even though SetRenderCulling takes a
		/// bool.
		/// </summary>
		public unsafe int IsRenderCulling()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			int ret = 	SoSimplifyAction.calli_SoSimplifyAction_IsRenderCulling(inventorHandle.ToPointer());
			return ret;
		}

		public void SetRenderCulling([MarshalAs(UnmanagedType.U1)] bool r)
		{
			int rCsType_tmp;
			if( !r )
				rCsType_tmp = 0;
			else
				rCsType_tmp = 1;
			int rCsType = rCsType_tmp;

			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoSimplifyAction.calli_SoSimplifyAction_SetRenderCulling(inventorHandle.ToPointer(), rCsType);
			}
		}

		/// <summary>
		/// The count is passed through without checks, so a negative value reaches native code as
		/// given.
		/// </summary>
		public void SetMinTriangles(int mt)
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoSimplifyAction.calli_SoSimplifyAction_SetMinTriangles(inventorHandle.ToPointer(), mt);
			}
		}

		public unsafe int GetMinTriangles()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			int ret = 	SoSimplifyAction.calli_SoSimplifyAction_GetMinTriangles(inventorHandle.ToPointer());
			return ret;
		}

		public float GetSizeFactor()
		{
			float ret;
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				ret = 
					SoSimplifyAction.calli_SoSimplifyAction_GetSizeFactor(inventorHandle.ToPointer());
			}
			return ret;
		}

		/// <summary>
		/// The wrapper receives only the native pointer, with no element count.
		/// </summary>
		public unsafe SbNativeFloatArray GetSimplificationLevels()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			SbNativeFloatArray result = new SbNativeFloatArray(SoSimplifyAction.calli_SoSimplifyAction_GetSimplificationLevels(inventorHandle.ToPointer()));
			return result;
		}
		
		protected internal SoSimplifyAction(ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Binds to an existing native action at obj; c is ignored, and __MCDestruct runs if
		/// binding throws.
		/// </summary>
		protected internal unsafe SoSimplifyAction(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				IntPtr voidPtr;
				void* tmp = obj.ToPointer();
				voidPtr = new IntPtr(tmp);
				SetUnmanagedHandle(voidPtr, false);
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
		protected SoSimplifyAction(SoSimplifier _simplifier) : base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				IntPtr simplifierHandle = SoNetBase.GetUnmanagedHandle(_simplifier);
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

		public unsafe int GetNumRanges()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			int ret = 	SoSimplifyAction.calli_SoSimplifyAction_GetNumRanges(inventorHandle.ToPointer());
			return ret;
		}
		
		public void SetSizeFactor(float size)
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoSimplifyAction.calli_SoSimplifyAction_SetSizeFactor(inventorHandle.ToPointer(), size);
			}
		}

		/// <summary>
		/// Like GetSimplificationLevels, this wraps the native pointer without a count.
		/// </summary>
		public unsafe SbNativeFloatArray GetRanges()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			SbNativeFloatArray result = new SbNativeFloatArray(SoSimplifyAction.calli_SoSimplifyAction_GetRanges(inventorHandle.ToPointer()));
			return result;
		}
		
		public unsafe int GetNumSimplificationLevels()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			int ret = 	SoSimplifyAction.calli_SoSimplifyAction_GetNumSimplificationLevels(inventorHandle.ToPointer());
			return ret;
		}
	}
	
}
