namespace CYNOVIA.Inventor.Elements
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Lists;
using CYNOVIA.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;

	/// <summary>
	/// This is an internal class. Don't use it if you don't really need.
	/// </summary>
	public class SoComplexityElement : 
		SoFloatElement
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Forwards comp to the native element for the given state. No range check is made here, so
		/// any float, including NaN, reaches native code.
		/// </summary>
		unsafe
		public static 
		 void Set(SoState state, float comp)
		{
			IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);

			PbR9Module.SoComplexityElement_set_0(Module1.unsafe_cast<SoState>(statePtr), comp);
		}
		/// <summary>
		/// Same as the two-argument overload, but the node is also passed, through a separate
		/// native entry point.
		/// </summary>
		unsafe
		public static 
		 void Set
			(SoState state,
				SoNode p0_Argument,
				float comp)
		{
			IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);

			IntPtr p0_ArgumentPtr = SoNetBase.GetUnmanagedHandle(p0_Argument);

			PbR9Module.SoComplexityElement_set_1(Module1.unsafe_cast<SoState>(statePtr), Module1.unsafe_cast<SoNode>(p0_ArgumentPtr), comp);
		}
		/// <summary>
		/// Reads the value back from the native element for the given state.
		/// </summary>
		unsafe
		public static 
		 float Get(SoState state)
		{

			float returnValue;
			IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);

			returnValue = PbR9Module.SoComplexityElement_get_0(Module1.unsafe_cast<SoState>(statePtr));
			return returnValue;
		}
		/// <summary>
		/// Static and needs no state, since it only asks native code for the default.
		/// </summary>
		unsafe
		public static 
		 float GetDefault()
		{

			float returnValue;
		
			returnValue = PbR9Module.SoComplexityElement_getDefault_0();
			return returnValue;
		}
		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		protected internal SoComplexityElement
			(ConstructorCommand c) : 
		base(c)
		{
		}

		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		unsafe
		protected internal SoComplexityElement
			(IntPtr obj, ConstructorCommand c) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{

			unsafe
			{
			IntPtr unmanagedObject = new IntPtr(Module1.unsafe_cast<SoComplexityElement, IntPtr>(obj));
                SetUnmanagedHandle(unmanagedObject, false);
                
			}
			InitializeManagedFields();

			success = true;
			}
			finally
			{
				if (success == false)
				{
					FreeHandlesInCaseOfProblem();
				}
			}
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}



	}
}
