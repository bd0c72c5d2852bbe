namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Runtime.InteropServices;

using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;


/// <summary>
/// PoAutoCubeAxis creates an axis rectangular box using the coordinates given for the minimum starting corner and the maximum finishing corner.
/// </summary>
public partial class PoAutoCubeAxis : PoBaseAxis
{
/// <summary>
/// Creates the native axis and takes its handle. The three titles become ANSI copies that live only
/// for the duration of the native call.
/// </summary>
private unsafe void CommonConstructor(SbVec3f _start, SbVec3f _end, AxisTypes xAxisType, AxisTypes yAxisType, AxisTypes zAxisType, string xTitle, string yTitle, string zTitle)
{
    // A null title gives a zero pointer, which is what the shorter constructors pass for missing
    // titles.
    System.IntPtr x = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(xTitle);
    System.IntPtr y = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(yTitle);
    System.IntPtr z = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(zTitle);
    try
    {
        // The handle comes from a native object created here and is registered with true, whereas
        // wrapping an existing object passes false.
        SetUnmanagedHandle(new System.IntPtr(global::Module1.PoAutoCubeAxis_New(_start.x, _start.y, _start.z, _end.x, _end.y, _end.z, (int)xAxisType, (int)yAxisType, (int)zAxisType, (sbyte*)x, (sbyte*)y, (sbyte*)z)), true);
        // Fields are wrapped only after the handle is set, since their offsets are taken from it.
        InitializeManagedFields();
    }
    finally
    {
        // Runs whether or not creation threw. Freeing the zero pointer from a null title does
        // nothing.
        System.Runtime.InteropServices.Marshal.FreeHGlobal(x);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(y);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(z);
    }
}


/// <summary>
/// Axis types
/// </summary>
    public enum AxisTypes : int
    {
        
/// <summary>
/// Linear axis
/// </summary>
        LINEAR = 0,
        
/// <summary>
/// Logarithmic axis
/// </summary>
        LOGARITHMIC = 1,
        
/// <summary>
/// Generalized axis
/// </summary>
        GENERALIZED = 2
    }
/// <summary>
/// Value of the minimum starting corner, as a vector whose components are {minX, minY, minZ}.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFVec3f start;
/// <summary>
/// Value of the maximum finishing corner, as a vector whose components are{maxX, maxY, maxZ}.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFVec3f end;
/// <summary>
/// Title of the X axis.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFString xTitle;
/// <summary>
/// Title of the Y axis.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFString yTitle;
/// <summary>
/// Title of the Z axis.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFString zTitle;
/// <summary>
/// If TRUE, the grid lines of the X axis are visible.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFBool isGridLinesXVisible;
/// <summary>
/// If TRUE, the grid lines of the Y axis are visible.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFBool isGridLinesYVisible;
/// <summary>
/// If TRUE, the grid lines of the Z axis are visible.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFBool isGridLinesZVisible;
/// <summary>
/// If TRUE, then the background faces this axis will be drawn.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFBool isBackgroundFacesVisible;
/// <summary>
/// If TRUE, the intersecting graduations are visible.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFBool isIntersectingGradsVisible;
/// <summary>
/// The modelling matrix.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFMatrix modellingMatrix;
/// <summary>
/// The viewing matrix.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFMatrix viewingMatrix;
/// <summary>
/// The projection matrix.
/// </summary>
public CYNOVIA.Inventor.Fields.SoSFMatrix projectionMatrix;
/// <summary>
/// Offsets follow the native layout. SoSFVec3f slots are 44 bytes apart (1832, 1876), each
/// SoSFString takes 92 (1920, 2012, 2104), each SoSFBool 36, and each SoSFMatrix 96 (2376, 2472,
/// 2568).
/// </summary>
protected unsafe void InitializeManagedFields()
{
    IntPtr __unmanagedPtr;
    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+1832));}
    start = new SoSFVec3f(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+1876));}
    end = new SoSFVec3f(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+1920));}
    xTitle = new SoSFString(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+2012));}
    yTitle = new SoSFString(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+2104));}
    zTitle = new SoSFString(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+2196));}
    isGridLinesXVisible = new SoSFBool(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+2232));}
    isGridLinesYVisible = new SoSFBool(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+2268));}
    isGridLinesZVisible = new SoSFBool(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+2304));}
    isBackgroundFacesVisible = new SoSFBool(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+2340));}
    isIntersectingGradsVisible = new SoSFBool(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+2376));}
    modellingMatrix = new SoSFMatrix(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+2472));}
    viewingMatrix = new SoSFMatrix(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    {IntPtr __newUnmanaged=m_HandleContainer.Handle;
    __unmanagedPtr=new IntPtr((void*)(((byte *)__newUnmanaged.ToPointer())+2568));}
    projectionMatrix = new SoSFMatrix(__unmanagedPtr, ConstructorCommand.CreateFromInstance);

    // Base fields are wrapped after this class's own.
    base.InitializeManagedFields();
}

    
/// <summary>
/// Returns the nodekit catalog for this class.
/// </summary>
    public static unsafe SoNodekitCatalog GetClassNodekitCatalog ()
    {
        lock(SoNetBase.ConstructorMutex){
unsafe{
    // Shared catalog for the class, fetched under the constructor mutex; null stays null.
    global::SoNodekitCatalog* __retVal=NativeMethods.PoAutoCubeAxis_getClassNodekitCatalog();
if(__retVal == null) return null;
IntPtr __retValUnmanaged= new IntPtr((void*)__retVal);
return ((SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(__retValUnmanaged,typeof(SoNodekitCatalog)));        
    }}}

// Constructors
protected internal PoAutoCubeAxis (SoNetBase.ConstructorCommand c)
: base(c)
{
}

/// <summary>
/// Wraps an existing native axis without creating one. The failure hook runs if any step throws.
/// </summary>
protected internal unsafe PoAutoCubeAxis(IntPtr obj, ConstructorCommand c)
    : base(ConstructorCommand.DontCreateInstance)
{
    bool _boolRetValThrowHelper=false;
    try{
IntPtr _thisUnmanaged = new IntPtr(((void*)((global::PoAutoCubeAxis*)obj.ToPointer())));
SetUnmanagedHandle(_thisUnmanaged, false); 
InitializeManagedFields();
_boolRetValThrowHelper=true;
}finally{
 if(!_boolRetValThrowHelper) AutoCubeAxisConstructionFailed();
}
}

    
/// <summary>
/// Sets up an axis with the specified coordinates
/// </summary>
/// <param name="_start">
/// Minimum starting corner.
/// </param>
/// <param name="_end">
/// Maximum finishing corner.
/// </param>
/// <param name="xAxisType">
/// Type of axis along the X axis.
/// </param>
/// <param name="yAxisType">
/// Type of axis along the Y axis.
/// </param>
/// <param name="zAxisType">
/// Type of axis along the Z axis.
/// </param>
/// <param name="xTtle">
/// Title displayed for the X axis.
/// </param>
    public PoAutoCubeAxis([In] SbVec3f _start, [In] SbVec3f _end, CYNOVIA.MeshViz.Graph.PoAutoCubeAxis.AxisTypes xAxisType, CYNOVIA.MeshViz.Graph.PoAutoCubeAxis.AxisTypes yAxisType, CYNOVIA.MeshViz.Graph.PoAutoCubeAxis.AxisTypes zAxisType, string xTtle)
    : base((PoAutoCubeAxis.ConstructorCommand)CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
        // The base is told not to create an instance, so CommonConstructor is the only place the
        // native axis is made. The Y and Z titles go in as null.
        bool _boolRetValThrowHelper=false;
        try{
CommonConstructor(_start,_end,xAxisType,yAxisType,zAxisType,xTtle,null,null);
_boolRetValThrowHelper=true;
}finally{
 if(!_boolRetValThrowHelper) AutoCubeAxisConstructionFailed();
}
    }

    
/// <summary>
/// Sets up an axis with the specified coordinates
/// </summary>
/// <param name="_start">
/// Minimum starting corner.
/// </param>
/// <param name="_end">
/// Maximum finishing corner.
/// </param>
/// <param name="xAxisType">
/// Type of axis along the X axis.
/// </param>
/// <param name="yAxisType">
/// Type of axis along the Y axis.
/// </param>
/// <param name="zAxisType">
/// Type of axis along the Z axis.
/// </param>
/// <param name="xTtle">
/// Title displayed for the X axis.
/// </param>
/// <param name="yTtle">
/// Title displayed for the Y axis.
/// </param>
    public PoAutoCubeAxis([In] SbVec3f _start, [In] SbVec3f _end, CYNOVIA.MeshViz.Graph.PoAutoCubeAxis.AxisTypes xAxisType, CYNOVIA.MeshViz.Graph.PoAutoCubeAxis.AxisTypes yAxisType, CYNOVIA.MeshViz.Graph.PoAutoCubeAxis.AxisTypes zAxisType, string xTtle, string yTtle)
    : base((PoAutoCubeAxis.ConstructorCommand)CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
        bool _boolRetValThrowHelper=false;
        try{
// The Z title goes in as null.
CommonConstructor(_start,_end,xAxisType,yAxisType,zAxisType,xTtle,yTtle,null);
_boolRetValThrowHelper=true;
}finally{
 if(!_boolRetValThrowHelper) AutoCubeAxisConstructionFailed();
}
    }

    
/// <summary>
/// Sets up an axis with the specified coordinates
/// </summary>
/// <param name="_start">
/// Minimum starting corner.
/// </param>
/// <param name="_end">
/// Maximum finishing corner.
/// </param>
/// <param name="xAxisType">
/// Type of axis along the X axis.
/// </param>
/// <param name="yAxisType">
/// Type of axis along the Y axis.
/// </param>
/// <param name="zAxisType">
/// Type of axis along the Z axis.
/// </param>
    public PoAutoCubeAxis ([In] SbVec3f _start, [In] SbVec3f _end, CYNOVIA.MeshViz.Graph.PoAutoCubeAxis.AxisTypes xAxisType, CYNOVIA.MeshViz.Graph.PoAutoCubeAxis.AxisTypes yAxisType, CYNOVIA.MeshViz.Graph.PoAutoCubeAxis.AxisTypes zAxisType)
    : base((PoAutoCubeAxis.ConstructorCommand)CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
        bool _boolRetValThrowHelper=false;
        try{
// All three titles are null, so no title memory is allocated.
CommonConstructor(_start,_end,xAxisType,yAxisType,zAxisType,null,null,null);
_boolRetValThrowHelper=true;
}finally{
 if(!_boolRetValThrowHelper) AutoCubeAxisConstructionFailed();
}
    }
}
}
