namespace CYNOVIA.Inventor.Draggers
{
using System;

using System.Windows.Forms;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Runtime.InteropServices;

	/// <summary>
	/// Scale uniformly
	/// </summary>
	public class SoScaleUniformDragger : 
		SoDragger
	{
		public  CYNOVIA.Inventor.Fields.SoSFVec3f scaleFactor;
		unsafe
		protected new void InitializeManagedFields()
		{
			IntPtr unmanagedObject = m_HandleContainer.Handle;

			// scaleFactor lies at byte offset 1640 in the native dragger, and that offset must
			// match the native layout.
			scaleFactor = new CYNOVIA.Inventor.Fields.SoSFVec3f(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 1640), ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		protected internal SoScaleUniformDragger
			(ConstructorCommand c) : 
		base(c)
		{
		}

		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		unsafe
		protected internal SoScaleUniformDragger
			(IntPtr obj, ConstructorCommand c) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{

			unsafe
			{
			IntPtr unmanagedObject = new IntPtr(Module1.unsafe_cast<SoScaleUniformDragger, IntPtr>(obj));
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
		/// Returns null for a null native catalog. Otherwise the pointer is mapped through
		/// PanObjectManager.
		/// </summary>
		unsafe
		public static 
		 CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{

			SoNodekitCatalog* returnValue;
		
			returnValue = PbR9Module.SoScaleUniformDragger_getClassNodekitCatalog();
			if (returnValue== null) {return null;}
			IntPtr returnValue_ptr = new IntPtr(Module1.unsafe_cast<CYNOVIA.Inventor.Nodekits.SoNodekitCatalog, IntPtr>(returnValue));
			return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(returnValue_ptr, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
		}

		/// <summary>
		/// Finalization is suppressed before the explicit cleanup call, so the finalizer does not
		/// run again later.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
			Finalize();
		}



	}
}
