/*
 * Extends the mesh wrapper with one short-valued field wrapper and a SetMesh overload for 2D
 * meshes. That overload keeps its own GCHandle, separate from the one PoMesh.SetMesh holds. On
 * dispose this class frees its handle first, then PoMesh frees its four. The IntPtr constructor
 * binds zValuesIndex itself and then runs PoMesh's field binding.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using System.Runtime.InteropServices;

/// <seealso cref="PoMesh"/>
public class PoMesh2D: PoMesh
{
  public CYNOVIA.Inventor.Fields.SoSFShort zValuesIndex;
  /// <summary>
  /// A separate field from PoMesh's private slot of the same name; the inherited SetMesh(PbMesh)
  /// keeps writing to that one, so each overload holds its own last argument.
  /// </summary>
  private GCHandle m_setMesh_mesh_StrongReference;
  protected override void DisposeInternal(bool disposingManaged  )
  {
    if(!m_hasDispose)
    {
      if(m_setMesh_mesh_StrongReference.IsAllocated)
      {
        m_setMesh_mesh_StrongReference.Free();
      }
    }
    base.DisposeInternal(disposingManaged);
  }
  /// <summary>
  /// Binds zValuesIndex at its offset before chaining to PoMesh, so a call on a PoMesh2D binds this
  /// class's field and PoMesh's six.
  /// </summary>
  protected unsafe override void InitializeManagedFields()
  {
    IntPtr  hObject = m_HandleContainer.Handle;

    IntPtr field_unmanaged = new IntPtr((void*)((byte*)hObject.ToPointer() + 1324));
    zValuesIndex = (CYNOVIA.Inventor.Fields.SoSFShort)CYNOVIA.Inventor.PanObjectManager.GetNetFieldOrCreate(field_unmanaged , typeof(CYNOVIA.Inventor.Fields.SoSFShort), typeof(CYNOVIA.Inventor.Fields.SoSFShort),true);

    base.InitializeManagedFields();
  }

  public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
  {

    // force the usage of the inventor dll
    lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
    {
      global::SoNodekitCatalog* func_retval = Module1.aedr();
      if (func_retval == null)
        return null;

      IntPtr func_retval_iptr = new IntPtr(func_retval);
      return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(func_retval_iptr, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
    }
    
  }

  /// <summary>
  /// Same free-then-allocate sequence as PoMesh.SetMesh, but the pointer is passed as a PbMesh2D to
  /// a different native setter.
  /// </summary>
  public unsafe void SetMesh(PbMesh2D mesh)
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
    Module1.aeds((global::PoMesh2D*)p_this_unmanaged.ToPointer(), (global::PbMesh2D*)mesh_unmanaged.ToPointer());
  }

  protected internal PoMesh2D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(c)
  {
  }

  /// <summary>
  /// Binds zValuesIndex inline instead of calling the virtual InitializeManagedFields, then calls
  /// PoMesh.InitializeManagedFields directly, which binds the same set of fields the virtual call
  /// would.
  /// </summary>
  protected internal unsafe PoMesh2D(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c):base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
  {
    bool initialized = false;
    try
    {
      global::PoMesh2D* psNative = (global::PoMesh2D*)obj.ToPointer();
      IntPtr hObject = new IntPtr(psNative);
      SetUnmanagedHandle(hObject, false);
      IntPtr  hObject1 = m_HandleContainer.Handle;

      IntPtr field_unmanaged = new IntPtr((void*)((byte*)hObject1.ToPointer() + 1324));
      zValuesIndex = (CYNOVIA.Inventor.Fields.SoSFShort)CYNOVIA.Inventor.PanObjectManager.GetNetFieldOrCreate(field_unmanaged , typeof(CYNOVIA.Inventor.Fields.SoSFShort), typeof(CYNOVIA.Inventor.Fields.SoSFShort),true);

      base.InitializeManagedFields();
      initialized = true;
    }
    finally
    {
      if (!initialized)
      {
        
        {
          Finalize();
        }
      }
    }
  }


  new public void Finalize()
  {
    GC.SuppressFinalize(this);
    base.Finalize();
  }
}
}
