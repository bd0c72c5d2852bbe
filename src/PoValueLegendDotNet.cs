/*
 * Wraps a native value legend node, adding undefined-value strings and period, first and last
 * value fields to the legend's own. It passes a numeric display format, a data mapping and an
 * isovalues list through native getters and setters. Each setter roots its argument with a
 * separate GCHandle until it is replaced or the node is disposed, and DisposeInternal releases all
 * three before the legend's disposal runs. Getters return null when the native node has no such
 * object; otherwise they return the managed wrapper registered for the pointer.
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
// Class for handling PoValueLegend node

public class PoValueLegend : PoLegend
{
public SoSFString upperUndefString;
public SoSFString lowerUndefString;
public SoSFUShort periodValue;
public SoSFUShort firstValue;
public SoSFUShort lastValue;
/// <summary>
/// There is one handle per setter, each rooting the last non-null object given to it; they are
/// independent, so replacing one leaves the others held.
/// </summary>
private GCHandle m_setFormat_format_StrongReference;
private GCHandle m_setDataMapping_dataMapping_StrongReference;
private GCHandle m_setIsovaluesList_isovaluesList_StrongReference;

/// <summary>
/// Frees the isovalues, data-mapping and format handles in that order, skipping any not allocated,
/// and only while m_hasDispose is false. The base call then frees the legend's handle under the
/// same condition.
/// </summary>
protected override void DisposeInternal(bool disposingManaged)
{
    if( !m_hasDispose )
    {
        if (m_setIsovaluesList_isovaluesList_StrongReference.IsAllocated)
        {
            m_setIsovaluesList_isovaluesList_StrongReference.Free();
        }
        if (m_setDataMapping_dataMapping_StrongReference.IsAllocated)
        {
            m_setDataMapping_dataMapping_StrongReference.Free();
        }
        if (m_setFormat_format_StrongReference.IsAllocated)
        {
            m_setFormat_format_StrongReference.Free();
        }
    }

    base.DisposeInternal(disposingManaged); 
}

/// <summary>
/// Binds the five fields at offsets 2596 to 2852, just above the legend's last at 2276, and then
/// calls into the legend's binding; derived binders call this one after their own fields.
/// </summary>
protected unsafe void InitializeManagedFields()
{
IntPtr baseHandle;
baseHandle = m_HandleContainer.Handle;
upperUndefString = new SoSFString(new IntPtr(((byte*) baseHandle.ToPointer()) + 2596), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
lowerUndefString = new SoSFString(new IntPtr(((byte*) baseHandle.ToPointer()) + 2688), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
periodValue = new SoSFUShort(new IntPtr(((byte*) baseHandle.ToPointer()) + 2780), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
firstValue = new SoSFUShort(new IntPtr(((byte*) baseHandle.ToPointer()) + 2816), ConstructorCommand.CreateFromInstance);
baseHandle = m_HandleContainer.Handle;
lastValue = new SoSFUShort(new IntPtr(((byte*) baseHandle.ToPointer()) + 2852), ConstructorCommand.CreateFromInstance);

    base.InitializeManagedFields();
}

/// <summary>
/// Releases any format held from an earlier call and roots a non-null format, then passes its
/// native pointer on. A null format leaves nothing rooted but still reaches the native setter.
/// </summary>
public void SetFormat( PbNumericDisplayFormat format )
{
    if (m_setFormat_format_StrongReference.IsAllocated)
    {
        m_setFormat_format_StrongReference.Free();
    }

    if ( ( format != null ) )
    {
        m_setFormat_format_StrongReference = GCHandle.Alloc(format, GCHandleType.Normal);
    }
unsafe {
    IntPtr unmanaged_format = SoNetBase.GetUnmanagedHandle(format);
    Module1.adwd((global::PoValueLegend*)m_HandleContainer.Handle.ToPointer(), (global::PbNumericDisplayFormat*)unmanaged_format.ToPointer());
    }
}

/// <summary>
/// Returns null for a null native pointer; otherwise it returns the PbDataMapping wrapper that
/// PanObjectManager holds for that pointer. GetFormat and GetIsovaluesList follow the same steps.
/// </summary>
public PbDataMapping GetDataMapping()
{
unsafe {
PbDataMapping handleToManagedObject;
global::PbDataMapping* ptr;
IntPtr ptr2;

    ptr = Module1.adwc((global::PoValueLegend*) m_HandleContainer.Handle.ToPointer());
    if (ptr == null) return null;
    ptr2 = new IntPtr(ptr);
    handleToManagedObject = (PbDataMapping)PanObjectManager.GetManagedObjectFor(ptr2, typeof(PbDataMapping));
    return handleToManagedObject;
    }
}

public PbNumericDisplayFormat GetFormat()
{
unsafe {
PbNumericDisplayFormat handleToManagedObject;
global::PbNumericDisplayFormat* ptr;
IntPtr ptr2;

    ptr = Module1.adwe((global::PoValueLegend*) m_HandleContainer.Handle.ToPointer());
    if (ptr == null) return null;
    ptr2 = new IntPtr(ptr);
    handleToManagedObject = (PbNumericDisplayFormat)PanObjectManager.GetManagedObjectFor(ptr2, typeof(PbNumericDisplayFormat));
    return handleToManagedObject;
    }
}

public static SoNodekitCatalog GetClassNodekitCatalog()
{
    lock(SoNetBase.ConstructorMutex)
    {
        unsafe {
            global::SoNodekitCatalog* handle = Module1.advy();
            if (handle == null) return null;
            IntPtr objHandle = new IntPtr(handle);
            return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(objHandle, typeof(SoNodekitCatalog));
        }
    }
}

/// <summary>
/// Follows the SetFormat pattern for the isovalues list; calling it twice with the same object
/// frees the first handle and takes a fresh one, so only one handle is ever held.
/// </summary>
public void SetIsovaluesList( PbIsovaluesList isovaluesList )
{
    if (m_setIsovaluesList_isovaluesList_StrongReference.IsAllocated)
    {
        m_setIsovaluesList_isovaluesList_StrongReference.Free();
    }

    if ( ( isovaluesList != null ) )
    {
        m_setIsovaluesList_isovaluesList_StrongReference = GCHandle.Alloc(isovaluesList, GCHandleType.Normal);
    }
unsafe {
    IntPtr unmanaged_isovaluesList = SoNetBase.GetUnmanagedHandle(isovaluesList);
    Module1.advz((global::PoValueLegend*)m_HandleContainer.Handle.ToPointer(), (global::PbIsovaluesList*)unmanaged_isovaluesList.ToPointer());
    }
}

/// <summary>
/// Data-mapping counterpart of SetFormat, with its own handle field.
/// </summary>
public void SetDataMapping( PbDataMapping dataMapping )
{
    if (m_setDataMapping_dataMapping_StrongReference.IsAllocated)
    {
        m_setDataMapping_dataMapping_StrongReference.Free();
    }

    if ( ( dataMapping != null ) )
    {
        m_setDataMapping_dataMapping_StrongReference = GCHandle.Alloc(dataMapping, GCHandleType.Normal);
    }
unsafe {
    IntPtr unmanaged_dataMapping = SoNetBase.GetUnmanagedHandle(dataMapping);
    Module1.adwb((global::PoValueLegend*)m_HandleContainer.Handle.ToPointer(), (global::PbDataMapping*)unmanaged_dataMapping.ToPointer());
    }
}

public PbIsovaluesList GetIsovaluesList()
{
unsafe {
PbIsovaluesList handleToManagedObject;
global::PbIsovaluesList* ptr;
IntPtr ptr2;

    ptr = Module1.adwa((global::PoValueLegend*) m_HandleContainer.Handle.ToPointer());
    if (ptr == null) return null;
    ptr2 = new IntPtr(ptr);
    handleToManagedObject = (PbIsovaluesList)PanObjectManager.GetManagedObjectFor(ptr2, typeof(PbIsovaluesList));
    return handleToManagedObject;
    }
}

protected internal PoValueLegend( SoNetBase.ConstructorCommand c ) : base (c) {}

/// <summary>
/// Binds to an existing native node without creating one; the bail flag disposes the wrapper if
/// handle set-up or field binding fails.
/// </summary>
unsafe protected internal PoValueLegend( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
{
    bool bail = true;
    try
    {
        SetUnmanagedHandle(new IntPtr((global::PoValueLegend*)obj.ToPointer()), false);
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

} // PoValueLegend class
} // namespace CYNOVIA.MeshViz.Graph
