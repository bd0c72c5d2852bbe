/*
 * Exposes a mesh node to managed code in two ways. Six public field wrappers are bound to fixed
 * byte offsets inside the native object. Getter and setter pairs pass mesh, data mapping, module
 * data mapping and isovalues list objects across by native handle. Each setter frees the GCHandle
 * it took on its previous call, allocates one for a non-null argument and then passes the
 * argument's native handle to the native setter, so the last object set stays reachable from this
 * wrapper. DisposeInternal frees any handles still held before chaining to the base.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using System.Runtime.InteropServices;

/// <seealso cref="PoMesh2D"/>
public class PoMesh: Po3DdataMaster
{
  /// <summary>
  /// Values are given explicitly, so reordering the members does not change them; SoSFEnum stores
  /// plain ints, so a member must be cast to int before being passed to SetValue.
  /// </summary>
  public enum ColoringTypes
  {
    COLOR_TEXTURE_CONTOURING = 4, 
    COLOR_CONTOURING = 3, 
    COLOR_MAPPING = 2, 
    COLOR_AVERAGE = 1, 
    COLOR_INHERITED = 0
  };


  public CYNOVIA.Inventor.Fields.SoSFInt32 valuesIndex;
  public CYNOVIA.Inventor.Fields.SoSFInt32 valuesIndexForCellFilter;
  public CYNOVIA.Inventor.Fields.SoSFInt32 vecsIndex;
  public CYNOVIA.Inventor.Fields.SoSFEnum coloringType;
  public CYNOVIA.Inventor.Fields.SoSFNode moduleDataMapping;
  public CYNOVIA.Inventor.Fields.SoSFFloat creaseAngle;
  /// <summary>
  /// One handle per setter; each keeps the last non-null argument passed to that setter reachable
  /// until it is replaced or this mesh is disposed.
  /// </summary>
  private GCHandle m_setModuleDataMapping_mod_data_mapping_StrongReference;
  private GCHandle m_setIsovaluesList_isovalues_list_StrongReference;
  private GCHandle m_setMesh_mesh_StrongReference;
  private GCHandle m_setDataMapping_data_mapping_StrongReference;
  /// <summary>
  /// Handles are freed only while m_hasDispose is false, and each only if IsAllocated, so a slot
  /// whose setter was never called is skipped; base.DisposeInternal runs in every case.
  /// </summary>
  protected override void DisposeInternal(bool disposingManaged  )
  {
    if(!m_hasDispose)
    {
      if(m_setMesh_mesh_StrongReference.IsAllocated)
      {
        m_setMesh_mesh_StrongReference.Free();
      }
      if(m_setDataMapping_data_mapping_StrongReference.IsAllocated)
      {
        m_setDataMapping_data_mapping_StrongReference.Free();
      }
      if(m_setModuleDataMapping_mod_data_mapping_StrongReference.IsAllocated)
      {
        m_setModuleDataMapping_mod_data_mapping_StrongReference.Free();
      }
      if(m_setIsovaluesList_isovalues_list_StrongReference.IsAllocated)
      {
        m_setIsovaluesList_isovalues_list_StrongReference.Free();
      }
    }
    base.DisposeInternal(disposingManaged);
  }
  /// <summary>
  /// Each field wrapper is found by adding a fixed byte offset to the native object's address and
  /// asking PanObjectManager for the managed field object there. The offsets are tied to the native
  /// object's layout, so they cannot be changed independently of it. The base call comes last,
  /// after this class's six fields are bound.
  /// </summary>
  protected unsafe override void InitializeManagedFields()
  {
    IntPtr  hObject = m_HandleContainer.Handle;

    IntPtr field_unmanaged = new IntPtr((void*)((byte*)hObject.ToPointer() + 644));
    valuesIndex = (CYNOVIA.Inventor.Fields.SoSFInt32)CYNOVIA.Inventor.PanObjectManager.GetNetFieldOrCreate(field_unmanaged , typeof(CYNOVIA.Inventor.Fields.SoSFInt32), typeof(CYNOVIA.Inventor.Fields.SoSFInt32),true);

    IntPtr  hObject1 = m_HandleContainer.Handle;

    field_unmanaged = new IntPtr((void*)((byte*)hObject1.ToPointer() + 680));
    valuesIndexForCellFilter = (CYNOVIA.Inventor.Fields.SoSFInt32)CYNOVIA.Inventor.PanObjectManager.GetNetFieldOrCreate(field_unmanaged , typeof(CYNOVIA.Inventor.Fields.SoSFInt32), typeof(CYNOVIA.Inventor.Fields.SoSFInt32),true);

    IntPtr  hObject2 = m_HandleContainer.Handle;

    field_unmanaged = new IntPtr((void*)((byte*)hObject2.ToPointer() + 716));
    vecsIndex = (CYNOVIA.Inventor.Fields.SoSFInt32)CYNOVIA.Inventor.PanObjectManager.GetNetFieldOrCreate(field_unmanaged , typeof(CYNOVIA.Inventor.Fields.SoSFInt32), typeof(CYNOVIA.Inventor.Fields.SoSFInt32),true);

    IntPtr  hObject3 = m_HandleContainer.Handle;

    field_unmanaged = new IntPtr((void*)((byte*)hObject3.ToPointer() + 752));
    coloringType = (CYNOVIA.Inventor.Fields.SoSFEnum)CYNOVIA.Inventor.PanObjectManager.GetNetFieldOrCreate(field_unmanaged , typeof(CYNOVIA.Inventor.Fields.SoSFEnum), typeof(CYNOVIA.Inventor.Fields.SoSFEnum),true);

    IntPtr  hObject4 = m_HandleContainer.Handle;

    field_unmanaged = new IntPtr((void*)((byte*)hObject4.ToPointer() + 804));
    moduleDataMapping = (CYNOVIA.Inventor.Fields.SoSFNode)CYNOVIA.Inventor.PanObjectManager.GetNetFieldOrCreate(field_unmanaged , typeof(CYNOVIA.Inventor.Fields.SoSFNode), typeof(CYNOVIA.Inventor.Fields.SoSFNode),true);

    IntPtr  hObject5 = m_HandleContainer.Handle;

    field_unmanaged = new IntPtr((void*)((byte*)hObject5.ToPointer() + 840));
    creaseAngle = (CYNOVIA.Inventor.Fields.SoSFFloat)CYNOVIA.Inventor.PanObjectManager.GetNetFieldOrCreate(field_unmanaged , typeof(CYNOVIA.Inventor.Fields.SoSFFloat), typeof(CYNOVIA.Inventor.Fields.SoSFFloat),true);

    base.InitializeManagedFields();
  }

  /// <summary>
  /// A null native pointer gives null. Any other pointer is handed to PanObjectManager for its
  /// managed PbDataMapping. The value is read back from the native side, not from the handle
  /// SetModuleDataMapping holds.
  /// </summary>
  public unsafe CYNOVIA.MeshViz.Graph.PbDataMapping GetModuleDataMapping()
  {
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    PbDataMapping* func_retval = Module1.aedp((global::PoMesh*)p_this_unmanaged.ToPointer());
    if (func_retval == null)
      return null;

    IntPtr func_retval_iptr = new IntPtr(func_retval);
    return (CYNOVIA.MeshViz.Graph.PbDataMapping)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(func_retval_iptr, typeof(CYNOVIA.MeshViz.Graph.PbDataMapping));
  }




  /// <summary>
  /// Same pattern as GetModuleDataMapping but through a separate native getter, so the two mappings
  /// are read independently.
  /// </summary>
  public unsafe CYNOVIA.MeshViz.Graph.PbDataMapping GetDataMapping()
  {
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    PbDataMapping* func_retval = Module1.aedo((global::PoMesh*)p_this_unmanaged.ToPointer());
    if (func_retval == null)
      return null;

    IntPtr func_retval_iptr = new IntPtr(func_retval);
    return (CYNOVIA.MeshViz.Graph.PbDataMapping)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(func_retval_iptr, typeof(CYNOVIA.MeshViz.Graph.PbDataMapping));
  }




  public unsafe PbMesh GetMesh()
  {
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    global::PbMesh* func_retval = Module1.aedn((global::PoMesh*)p_this_unmanaged.ToPointer());
    if (func_retval == null)
      return null;

    IntPtr func_retval_iptr = new IntPtr(func_retval);
    return (PbMesh)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(func_retval_iptr, typeof(PbMesh));
  }




  /// <summary>
  /// Hides Po3DdataMaster.GetClassNodekitCatalog with its own native call; the lock on
  /// ConstructorMutex serializes it with other code that takes the same mutex.
  /// </summary>
  public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
  {

    // force the usage of the inventor dll
    lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
    {
      global::SoNodekitCatalog* func_retval = Module1.aedi();
      if (func_retval == null)
        return null;

      IntPtr func_retval_iptr = new IntPtr(func_retval);
      return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(func_retval_iptr, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
    }
    
  }

  public unsafe CYNOVIA.MeshViz.Graph.PbIsovaluesList GetIsovaluesList()
  {
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    PbIsovaluesList* func_retval = Module1.aedq((global::PoMesh*)p_this_unmanaged.ToPointer());
    if (func_retval == null)
      return null;

    IntPtr func_retval_iptr = new IntPtr(func_retval);
    return (CYNOVIA.MeshViz.Graph.PbIsovaluesList)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(func_retval_iptr, typeof(CYNOVIA.MeshViz.Graph.PbIsovaluesList));
  }




  /// <summary>
  /// The old handle is freed before the new one is stored, so the slot never holds two handles and
  /// none is leaked. With a null mesh the old handle is still released and no new one is taken, so
  /// IsAllocated stays false and a later dispose frees nothing for this slot.
  /// </summary>
  public unsafe void SetMesh(PbMesh mesh)
  {
    if(m_setMesh_mesh_StrongReference.IsAllocated)
    {
      m_setMesh_mesh_StrongReference.Free();
    }
    if (mesh != null)
    {
      GCHandle gch = GCHandle.Alloc( mesh );
      m_setMesh_mesh_StrongReference = gch;
    }
    IntPtr mesh_unmanaged = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    Module1.aedj((global::PoMesh*)p_this_unmanaged.ToPointer(), (global::PbMesh*)mesh_unmanaged.ToPointer());
  }

  public unsafe void SetIsovaluesList(CYNOVIA.MeshViz.Graph.PbIsovaluesList isovalues_list)
  {
    if(m_setIsovaluesList_isovalues_list_StrongReference.IsAllocated)
    {
      m_setIsovaluesList_isovalues_list_StrongReference.Free();
    }
    // The cast to object makes this a plain reference test even if PbIsovaluesList defines its own
    // == operator.
    if ((object)isovalues_list != null)
    {
      GCHandle gch = GCHandle.Alloc( isovalues_list );
      m_setIsovaluesList_isovalues_list_StrongReference = gch;
    }
    IntPtr isovalues_list_unmanaged = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(isovalues_list);
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    Module1.aedm((global::PoMesh*)p_this_unmanaged.ToPointer(), (PbIsovaluesList*)isovalues_list_unmanaged.ToPointer());
  }

  /// <summary>
  /// Same replace-then-hold sequence as SetMesh with its own slot, so passing one object to both
  /// this and SetDataMapping allocates two separate handles for it.
  /// </summary>
  public unsafe void SetModuleDataMapping(CYNOVIA.MeshViz.Graph.PbDataMapping mod_data_mapping)
  {
    if(m_setModuleDataMapping_mod_data_mapping_StrongReference.IsAllocated)
    {
      m_setModuleDataMapping_mod_data_mapping_StrongReference.Free();
    }
    if (mod_data_mapping != null)
    {
      GCHandle gch = GCHandle.Alloc( mod_data_mapping );
      m_setModuleDataMapping_mod_data_mapping_StrongReference = gch;
    }
    IntPtr mod_data_mapping_unmanaged = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(mod_data_mapping);
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    Module1.aedl((global::PoMesh*)p_this_unmanaged.ToPointer(), (PbDataMapping*)mod_data_mapping_unmanaged.ToPointer());
  }

  public unsafe void SetDataMapping(CYNOVIA.MeshViz.Graph.PbDataMapping data_mapping)
  {
    if(m_setDataMapping_data_mapping_StrongReference.IsAllocated)
    {
      m_setDataMapping_data_mapping_StrongReference.Free();
    }
    if (data_mapping != null)
    {
      GCHandle gch = GCHandle.Alloc( data_mapping );
      m_setDataMapping_data_mapping_StrongReference = gch;
    }
    IntPtr data_mapping_unmanaged = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(data_mapping);
    IntPtr p_this_unmanaged = m_HandleContainer.Handle;
    Module1.aedk((global::PoMesh*)p_this_unmanaged.ToPointer(), (PbDataMapping*)data_mapping_unmanaged.ToPointer());
  }

  protected internal PoMesh(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(c)
  {
  }

  /// <summary>
  /// Wraps an existing native object. The base is told DontCreateInstance, and the pointer becomes
  /// this wrapper's handle. The virtual InitializeManagedFields then binds this class's fields and,
  /// through its base call, those of the classes above.
  /// </summary>
  protected internal unsafe PoMesh(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
  {
    bool initialized = false;
    try
    {
      global::PoMesh* psNative = (global::PoMesh*)obj.ToPointer();
      IntPtr hObject = new IntPtr(psNative);
      SetUnmanagedHandle(hObject, false);
    InitializeManagedFields();
      initialized = true;
    }
    finally
    {
      // Reached only when a step above threw; the exception still propagates after Finalize runs.
      if (!initialized)
      {
        
        {
          Finalize();
        }
      }
    }
  }


  /// <summary>
  /// Declared with new, so it runs only when called directly, as the constructor does after a
  /// failed bind. Here base.Finalize is Po3DdataMaster's public Finalize, which ends in
  /// FinalizeFailedConstruction.
  /// </summary>
  new public void Finalize()
  {
    GC.SuppressFinalize(this);
    base.Finalize();
  }
}
}
