namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;

/// <summary>
/// Scales by scaleFactor specified units.
/// 	SoUnits is a node that scales whatever geometry follows it by a specified scale factor. It also sets the current units type within Inventor, which is useful for label nodes or text nodes, when they are specified to be 3D, to know how large they should be.
/// This node also sets a new units factor, which scales the scene by a specified factor when it gets rendered (currently used to scale CYNOVIA.Inventor defaults - the kernel units factor). It should be used only to set the units, and should rarely, if ever, be accumulated.No setting is provided for the inverse of the units factor, because it may be requested by information-providing nodes for reasons such as asking how space is mapped for screen space or texture space.
/// </summary>
public class SoUnits : SoTransformation
{
	#region Enums

    /// <summary>
    /// Specified geometry scale units.
    /// </summary>
    public enum UnitsType
    {
        /// <summary>
        /// These names have no explicit values. METERS is 0 and each later name adds one, up to
        /// NAUTICAL_MILES at 13, so inserting or reordering names shifts every value after it.
        /// MICROMETERS (3) and MICRONS (4) are distinct values.
        /// </summary>
        METERS,
        CENTIMETERS,
        MILLIMETERS,
        MICROMETERS,
        MICRONS,
        NANOMETERS,
        ANGSTROMS,
        KILOMETERS,
        FEET,
        INCHES,
        POINTS,
        YARDS,
        MILES,
        NAUTICAL_MILES
    }

	#endregion

    /// <summary>
    /// Geometry units. 
    /// </summary>
    public SoSFEnum units;

    /// <summary>
    /// Wraps the native field at byte offset 208 as units, then lets the base transformation set up
    /// its own fields.
    /// </summary>
    protected unsafe void InitializeManagedFields()
    {
		IntPtr ai;
	IntPtr al = m_HandleContainer.Handle;
	ai = new System.IntPtr((void*)((byte*)al.ToPointer()+208));
	units = new CYNOVIA.Inventor.Fields.SoSFEnum(ai,SoNetBase.ConstructorCommand.CreateFromInstance);
	base.InitializeManagedFields();
    }

    /// <summary>
    /// For .NET use only. Do not use!
    /// </summary>
    /// <param name="c">Do not specify this arguemnt!</param>
    protected internal SoUnits(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
    : base(c)
    {
    }

    /// <summary>
    /// For .NET use only. Do not use!
    /// </summary>
	protected internal unsafe SoUnits(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
	: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
		bool bSuccess = false;
		try
		{
		IntPtr ai;
		void* p = obj.ToPointer();
		IntPtr ptr = new System.IntPtr((void*)p);
		// The handle must be set before the offset is added, because the field address comes from
		// m_HandleContainer.Handle.
		SetUnmanagedHandle(ptr,false);
		IntPtr al = m_HandleContainer.Handle;
		ai = new System.IntPtr((void*)((byte*)al.ToPointer()+208));
		units = new CYNOVIA.Inventor.Fields.SoSFEnum(ai,SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields( );
		bSuccess = true;
		}
		finally
		{
		// This runs only when the try block threw. FreeUnmanagedMemory runs and the exception
		// still propagates.
		if(!bSuccess)
			{
			FreeUnmanagedMemory( );
			}
		}
    }
    /// <summary>
    /// May be used to delete underlying native object. After this call any use of the object or any other objects that use this one may cause unspecified behavior and data corruption, since all the references to underlying native object are no longer valid after this call.
    /// </summary>
    public void Delete()
    {
		GC.SuppressFinalize(this);
        FinalizeFailedConstruction();
    }
}
}
