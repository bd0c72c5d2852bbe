/*
 * Wraps a native single-value field whose value is a quadrangle mesh. Reads and writes pass this
 * field's native handle and the mesh's native handle to native entry points, and GetValue maps the
 * returned native pointer back to a managed PbQuadrangleMesh2D. The equality operators settle
 * identity and null cases in managed code and ask native code only when both sides are non-null.
 */
namespace CYNOVIA.MeshViz.Fields {
  public class PoSFQuadrangleMesh2D : PoSFMesh {
    protected void InitializeManagedFields() { base.InitializeManagedFields(); }

    /// <summary>
    /// Two nulls or the same reference are not different, so the result is false. Exactly one null
    /// makes them different without a native call. Otherwise a nonzero native result means
    /// different.
    /// </summary>
    public static bool operator !=(PoSFQuadrangleMesh2D dst, PoSFQuadrangleMesh2D otherField) {
      if (ReferenceEquals(dst, otherField)) return false;
      if (ReferenceEquals(dst, null) || ReferenceEquals(otherField, null)) return true;
      unsafe { return global::Module1.PoSFQuadrangleMesh2D_NotEquals(dst.m_HandleContainer.Handle.ToPointer(), CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField).ToPointer()) != 0; }
    }

    /// <summary>
    /// Mirrors != with the results inverted: same reference gives true, one null gives false, and
    /// otherwise a nonzero native result means equal.
    /// </summary>
    public static bool operator ==(PoSFQuadrangleMesh2D dst, PoSFQuadrangleMesh2D otherField) {
      if (ReferenceEquals(dst, otherField)) return true;
      if (ReferenceEquals(dst, null) || ReferenceEquals(otherField, null)) return false;
      unsafe { return global::Module1.PoSFQuadrangleMesh2D_Equals(dst.m_HandleContainer.Handle.ToPointer(), CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField).ToPointer()) != 0; }
    }

    /// <summary>
    /// The explicit cast throws if the manager hands back an object of another type.
    /// </summary>
    public CYNOVIA.MeshViz.Data.PbQuadrangleMesh2D GetValue() {
      unsafe { return (CYNOVIA.MeshViz.Data.PbQuadrangleMesh2D)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(new System.IntPtr(global::Module1.PoSFQuadrangleMesh2D_GetValue(m_HandleContainer.Handle.ToPointer())), typeof(CYNOVIA.MeshViz.Data.PbQuadrangleMesh2D)); }
    }

    /// <summary>
    /// Static form of SetValue, taking the destination field as its first argument; both calls pass
    /// the mesh's native handle to native code.
    /// </summary>
    public static void op_Assign(PoSFQuadrangleMesh2D dst, CYNOVIA.MeshViz.Data.PbQuadrangleMesh2D newValue) {
      unsafe { global::Module1.PoSFQuadrangleMesh2D_Assign(dst.m_HandleContainer.Handle.ToPointer(), (global::PbQuadrangleMesh2D*)CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue).ToPointer()); }
    }

    public void SetValue(CYNOVIA.MeshViz.Data.PbQuadrangleMesh2D newValue) {
      unsafe { global::Module1.PoSFQuadrangleMesh2D_SetValue(m_HandleContainer.Handle.ToPointer(), (global::PbQuadrangleMesh2D*)CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue).ToPointer()); }
    }

    protected internal PoSFQuadrangleMesh2D (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (c) { }

    protected internal PoSFQuadrangleMesh2D (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool constructed = false;
      try {
        SetUnmanagedHandle(obj, false);
        InitializeManagedFields();
        constructed = true;
      } finally {
        if (!constructed) DestroyInstance();
      }
    }

  }
}
