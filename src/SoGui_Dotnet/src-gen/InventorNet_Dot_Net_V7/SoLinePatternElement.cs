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
	public class SoLinePatternElement : 
		SoReplacedElement
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Pattern and factor are forwarded unchanged. The ushort type limits pattern to 16 bits,
		/// from 0 to 65535.
		/// </summary>
		unsafe
		public static 
		 void Set
			(SoState state, ushort pattern, int factor)
		{
			IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);

			PbR9Module.SoLinePatternElement_set_0(Module1.unsafe_cast<SoState>(statePtr), pattern, factor);
		}
		/// <summary>
		/// Without a factor, 1 is passed, the same value GetDefaultScaleFactor returns.
		/// </summary>
		unsafe
		public static 
		 void Set
			(SoState state, ushort pattern)
		{
			IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);

			PbR9Module.SoLinePatternElement_set_0(Module1.unsafe_cast<SoState>(statePtr), pattern, 1);
		}
		/// <summary>
		/// The node overload without a factor also passes 1.
		/// </summary>
		unsafe
		public static 
		 void Set
			(SoState state,
				SoNode p0_Argument,
				ushort pattern)
		{
			IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);

			IntPtr p0_ArgumentPtr = SoNetBase.GetUnmanagedHandle(p0_Argument);

			PbR9Module.SoLinePatternElement_set_1(Module1.unsafe_cast<SoState>(statePtr), Module1.unsafe_cast<SoNode>(p0_ArgumentPtr), pattern, 1);
		}
		unsafe
		public static 
		 void Set
			(SoState state,
				SoNode p0_Argument,
				ushort pattern,
				int factor)
		{
			IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);

			IntPtr p0_ArgumentPtr = SoNetBase.GetUnmanagedHandle(p0_Argument);

			PbR9Module.SoLinePatternElement_set_1(Module1.unsafe_cast<SoState>(statePtr), Module1.unsafe_cast<SoNode>(p0_ArgumentPtr), pattern, factor);
		}
		/// <summary>
		/// 65535 is 0xFFFF, with all 16 pattern bits set. It is a constant here, and no native call
		/// is made.
		/// </summary>
		public static 
		 ushort GetDefaultPattern()
		{
			return 65535;
		}
		/// <summary>
		/// Matches the factor of 1 used by the overloads that take no factor.
		/// </summary>
		public static 
		 int GetDefaultScaleFactor()
		{
			return 1;
		}
		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		protected internal SoLinePatternElement
			(ConstructorCommand c) : 
		base(c)
		{
		}

		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		unsafe
		protected internal SoLinePatternElement
			(IntPtr obj, ConstructorCommand c) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{

			unsafe
			{
			IntPtr unmanagedObject = new IntPtr(Module1.unsafe_cast<SoLinePatternElement, IntPtr>(obj));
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
