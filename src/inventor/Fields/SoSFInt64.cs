/*
 * Wraps a native 64-bit integer field, passing the Int64 straight to Module1 functions on the
 * native handle for reads and writes. Equality is decided natively once both operands are
 * non-null. The IntPtr constructor attaches to an existing native field and runs __dtor if setup
 * throws.
 */
namespace CYNOVIA.Inventor.Fields
{
public class SoSFInt64 : SoSField
{
    protected void InitializeManagedFields ()        
    {
	base.InitializeManagedFields() ;
    }

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe System.Boolean operator ==(CYNOVIA.Inventor.Fields.SoSFInt64 dst, CYNOVIA.Inventor.Fields.SoSFInt64 otherField)
	{
		// Trace: a == a and null == null return true here. field == null and null == field return
		// false below without a native call.
		if ((object)dst == (object)otherField)
		    return true;

		if ((object)dst != (object)null && (object)otherField != (object)null)
		{
			// The result is true only when Module1.ahgf returns exactly 1.
			bool __retVal = Module1.ahgf((global::SoSFInt64*)dst.m_HandleContainer.Handle, (global::SoSFInt64*)SoNetBase.GetUnmanagedHandle(otherField)) == 1;
			return __retVal;
		}
		else
		    return false;
	}

    public static unsafe void op_Assign(CYNOVIA.Inventor.Fields.SoSFInt64 dst, System.Int64 newValue)
   {
	    Module1.ahgc((global::SoSFInt64*)dst.m_HandleContainer.Handle, newValue) ;
	}
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe System.Boolean operator !=(CYNOVIA.Inventor.Fields.SoSFInt64 dst, CYNOVIA.Inventor.Fields.SoSFInt64 otherField)
    {
		// The inverse of == for the reference cases: the same reference or both null give false,
		// and exactly one null gives true. Otherwise the result is whether Module1.ahgd returns 1.
		if ((object)dst == (object)otherField)
		    return false;

		if ((object)dst != (object)null && (object)otherField != (object)null)
		{
			bool __retVal = Module1.ahgd((global::SoSFInt64*)dst.m_HandleContainer.Handle, (global::SoSFInt64*)SoNetBase.GetUnmanagedHandle(otherField)) == 1;
			return __retVal;
		}
		else
		    return true;
	}


    public unsafe System.Int64  GetValue()
    {
	    return Module1.ahgb((global::SoSFInt64*)m_HandleContainer.Handle) ;
	}

    public unsafe void SetValue (System.Int64  newValue)
    {
	    Module1.ahge((global::SoSFInt64*)m_HandleContainer.Handle, newValue) ;
	}

	protected internal SoSFInt64 (SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    protected internal unsafe SoSFInt64 (System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
        bool constructorCalled = false ;
        try {
	this.SetUnmanagedHandle(new System.IntPtr(((void*)obj)), false);

	this.InitializeManagedFields() ;
	constructorCalled = true ;
        }
        finally {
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
