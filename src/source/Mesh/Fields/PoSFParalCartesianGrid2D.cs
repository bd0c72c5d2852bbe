/*
 * Passes grid sizes and three float arrays to the native object behind the wrapper's handle.
 */
namespace CYNOVIA.MeshViz.Fields {
  using System;
  using CYNOVIA.Inventor;

  public class PoSFParalCartesianGrid2D : PoSFMesh {
    public unsafe void SetGeometry(int num_x, int num_y, float[] xn, float[] yn, float[] v) {
      IntPtr handle = m_HandleContainer.Handle;
      // Arrays stay pinned only during the native call; a null array becomes a null pointer.
      fixed (float* x = xn, y = yn, z = v) {
        global::Module1.PoSFParalCartesianGrid2D_setGeometry((global::PoSFParalCartesianGrid2D*)handle.ToPointer(), num_x, num_y, x, y, z);
      }
    }

    protected internal PoSFParalCartesianGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(obj, c) { }
  }
}
