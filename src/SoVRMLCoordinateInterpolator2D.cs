namespace CYNOVIA.Inventor.VRMLnodes;

using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using System;
using System.Security;
using System.Diagnostics.CodeAnalysis;

/// <include file="docFiles\MCInvVRMLNodes.xml" path='docs/member[@name="SoVRMLCoordinateInterpolator2D"]/*' />
public unsafe class SoVRMLCoordinateInterpolator2D : SoVRMLInterpolator
{
    /// <summary>
    /// Public field
    /// </summary>
    public SoMFFloat key;
    /// <summary>
    /// Public field
    /// </summary>
    public SoMFVec2f keyValue;
    /// <summary>
    /// Set the managed fields with the unmanaged values
    /// </summary>
    protected void InitializeManagedFields()
    {
        // key and keyValue wrap native fields at offsets 252 and 312, which are 60 bytes apart.
        // Both offsets must match the native node layout.
        key = new SoMFFloat(new IntPtr((void*)((nint)m_HandleContainer.Handle + 252)),SoNetBase.ConstructorCommand.CreateFromInstance);
        keyValue = new SoMFVec2f(new IntPtr((void*)((nint)m_HandleContainer.Handle + 312)),SoNetBase.ConstructorCommand.CreateFromInstance);

        // This class binds its own fields first, and the base interpolator then binds its fields.
        base.InitializeManagedFields();
    }
    /// <summary>
    /// Constructor for C# derived class
    /// </summary>
    protected internal SoVRMLCoordinateInterpolator2D(SoNetBase.ConstructorCommand c) : base( c ) {}
    /// <summary>
    /// Constructor from a null unmanaged object solving
    /// </summary>
    protected internal SoVRMLCoordinateInterpolator2D(IntPtr obj,SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
    {
        bool constructorOK=false;
        try 
        { 
            // The handle is attached before binding, since both field addresses are derived from
            // it.
            SetUnmanagedHandle(new IntPtr((global::SoVRMLCoordinateInterpolator2D*)(obj.ToPointer())),false);
            
            InitializeManagedFields();
    
            // This is reached only when both steps succeed. Otherwise the partial wrapper is
            // disposed and the exception propagates.
            constructorOK=true;
        }
        finally { if(!constructorOK) Dispose(); }
    }

    //! Finalizer
    public new void Dispose()
    {
        // new hides the base Dispose, so a base-typed reference reaches only base.Dispose.
        GC.SuppressFinalize(this);
        base.Dispose ();
    }
}
