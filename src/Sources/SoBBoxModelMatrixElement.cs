/*
 * Adds to SoModelMatrixElement a static Reset that hands a state and a node to the native element.
 * The rest of the class is the common wrapper lifecycle. The IntPtr constructor adopts an existing
 * pointer, and DestroyInstance cleans up after a failed construction.
 */
namespace CYNOVIA.Inventor.Elements
{
	using System;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;
	public class SoBBoxModelMatrixElement : SoModelMatrixElement
	{
		protected void InitializeManagedFields() 
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Converts both managed objects to native handles, then makes one native call with the
		/// matching pointer types. Nothing is returned.
		/// </summary>
		public static void Reset(SoState state, SoNode node)
		{
			unsafe 
			{
				_ = SoNetBase.ConstructorMutex;
				{
					IntPtr state_inst = SoNetBase.GetUnmanagedHandle(state);
					IntPtr node_inst = SoNetBase.GetUnmanagedHandle(node);
					// The handles are cast to the native types the call expects; the cast does no
					// checking.
					Module1.SoBBoxModelMatrixElement_reset((global::SoState *)state_inst.ToPointer(),(global::SoNode *)node_inst.ToPointer());
				}
			}
		}   	    

		//Constructor for Dlls' inheritance support

		protected internal SoBBoxModelMatrixElement(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Adopts a native pointer without creating one, then initialises fields; failure runs
		/// DestroyInstance.
		/// </summary>
		protected internal SoBBoxModelMatrixElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool ctorCompleted = false;

			try
			{
				unsafe
				{
					global::SoBBoxModelMatrixElement *cpp_ptr = (global::SoBBoxModelMatrixElement *)obj.ToPointer();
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
		/// new hides the base DestroyInstance, so the static type at the call site picks which
		/// version runs.
		/// </summary>
		new public void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
}
}
