namespace CYNOVIA.MeshViz.Graph
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Runtime.InteropServices;

	/// <summary>
	/// This class handles a link between dates and values of some geometry coordinates
	/// </summary>
	public partial class PbDateFormatMapping : 
		PbBase
	{
		/// <summary>
		/// Creates the native object from ANSI copies of the three strings. The copies are freed in
		/// the finally block as soon as the native call returns, so the native side cannot rely on
		/// those pointers afterwards.
		/// </summary>
		private unsafe void CommonConstructor(string date1, string date2, float coord1, float coord2, string format)
		{
			// StringToHGlobalAnsi returns IntPtr.Zero for a null string, and FreeHGlobal does
			// nothing for IntPtr.Zero, so a null argument needs no special case here.
			IntPtr nativeDate1 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(date1);
			IntPtr nativeDate2 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(date2);
			IntPtr nativeFormat = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(format);
			try
			{
				// The second argument is true for an object created here, and false where an
				// existing native pointer is only wrapped.
				SetUnmanagedHandle(new IntPtr(PbR9Module.PbDateFormatMapping_New((sbyte*)nativeDate1, (sbyte*)nativeDate2, coord1, coord2, (sbyte*)nativeFormat)), true);
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(nativeDate1);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(nativeDate2);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(nativeFormat);
			}
		}

		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Get the date format
		/// </summary>
		/// <retval>the date format</retval>
		unsafe
		public
		 string GetFormat()
		{
			IntPtr unmanagedObject = m_HandleContainer.Handle;

			// The native characters are copied into a new managed string, decoded with the system
			// ANSI code page, so the result does not follow later native changes.
			return new string(PbR9Module.PbDateFormatMapping_GetFormat(Module1.unsafe_cast<PbDateFormatMapping>(unmanagedObject)));
		}
		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		protected internal PbDateFormatMapping
			(ConstructorCommand c) : 
		base(c)
		{
		}

		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		unsafe
		protected internal PbDateFormatMapping
			(IntPtr obj, ConstructorCommand c) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			// The flag stays false if SetUnmanagedHandle or InitializeManagedFields throws, and
			// the finally block then releases whatever handles were set up.
			bool success = false;
			try
			{

			unsafe
			{
			IntPtr unmanagedObject = new IntPtr(Module1.unsafe_cast<PbDateFormatMapping, IntPtr>(obj));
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



		/// <summary>
		/// Constructor
		/// </summary>
		public
		PbDateFormatMapping
			(string date1,
			string date2,
			float coord1,
			float coord2) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
			// Format is passed as null, so it reaches native code as a null pointer.
			CommonConstructor(
			date1,
			date2,
			coord1,
			coord2,
			null);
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

		/// <summary>
		/// Passes both native objects to the native set call. dst keeps its own handle and no
		/// managed object is replaced. A null dst throws NullReferenceException when its handle is
		/// read.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		unsafe
		public static 
		void op_Assign(PbDateFormatMapping dst, PbDateFormatMapping dateFormatMap)
		{
			IntPtr dateFormatMapPtr = GetUnmanagedHandle(dateFormatMap);

			IntPtr dstPtr = dst.m_HandleContainer.Handle;
			PbR9Module.PbDateFormatMapping_set(Module1.unsafe_cast<PbDateFormatMapping>(dstPtr), Module1.unsafe_cast<PbDateFormatMapping>(dateFormatMapPtr));

		}public void Dispose()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}



	}
}
