namespace CYNOVIA.Inventor.Nodes;
using System;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Fields;
using System.Security;
using System.Diagnostics.CodeAnalysis;


/// <include file="docFiles\MCInventorNodes.xml" path='docs/member[@name="SoVertexShaderParameter2s"]/*' />
public unsafe class SoVertexShaderParameter2s : SoVertexShaderParameter
{
    /// <summary>
    /// Public field
    /// </summary>
    public SoMFVec2s value;
    /// <summary>
    /// Set the managed fields with the unmanaged values
    /// </summary>
    protected void InitializeManagedFields()
    {
        // The value wrapper points 336 bytes into the native node. This offset must match the
        // native layout.
        value = new SoMFVec2s(new IntPtr((void*)((nint)m_HandleContainer.Handle + 336)),SoNetBase.ConstructorCommand.CreateFromInstance);
        // This class binds its own field first, and the base class then binds its fields.
        base.InitializeManagedFields();
    }
    /// <summary>
    /// Constructor for C# derived class
    /// </summary>
    protected internal SoVertexShaderParameter2s(SoNetBase.ConstructorCommand c) : base( c ) {}
    /// <summary>
    /// Constructor from a null unmanaged object solving
    /// </summary>
    protected internal SoVertexShaderParameter2s(IntPtr obj,SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
    {
        bool constructorOK=false;
        try 
        { 
            // The handle is attached before field binding, since the field address is derived from
            // it.
            SetUnmanagedHandle(new IntPtr((global::SoVertexShaderParameter2s*)(obj.ToPointer())),false);
            InitializeManagedFields();
    
            // If attaching or binding throws, this line is skipped and the finally block disposes
            // the partial wrapper.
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
