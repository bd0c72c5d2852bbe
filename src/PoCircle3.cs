namespace CYNOVIA.MeshViz.Graph;

using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using System.Security;

/*!
    <summary>Circular shape</summary>

    <SuperClass>PoGraphMaster</SuperClass>
*/
public unsafe class PoCircle3 : PoGraphMaster
{
    /// <summary>
    /// Set the managed fields with the unmanaged values
    /// </summary>
    protected void InitializeManagedFields() { base.InitializeManagedFields(); }
    /*!
        <summary>Get nodeKitCatalog description of a nodekit</summary>
        <group>Static methods</group>
    */
    static public SoNodekitCatalog GetClassNodekitCatalog()
    {
        // The lock serialises this wrapper lookup with other code guarded by ConstructorMutex. The
        // as cast yields null if the manager returns no SoNodekitCatalog.
        lock(SoNetBase.ConstructorMutex) { return PanObjectManager.GetManagedObjectFor((IntPtr)(Module1.PoCircle3_getClassNodekitCatalog()),typeof(SoNodekitCatalog) )as SoNodekitCatalog; }
    }

    //! Constructor for C#-derived class
    protected internal PoCircle3(SoNetBase.ConstructorCommand c) : base( c ) {}
    //! Constructor for new C# object from an existing unmanaged one
    protected internal PoCircle3(IntPtr obj,SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
    {
        bool constructorOK=false;
        try 
        { 
            // The handle is attached before InitializeManagedFields runs.
            SetUnmanagedHandle(new IntPtr((global::PoCircle3*)(obj.ToPointer())),false);
            
            InitializeManagedFields();
    
            // If an earlier step throws, this is skipped and the finally block disposes the
            // partial wrapper.
            constructorOK=true;
        }
        finally { if(!constructorOK) Dispose(); }
    }

    //! Finalizer
    public new void Dispose()
    {
        // new hides the base Dispose, so a base-typed reference skips this override.
        GC.SuppressFinalize(this);
        base.Dispose ();
    }
};
/*!
    <summary>Circle defined in 3D by a center and a radius</summary>

    <FieldSummary>
        <Field type="SoSFVec3f">center</Field>
        <Field type="SoSFFloat">radius</Field>
        <Field type="SoSFVec3f">normal</Field>
    </FieldSummary>

    <SuperClass>PoCircle3</SuperClass>
*/
public unsafe class PoCircle3CenterRadius : PoCircle3
{
    /*!
        <summary>Center of the circle</summary>
        <group>Fields</group>
    */
    public SoSFVec3f center;
    /*!
        <summary>Radius of the circle</summary>
        <group>Fields</group>
    */
    public SoSFFloat radius;
    /*!
        <summary>The normal of the plane where it is contained</summary>
        <group>Fields</group>
    */
    public SoSFVec3f normal;

    /// <summary>
    /// Set the managed fields with the unmanaged values
    /// </summary>
    protected void InitializeManagedFields()
    {
        // These field wrappers sit at fixed native offsets: center at 680, radius 44 bytes later
        // at 724, and normal 36 bytes after that at 760. They must match the native layout.
        center=new SoSFVec3f(new IntPtr((void*)((nint)m_HandleContainer.Handle + 680)),SoNetBase.ConstructorCommand.CreateFromInstance);
        radius=new SoSFFloat(new IntPtr((void*)((nint)m_HandleContainer.Handle + 724)),SoNetBase.ConstructorCommand.CreateFromInstance);
        normal=new SoSFVec3f(new IntPtr((void*)((nint)m_HandleContainer.Handle + 760)),SoNetBase.ConstructorCommand.CreateFromInstance);
        // The base fields are bound after this class's own fields.
        base.InitializeManagedFields();
    }
    //! Constructor for C#-derived class
    protected internal PoCircle3CenterRadius(SoNetBase.ConstructorCommand c) : base( c ) {}
    //! Constructor for new C# object from an existing unmanaged one
    protected internal PoCircle3CenterRadius(IntPtr obj,SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
    {
        bool constructorOK=false;
        try 
        { 
            // The handle is needed first, because the three field addresses are computed from it.
            SetUnmanagedHandle(new IntPtr((global::PoCircle3CenterRadius*)(obj.ToPointer())),false);
            
            InitializeManagedFields();
    
            constructorOK=true;
        }
        finally { if(!constructorOK) Dispose(); }
    }
    /*!
        <summary>Get nodeKitCatalog description of a nodekit</summary>
        <group>Static methods</group>
    */
    static public SoNodekitCatalog GetClassNodekitCatalog()
    {
        // This is static, so it hides PoCircle3's version rather than overriding it. Which catalog
        // is returned depends on the type named at the call site.
        lock(SoNetBase.ConstructorMutex) { return PanObjectManager.GetManagedObjectFor((IntPtr)(Module1.PoCircle3CenterRadius_getClassNodekitCatalog()),typeof(SoNodekitCatalog) )as SoNodekitCatalog; }
    }

    //! Finalizer
    public new void Dispose()
    {
        GC.SuppressFinalize(this);
        base.Dispose ();
    }
};
