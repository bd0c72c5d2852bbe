namespace CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Fields;
using System;
using System.Security;
using System.Diagnostics.CodeAnalysis;

/// <include file="docFiles\MCInvVRMLNodes.xml" path='docs/member[@name="SoVRMLPixelTexture"]/*' />
public unsafe class SoVRMLPixelTexture : SoVRMLTexture
{
    public SoSFImage image;
    /// <summary>
    /// Set the managed fields with the unmanaged values
    /// </summary>
    protected void InitializeManagedFields()
    {
        // image wraps the field at byte 320 of the native node. Bytes pinned by its SetValue stay
        // with this wrapper until its next SetValue or Dispose.
        image=new SoSFImage(new IntPtr((void*)((nint)m_HandleContainer.Handle + 320)),SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }
    /// <summary>
    /// Constructor for C# derived class
    /// </summary>
    protected internal SoVRMLPixelTexture(SoNetBase.ConstructorCommand c) : base( c ) {}
    /// <summary>
    /// Constructor from a null unmanaged object solving
    /// </summary>
    protected internal SoVRMLPixelTexture(IntPtr obj,SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
    {
        bool constructorOK=false;
        try 
        { 
            // The handle is attached before binding, because the image address is computed from
            // it.
            SetUnmanagedHandle(new IntPtr((global::SoVRMLPixelTexture*)(obj.ToPointer())),false);
            
            InitializeManagedFields();
    
            // This is set only after both steps succeed. Otherwise the wrapper is disposed and the
            // exception propagates.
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
