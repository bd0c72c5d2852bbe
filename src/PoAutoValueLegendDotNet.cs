/*
 * Wraps a native auto-value legend node for .NET by exposing its two 2D vector fields as managed
 * field objects that address the native node's own memory. Instances come only from an existing
 * native pointer or from a derived class such as the linear value legend. In either case the
 * handle must be set before the fields are bound.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Reflection;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Fields;

#pragma warning disable 618
// Class for handling PoAutoValueLegend node

public class PoAutoValueLegend : PoValueLegend
{
public SoSFVec2f start;
public SoSFVec2f end;

protected unsafe void InitializeManagedFields()
{
IntPtr baseHandle;
baseHandle = m_HandleContainer.Handle;
// Each wrapper sits at a fixed byte offset from the native node's address, which is read afresh
// from the handle container. The base call then binds the value-legend and legend fields, which
// all lie at lower offsets.
start = new SoSFVec2f(new IntPtr(((byte*) baseHandle.ToPointer()) + 3076), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
end = new SoSFVec2f(new IntPtr(((byte*) baseHandle.ToPointer()) + 3116), ConstructorCommand.CreateFromInstance);

    base.InitializeManagedFields();
}

public static SoNodekitCatalog GetClassNodekitCatalog()
{
    lock(SoNetBase.ConstructorMutex)
    {
        unsafe {
            global::SoNodekitCatalog* handle = Module1.adoc();
            if (handle == null) return null;
            IntPtr objHandle = new IntPtr(handle);
            return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(objHandle, typeof(SoNodekitCatalog));
        }
    }
}

protected internal PoAutoValueLegend( SoNetBase.ConstructorCommand c ) : base (c) {}

unsafe protected internal PoAutoValueLegend( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
{
    bool bail = true;
    try
    {
        SetUnmanagedHandle(new IntPtr((global::PoAutoValueLegend*)obj.ToPointer()), false);
        InitializeManagedFields();
        bail = false;
    }
    finally
    {
        if (bail)
            Dispose();
    }
}

public void Dispose()
{
	GC.SuppressFinalize(this);
	typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

} // PoAutoValueLegend class
} // namespace CYNOVIA.MeshViz.Graph
