/*
 * Wraps a native single-value grid field and forwards every comparison, assignment and geometry
 * call to a Module1 function on the native handle held in m_HandleContainer. Values go in as
 * native handles taken from managed objects with SoNetBase.GetUnmanagedHandle. They come back as
 * native pointers that PanObjectManager maps to managed PbRegularCartesianGrid3D objects.
 * Instances attach to an existing native field through the IntPtr constructor, which sets the
 * handle before InitializeManagedFields runs.
 */
namespace CYNOVIA.MeshViz.Fields
{
public class PoSFRegularCartesianGrid3D : PoSFMesh
{
    protected void InitializeManagedFields ()        
    {
	base.InitializeManagedFields() ;
    }

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe System.Boolean operator !=(CYNOVIA.MeshViz.Fields.PoSFRegularCartesianGrid3D dst, CYNOVIA.MeshViz.Fields.PoSFRegularCartesianGrid3D otherField)
	{
		// The reference checks come first, so two nulls, or one instance compared with itself,
		// never reach native code. Both null gives false here, and exactly one null falls through
		// to the final branch and returns true.
		if ((object)dst == (object)otherField)
		    return false;

		if ((object)dst != (object)null && (object)otherField != (object)null)
		{
			// The result is true only when Module1.aeiy returns exactly 1; any other value,
			// including another nonzero one, counts as false.
			bool __retVal = Module1.aeiy((global::PoSFRegularCartesianGrid3D*)dst.m_HandleContainer.Handle, (global::PoSFRegularCartesianGrid3D*)CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField)) == 1;
			return __retVal;
		}
		else
		    return true;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe System.Boolean operator ==(CYNOVIA.MeshViz.Fields.PoSFRegularCartesianGrid3D dst, CYNOVIA.MeshViz.Fields.PoSFRegularCartesianGrid3D otherField)
	{
		// Mirrors != for the reference cases: the same reference or both null gives true, and
		// exactly one null gives false. Otherwise the answer is whether Module1.aeja returns 1.
		if ((object)dst == (object)otherField)
		    return true;

		if ((object)dst != (object)null && (object)otherField != (object)null)
		{
			bool __retVal = Module1.aeja((global::PoSFRegularCartesianGrid3D*)dst.m_HandleContainer.Handle, (global::PoSFRegularCartesianGrid3D*)CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField)) == 1;
			return __retVal;
		}
		else
		    return false;
	}

    public unsafe void SetGeometry (System.Int32 num_x, System.Int32 num_y, System.Int32 num_z, System.Single x_min, System.Single y_min, System.Single z_min, System.Single x_max, System.Single y_max, System.Single z_max) 
    {
	    // The arguments pass through unchecked, so counts and min/max bounds reach native code
	    // exactly as given, including zero or negative counts or a min above its max.
	    Module1.aejb((global::PoSFRegularCartesianGrid3D*)m_HandleContainer.Handle, num_x,num_y,num_z,x_min,y_min,z_min,x_max,y_max,z_max) ;
    }
    public static unsafe void op_Assign(CYNOVIA.MeshViz.Fields.PoSFRegularCartesianGrid3D dst, CYNOVIA.MeshViz.Data.PbRegularCartesianGrid3D newValue)
   {
	    Module1.aeix((global::PoSFRegularCartesianGrid3D*)dst.m_HandleContainer.Handle, (global::PbRegularCartesianGrid3D*)CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue)) ;
	}
    public unsafe CYNOVIA.MeshViz.Data.PbRegularCartesianGrid3D  GetValue()
    {
	    return (CYNOVIA.MeshViz.Data.PbRegularCartesianGrid3D)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(new System.IntPtr(Module1.aeiw((global::PoSFRegularCartesianGrid3D*)m_HandleContainer.Handle)), typeof(CYNOVIA.MeshViz.Data.PbRegularCartesianGrid3D)) ;
    }

    public unsafe void SetValue (CYNOVIA.MeshViz.Data.PbRegularCartesianGrid3D  newValue)
    {
	    Module1.aeiz((global::PoSFRegularCartesianGrid3D*)m_HandleContainer.Handle, (global::PbRegularCartesianGrid3D*)CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue)) ;
	}
	protected internal PoSFRegularCartesianGrid3D (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// The base gets DontCreateInstance, so no new native object is made; this wrapper attaches to
    /// obj instead.
    /// </summary>
    protected internal unsafe PoSFRegularCartesianGrid3D (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
        bool constructorCalled = false ;
        try {
	this.SetUnmanagedHandle(new System.IntPtr(((void*)obj)), false);

	this.InitializeManagedFields() ;
	constructorCalled = true ;
        }
        finally {
            // If SetUnmanagedHandle or InitializeManagedFields throws, constructorCalled stays
            // false and __dtor runs. The exception still propagates, because the try has no catch.
            if (! constructorCalled)
		this.__dtor();
	}
    }

    public  void __dtor()
    {
	System.GC.SuppressFinalize(this);
	this.FinalizeFailedConstruction() ;
    }
}
}
