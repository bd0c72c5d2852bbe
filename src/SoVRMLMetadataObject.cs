namespace CYNOVIA.Inventor.VRMLnodes;

using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using System;
using System.Security;
using System.Diagnostics.CodeAnalysis;

/// <include file="docFiles\MCInvVRMLNodes.xml" path='docs/member[@name="SoVRMLMetadataObject"]/*' />
public unsafe class SoVRMLMetadataObject : SoVRMLNode
{
    /// <summary>
    /// Public field
    /// </summary>
    public SoSFString reference;
    /// <summary>
    /// Public field
    /// </summary>
    public SoSFString name;
    /// <summary>
    /// Set the managed fields with the unmanaged values
    /// </summary>
    protected override void InitializeManagedFields()
    {
        // reference and name wrap native fields at offsets 244 and 336, which are 92 bytes apart.
        // Both offsets must match the native layout.
        reference = new SoSFString(new IntPtr((void*)((nint)m_HandleContainer.Handle + 244)),SoNetBase.ConstructorCommand.CreateFromInstance);
        name = new SoSFString(new IntPtr((void*)((nint)m_HandleContainer.Handle + 336)),SoNetBase.ConstructorCommand.CreateFromInstance);

        // The base fields are bound after this class's two string fields.
        base.InitializeManagedFields();
    }
    /// <summary>
    /// Constructor for C# derived class
    /// </summary>
    protected internal SoVRMLMetadataObject(SoNetBase.ConstructorCommand c) : base( c ) {}
    /// <summary>
    /// Constructor from a null unmanaged object solving
    /// </summary>
    protected internal SoVRMLMetadataObject(IntPtr obj,SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
    {
        bool constructorOK=false;
        try 
        { 
            // The handle is attached before field binding, since the string field addresses come
            // from it.
            SetUnmanagedHandle(new IntPtr((global::SoVRMLMetadataObject*)(obj.ToPointer())),false);
            
            InitializeManagedFields();
    
            // If an earlier step throws, this is skipped and the finally block disposes the
            // wrapper.
            constructorOK=true;
        }
        finally { if(!constructorOK) Dispose(); }
    }

    //! Finalizer
    public new void Dispose()
    {
        // new hides the base Dispose, so a call through SoVRMLNode runs only base.Dispose.
        GC.SuppressFinalize(this);
        base.Dispose ();
    }
}
