/*
 * Exposes a native legend node to .NET by binding its title, value-text, margin and layout fields
 * to managed field wrappers that address the node's own memory. It also passes a miscellaneous
 * text attribute object to native getter and setter calls. The setter roots that object with a
 * GCHandle until it is replaced or the node is disposed, when DisposeInternal frees it. Derived
 * legends chain their field binding and disposal into this class.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Fields;

#pragma warning disable 618
// Class for handling PoLegend node

public class PoLegend : PoGraphMaster
{
public SoSFEnum titleVisibility;
public SoSFEnum titlePosition;
public SoSFEnum titlePath;
public SoSFFloat titleFontSize;
public SoSFString titleFontName;
public SoSFString titleString;
public SoSFEnum valueVisibility;
public SoSFEnum valuePosition;
public SoSFString valueFontName;
public SoSFBool valueAddStringVisibility;
public SoSFString valueAddString;
public SoSFEnum marginType;
public SoSFFloat marginLeft;
public SoSFFloat marginRight;
public SoSFFloat marginBottom;
public SoSFFloat marginTop;
public SoSFEnum incrementType;
public SoSFUShort numColumns;
public SoSFFloat boxRatio;
/// <summary>
/// Keeps the last non-null object passed to SetMiscTextAttr reachable by the GC; it stays
/// unallocated until the first such call.
/// </summary>
private GCHandle m_setMiscTextAttr_textAttr_StrongReference;

/// <summary>
/// Frees the SetMiscTextAttr handle only when m_hasDispose is false and a handle is held, then
/// always calls the base implementation with the same flag.
/// </summary>
protected override void DisposeInternal(bool disposingManaged)
{
    if( !m_hasDispose && m_setMiscTextAttr_textAttr_StrongReference.IsAllocated )
    {
        m_setMiscTextAttr_textAttr_StrongReference.Free();
    }
    base.DisposeInternal(disposingManaged); 
}
    
/// <summary>
/// Binds each public field to the native field at a fixed byte offset (1292 up to 2276 here), then
/// calls the base version for PoGraphMaster's fields. The method hides rather than overrides the
/// base one, so each constructor reaches its own type's version, which walks down the chain. It
/// must run after SetUnmanagedHandle, because every offset is added to the handle read here.
/// </summary>
protected unsafe void InitializeManagedFields()
{
IntPtr baseHandle;
baseHandle = m_HandleContainer.Handle;
titleVisibility = new SoSFEnum(new IntPtr(((byte*) baseHandle.ToPointer()) + 1292), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
titlePosition = new SoSFEnum(new IntPtr(((byte*) baseHandle.ToPointer()) + 1344), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
titlePath = new SoSFEnum(new IntPtr(((byte*) baseHandle.ToPointer()) + 1396), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
titleFontSize = new SoSFFloat(new IntPtr(((byte*) baseHandle.ToPointer()) + 1448), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
titleFontName = new SoSFString(new IntPtr(((byte*) baseHandle.ToPointer()) + 1484), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
titleString = new SoSFString(new IntPtr(((byte*) baseHandle.ToPointer()) + 1576), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
valueVisibility = new SoSFEnum(new IntPtr(((byte*) baseHandle.ToPointer()) + 1668), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
valuePosition = new SoSFEnum(new IntPtr(((byte*) baseHandle.ToPointer()) + 1720), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
valueFontName = new SoSFString(new IntPtr(((byte*) baseHandle.ToPointer()) + 1772), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
valueAddStringVisibility = new SoSFBool(new IntPtr(((byte*) baseHandle.ToPointer()) + 1864), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
valueAddString = new SoSFString(new IntPtr(((byte*) baseHandle.ToPointer()) + 1900), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
marginType = new SoSFEnum(new IntPtr(((byte*) baseHandle.ToPointer()) + 1992), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
marginLeft = new SoSFFloat(new IntPtr(((byte*) baseHandle.ToPointer()) + 2044), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
marginRight = new SoSFFloat(new IntPtr(((byte*) baseHandle.ToPointer()) + 2080), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
marginBottom = new SoSFFloat(new IntPtr(((byte*) baseHandle.ToPointer()) + 2116), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
marginTop = new SoSFFloat(new IntPtr(((byte*) baseHandle.ToPointer()) + 2152), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
incrementType = new SoSFEnum(new IntPtr(((byte*) baseHandle.ToPointer()) + 2188), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
numColumns = new SoSFUShort(new IntPtr(((byte*) baseHandle.ToPointer()) + 2240), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
boxRatio = new SoSFFloat(new IntPtr(((byte*) baseHandle.ToPointer()) + 2276), ConstructorCommand.CreateFromInstance);

    base.InitializeManagedFields();
}

/// <summary>
/// Returns null when the native getter yields a null pointer; otherwise asks PanObjectManager for
/// the managed PbMiscTextAttr registered for that pointer.
/// </summary>
public PbMiscTextAttr GetMiscTextAttr()
{
unsafe {
PbMiscTextAttr handleToManagedObject;
global::PbMiscTextAttr* ptr;
IntPtr ptr2;

    ptr = Module1.adsr((global::PoLegend*) m_HandleContainer.Handle.ToPointer());
    if (ptr == null) return null;
    ptr2 = new IntPtr(ptr);
    handleToManagedObject = (PbMiscTextAttr)PanObjectManager.GetManagedObjectFor(ptr2, typeof(PbMiscTextAttr));
    return handleToManagedObject;
    }
}

/// <summary>
/// Takes the shared constructor mutex around the native catalog lookup, returns null if no catalog
/// comes back, and otherwise maps the pointer to its managed SoNodekitCatalog.
/// </summary>
public static SoNodekitCatalog GetClassNodekitCatalog()
{
    lock(SoNetBase.ConstructorMutex)
    {
        unsafe {
            global::SoNodekitCatalog* handle = Module1.adsp();
            if (handle == null) return null;
            IntPtr objHandle = new IntPtr(handle);
            return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(objHandle, typeof(SoNodekitCatalog));
        }
    }
}

/// <summary>
/// Frees the old handle first so at most one is held, then takes a Normal handle only for a
/// non-null argument. A Normal handle does not pin, but it stops the collector from reclaiming
/// textAttr while only its raw pointer is given to the native side. The native setter is called in
/// every case, null included.
/// </summary>
public void SetMiscTextAttr( PbMiscTextAttr textAttr )
{
    if (m_setMiscTextAttr_textAttr_StrongReference.IsAllocated)
    {
        m_setMiscTextAttr_textAttr_StrongReference.Free();
    }

    if ( ( textAttr != null ) )
    {
        m_setMiscTextAttr_textAttr_StrongReference = GCHandle.Alloc(textAttr, GCHandleType.Normal);
    }
unsafe {
    IntPtr unmanaged_textAttr = SoNetBase.GetUnmanagedHandle(textAttr);
    Module1.adsq((global::PoLegend*)m_HandleContainer.Handle.ToPointer(), (global::PbMiscTextAttr*)unmanaged_textAttr.ToPointer());
    }
}

protected internal PoLegend( SoNetBase.ConstructorCommand c ) : base (c) {}

/// <summary>
/// Wraps an existing native legend: the base chain is told not to create an instance, the handle is
/// set with false, and c is not used.
/// </summary>
unsafe protected internal PoLegend( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
{
    bool bail = true;
    try
    {
        SetUnmanagedHandle(new IntPtr((global::PoLegend*)obj.ToPointer()), false);
        InitializeManagedFields();
        bail = false;
    }
    finally
    {
        // If setting the handle or binding the fields throws, bail is still true, so the
        // half-built wrapper is disposed before the exception propagates.
        if (bail)
            Dispose();
    }
}

/// <summary>
/// Suppresses finalization, then invokes Finalize through reflection; MethodInfo.Invoke dispatches
/// virtually, so this object's most-derived Finalize override runs at once on the calling thread.
/// </summary>
public void Dispose()
{
	GC.SuppressFinalize(this);
	typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

/// <summary>
/// Each nested enum pairs names with integer codes listed highest first; the 0 member, which is the
/// enum default, is VERTICAL_INCREMENT here and REL_MARGIN, POS_BOTTOM, PATH_RIGHT and
/// VISIBILITY_OFF below.
/// </summary>
public enum IncrementTypes
{
  HORIZONTAL_INCREMENT = 1,
  VERTICAL_INCREMENT = 0,
}


public enum MarginTypes
{
  FIXED_MARGIN = 1,
  REL_MARGIN = 0,
}


public enum Positions
{
  POS_LEFT = 3,
  POS_RIGHT = 2,
  POS_TOP = 1,
  POS_BOTTOM = 0,
}


public enum TextPaths
{
  PATH_DOWN = 3,
  PATH_UP = 2,
  PATH_LEFT = 1,
  PATH_RIGHT = 0,
}


public enum Visibilities
{
  VISIBILITY_ON = 1,
  VISIBILITY_OFF = 0,
}

} // PoLegend class
} // namespace CYNOVIA.MeshViz.Graph
