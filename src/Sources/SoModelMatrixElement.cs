/*
 * Exposes static accessors for the native model matrix element of a traversal state, plus the
 * common wrapper lifecycle. Get and GetCombinedCullMatrix each turn the state into its native
 * handle, call Module1, and convert the returned native matrix pointer into a managed SbMatrix.
 * MakeIdentity passes a state and a node to the native element and returns nothing.
 */
namespace CYNOVIA.Inventor.Elements
{
	using System;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;
	public class SoModelMatrixElement : SoAccumulatedElement
	{
		/// <summary>
		/// This class declares no fields of its own, so this only delegates to the base.
		/// </summary>
		protected void InitializeManagedFields() 
		{
			base.InitializeManagedFields();
		}

		public static SbMatrix Get(SoState state)
		{
			unsafe 
			{
				// Reads ConstructorMutex and discards the value before the native call.
				_ = SoNetBase.ConstructorMutex;
				{
					IntPtr state_inst = SoNetBase.GetUnmanagedHandle(state);
					global::SbMatrix *_p_ = Module1.SoModelMatrixElement_get((global::SoState *)state_inst.ToPointer());
					IntPtr _p_intptr = new IntPtr(_p_);
					// SbMatrix.marshall builds the managed matrix from the native pointer that
					// Module1 returned.
					return SbMatrix.marshall(_p_intptr);
				}
			}
		}   	    

		/// <summary>
		/// Follows the same steps as Get but calls a different native accessor. Any difference
		/// between the two matrices comes from the native side.
		/// </summary>
		public static SbMatrix GetCombinedCullMatrix(SoState state)
		{
			unsafe 
			{
				_ = SoNetBase.ConstructorMutex;
				{
					IntPtr state_inst = SoNetBase.GetUnmanagedHandle(state);
					global::SbMatrix *_p_ = Module1.SoModelMatrixElement_getCombinedCullMatrix((global::SoState *)state_inst.ToPointer());
					IntPtr _p_intptr = new IntPtr(_p_);
					return SbMatrix.marshall(_p_intptr);
				}
			}
		}   	    

		/// <summary>
		/// Both arguments are converted with GetUnmanagedHandle before the native call. The result
		/// lives only in native state.
		/// </summary>
		public static void MakeIdentity(SoState state, SoNode node)
		{
			unsafe 
			{
				_ = SoNetBase.ConstructorMutex;
				{
					IntPtr state_inst = SoNetBase.GetUnmanagedHandle(state);
					IntPtr node_inst = SoNetBase.GetUnmanagedHandle(node);
					Module1.SoModelMatrixElement_makeIdentity((global::SoState *)state_inst.ToPointer(),(global::SoNode *)node_inst.ToPointer());
				}
			}
		}   	    

		//Constructor for Dlls' inheritance support

		protected internal SoModelMatrixElement(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Stores an existing native pointer with false, then initialises fields. An exception
		/// before completion runs DestroyInstance.
		/// </summary>
		protected internal SoModelMatrixElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool ctorCompleted = false;

			try
			{
				unsafe
				{
					global::SoModelMatrixElement *cpp_ptr = (global::SoModelMatrixElement *)obj.ToPointer();
					SetUnmanagedHandle(new IntPtr(cpp_ptr), false);

					InitializeManagedFields();

					ctorCompleted = true;
				}
			}
			finally
			{
				if(!ctorCompleted)
					DestroyInstance();
			}
		}

		/// <summary>
		/// Suppresses finalization, then releases through FinalizeFailedConstruction.
		/// </summary>
		public void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
}
}
