namespace CYNOVIA.Inventor.Details
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Runtime.InteropServices;

	/// <summary>
	/// The SoTextDetail class
	/// </summary>
	public class SoTextDetail : 
		SoDetail
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		unsafe
		public
		 CYNOVIA.Inventor.Nodes.SoText3.PartType GetPart()
		{
			IntPtr unmanagedObject = m_HandleContainer.Handle;

			// The native value is cast straight to SoText3.PartType. A cast to an enum never
			// throws, so an undefined value passes through unchanged.
			return (CYNOVIA.Inventor.Nodes.SoText3.PartType)PbR9Module.SoTextDetail_getPart(Module1.unsafe_cast<SoTextDetail>(unmanagedObject));
		}
		unsafe
		public
		 int GetCharacterIndex()
		{
			IntPtr unmanagedObject = m_HandleContainer.Handle;

			// The index is returned exactly as native code reports it, with no adjustment.
			return PbR9Module.SoTextDetail_getCharacterIndex(Module1.unsafe_cast<SoTextDetail>(unmanagedObject));
		}
		unsafe
		public
		 int GetStringIndex()
		{
			IntPtr unmanagedObject = m_HandleContainer.Handle;

			return PbR9Module.SoTextDetail_getStringIndex(Module1.unsafe_cast<SoTextDetail>(unmanagedObject));
		}
		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		protected internal SoTextDetail
			(SoNetBase.ConstructorCommand c) : 
		base(c)
		{
		}

		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		unsafe
		protected internal SoTextDetail
			(IntPtr obj, SoNetBase.ConstructorCommand c) : 
		base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{

			unsafe
			{
			IntPtr unmanagedObject = new IntPtr(Module1.unsafe_cast<SoTextDetail, IntPtr>(obj));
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
