/*
 * Only wraps an existing native object; the constructor hands pointer and command to PoSFMesh.
 */
namespace CYNOVIA.MeshViz.Fields {
  using System;
  using CYNOVIA.Inventor;

  public class PoSFTriangleMesh2D : PoSFMesh {
    protected internal PoSFTriangleMesh2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(obj, c) { }
  }
}
