/*
 * Wraps a native interpolation object so C# code can reach its two rotation-list inputs. The
 * constructor that takes a native pointer first attaches that handle. InitializeManagedFields then
 * builds input0 and input1 over memory inside the native object, and only after that does the base
 * class set up its own fields.
 */
namespace CYNOVIA.Inventor.Engines;

using System;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Fields;
using System.Diagnostics.CodeAnalysis;
using System.Security;

/// <include file="docFiles\MCInventorEngines.xml" path='docs/member[@name="SoInterpolateRotation"]/*' />
public unsafe class SoInterpolateRotation : SoInterpolate
{
    public SoMFRotation input0;
    public SoMFRotation input1;

    /// <summary>
    /// Set the managed fields with the unmanaged values
    /// </summary>
    protected void InitializeManagedFields()
    {
        // Each field wrapper points at a fixed byte offset from this object's native handle, so
        // the handle must already be set when this runs.
        input0 = new SoMFRotation(new IntPtr((void*)((nint)m_HandleContainer.Handle + 160)),SoNetBase.ConstructorCommand.CreateFromInstance);
        input1 = new SoMFRotation(new IntPtr((void*)((nint)m_HandleContainer.Handle + 220)),SoNetBase.ConstructorCommand.CreateFromInstance);

        base.InitializeManagedFields();
    }
    //! Constructor for C#-derived class
    protected internal SoInterpolateRotation(SoNetBase.ConstructorCommand c) : base( c ) {}
    //! Constructor for new C# object from an existing unmanaged one
    protected internal SoInterpolateRotation(IntPtr obj,SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
    {
        // Stays false until both steps succeed; if either throws, the finally block disposes the
        // half-built wrapper.
        bool constructorOK=false;
        try 
        { 
            SetUnmanagedHandle(new IntPtr((global::SoInterpolateRotation*)(obj.ToPointer())),false);
            
            InitializeManagedFields();
    
            constructorOK=true;
        }
        finally { if(!constructorOK) Dispose(); }
    }
    
    //! Finalizer
    public new void Dispose()
    {
        GC.SuppressFinalize(this);
        base.Dispose ();
    }
}
