namespace CYNOVIA.Inventor.Nodes
{
  using System;

  /// <summary>
  /// A marker bitmap of the marker list that SoMarkerSet and SoIndexedMarkerSet draw (SoMarkerSet.AddMarker).
  /// </summary>
  public class SoMarker : SoNetBase
  {
    protected internal SoMarker(SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe SoMarker(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool constructorcompleted = false;
      try
      {
        SetUnmanagedHandle(new IntPtr((global::SoMarker*)obj.ToPointer()), false);
        constructorcompleted = true;
      }
      finally
      {
        if (!constructorcompleted)
          FinalizeFailedConstruction();
      }
    }
  }
}
