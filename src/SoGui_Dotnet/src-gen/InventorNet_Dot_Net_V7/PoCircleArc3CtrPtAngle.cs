namespace CYNOVIA.MeshViz.Graph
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
	/// This class defines an arc in three dimensional space defined by a center, a start point and an angle
	/// </summary>
	public class PoCircleArc3CtrPtAngle : 
		PoCircleArc3
	{
		/// <summary>
		/// These field wrappers are built on addresses inside the native node, so they are only
		/// usable while that native object exists.
		/// </summary>
		public  Inventor.Fields.SoSFVec3f center;
		public  Inventor.Fields.SoSFVec3f startPoint;
		public  Inventor.Fields.SoSFFloat angle;
		public  Inventor.Fields.SoSFVec3f normal;
		unsafe
		protected new void InitializeManagedFields()
		{
			IntPtr unmanagedObject = m_HandleContainer.Handle;

			// Each offset is a byte count from the start of the native object and must match its
			// layout exactly. For example, center is at +768 and startPoint is 44 bytes later at
			// +812.
			center = new CYNOVIA.Inventor.Fields.SoSFVec3f(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 768), ConstructorCommand.CreateFromInstance);
			startPoint = new CYNOVIA.Inventor.Fields.SoSFVec3f(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 812), ConstructorCommand.CreateFromInstance);
			angle = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 856), ConstructorCommand.CreateFromInstance);
			normal = new CYNOVIA.Inventor.Fields.SoSFVec3f(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 892), ConstructorCommand.CreateFromInstance);
			// This class's fields are filled before the base class fills its own.
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		protected internal PoCircleArc3CtrPtAngle
			(ConstructorCommand c) : 
		base(c)
		{
		}

		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		unsafe
		protected internal PoCircleArc3CtrPtAngle
			(IntPtr obj, ConstructorCommand c) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{

			unsafe
			{
			// An existing native pointer is wrapped here, so the handle is registered with false.
			IntPtr unmanagedObject = new IntPtr(Module1.unsafe_cast<PoCircleArc3CtrPtAngle, IntPtr>(obj));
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
		/// Returns null when the native catalog pointer is null. Otherwise the pointer is mapped to
		/// a managed object through PanObjectManager.
		/// </summary>
		unsafe
		public static 
		 CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{

			SoNodekitCatalog* returnValue;
		
			returnValue = PbR9Module.PoCircleArc3CtrPtAngle_getClassNodekitCatalog();
			if (returnValue== null) {return null;}
			IntPtr returnValue_ptr = new IntPtr(Module1.unsafe_cast<CYNOVIA.Inventor.Nodekits.SoNodekitCatalog, IntPtr>(returnValue));
			return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(returnValue_ptr, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}



	}
}
