/*
 * Wraps a native linear value legend node, and it is the class with a public constructor. That
 * constructor creates the native node from a start point, an end point and a value distribution,
 * then binds three extra managed fields on top of those bound by its base classes. Like its bases,
 * it can also wrap an existing native pointer and exposes the node kit catalog.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Reflection;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Fields;

#pragma warning disable 618
// Class for handling PoLinearValueLegend node

public partial class PoLinearValueLegend : PoAutoValueLegend
{
/// <summary>
/// Creates the native node from the x and y of both points plus the distribution cast to int, and
/// takes the handle with true. For example, ALL_VALUES sends 0 as the last argument. Fields are
/// bound only after the handle exists.
/// </summary>
private unsafe void CommonConstructor(SbVec2f _start, SbVec2f _end, ValueDistributions valDistribution)
{
    SetUnmanagedHandle(new System.IntPtr(global::Module1.PoLinearValueLegend_New(_start.x, _start.y, _end.x, _end.y, (int)valDistribution)), true);
    InitializeManagedFields();
}

public SoSFEnum valueDistribution;
public SoSFFloat maxValueSize;
public SoSFBool lowerUpperBoxes;

/// <summary>
/// Starts the binding chain for this type: its own fields at 3200, 3252 and 3288, then start and
/// end at 3076 and 3116, then the value-legend fields from 2596 and the legend fields from 1292.
/// </summary>
protected unsafe void InitializeManagedFields()
{
IntPtr baseHandle;
baseHandle = m_HandleContainer.Handle;
valueDistribution = new SoSFEnum(new IntPtr(((byte*) baseHandle.ToPointer()) + 3200), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
maxValueSize = new SoSFFloat(new IntPtr(((byte*) baseHandle.ToPointer()) + 3252), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
lowerUpperBoxes = new SoSFBool(new IntPtr(((byte*) baseHandle.ToPointer()) + 3288), ConstructorCommand.CreateFromInstance);

    base.InitializeManagedFields();
}

protected internal PoLinearValueLegend( SoNetBase.ConstructorCommand c ) : base (c) {}

unsafe protected internal PoLinearValueLegend( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
{
    bool bail = true;
    try
    {
        SetUnmanagedHandle(new IntPtr((global::PoLinearValueLegend*)obj.ToPointer()), false);
        InitializeManagedFields();
        bail = false;
    }
    finally
    {
        if (bail)
            Dispose();
    }
}

/// <summary>
/// Every public construction uses ALL_VALUES. The base chain creates nothing, and if creation or
/// binding throws, Dispose runs before the exception leaves.
/// </summary>
public PoLinearValueLegend(SbVec2f _start, SbVec2f _end) 
    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
{
    bool bail = true;
    try
    {
        CommonConstructor (_start, _end, ValueDistributions.ALL_VALUES);
        bail = false;
    }
    finally
    {
        if (bail)
            Dispose();
    }
}

public static SoNodekitCatalog GetClassNodekitCatalog()
{
    lock(SoNetBase.ConstructorMutex)
    {
        unsafe {
            global::SoNodekitCatalog* handle = Module1.adtb();
            if (handle == null) return null;
            IntPtr objHandle = new IntPtr(handle);
            return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(objHandle, typeof(SoNodekitCatalog));
        }
    }
}

public void Dispose()
{
	GC.SuppressFinalize(this);
	typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

public enum ValueDistributions
{
  MIN_MAX_VALUES = 2,
  LINEAR_VALUES = 1,
  ALL_VALUES = 0,
}


} // PoLinearValueLegend class
} // namespace CYNOVIA.MeshViz.Graph
