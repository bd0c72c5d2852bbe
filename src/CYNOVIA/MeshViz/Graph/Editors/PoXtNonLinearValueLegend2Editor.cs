/*
 * Wraps a native legend editor that is either built inside a Windows Forms parent or bound to an
 * existing native instance through the pointer constructor. The public constructors go through
 * CommonConstructor with buildInsideParent set to true. SetNonLinearValueLegend2Filter forwards
 * two bit masks to the native editor through the stored handle.
 */
namespace CYNOVIA.MeshViz.Graph.Editors
{
using System;

  public partial class PoXtNonLinearValueLegend2Editor : PoXtAutoValueLegendEditor
  {
    protected override void InitializeManagedFields()
    {
        base.InitializeManagedFields();
    }

    protected internal PoXtNonLinearValueLegend2Editor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe PoXtNonLinearValueLegend2Editor(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool constructorcompleted = false;
      // If the handle setup or the base field wiring throws, the flag stays false and the finally
      // block disposes the partial wrapper.
      try
      {
        global::PoXtNonLinearValueLegend2Editor* insttocopy = (global::PoXtNonLinearValueLegend2Editor*)obj.ToPointer();
        IntPtr __h;
        unsafe
        {
          __h = new IntPtr((void*)insttocopy);
        }
        SetUnmanagedHandle(__h,false);

        base.InitializeManagedFields();
        constructorcompleted = true;
      }
      finally
      {
        if(!constructorcompleted)
          base.Dispose();
      }
    }

    public enum NonLinearValueLegend2Masks
    {
      NO_NON_LINEAR_VALUE_MASK = (0<<0),
      ALL_NON_LINEAR_VALUE_MASK = 0,
    }

    public PoXtNonLinearValueLegend2Editor(System.Windows.Forms.Control parent, string name) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool constructorcompleted = false;
      try
      {

        // The name comes from the caller, and the editor is built inside the given parent.
        CommonConstructor(parent, name, true);
        constructorcompleted = true;
      }
      finally
      {
        if(!constructorcompleted)
          base.Dispose();
      }
    }

    public PoXtNonLinearValueLegend2Editor(System.Windows.Forms.Control parent) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool constructorcompleted = false;
      try
      {

        // Same as the two-argument constructor, but with a null name.
        CommonConstructor(parent, null, true);
        constructorcompleted = true;
      }
      finally
      {
        if(!constructorcompleted)
          base.Dispose();
      }
    }

    public unsafe void SetNonLinearValueLegend2Filter(uint inclusionMask, uint exclusionMask)
    {
      IntPtr __a;
      unsafe
      {
          // Both masks go to native code unchanged; no managed check relates them to
          // NonLinearValueLegend2Masks.
          global::Module1.InventorNet_PoXtNonLinearValueLegend2Editor_SetNonLinearValueLegend2Filter__uint__uint((global::PoXtNonLinearValueLegend2Editor *)(__a=m_HandleContainer.Handle).ToPointer(), inclusionMask, exclusionMask);
      }

    }




      #region Dispose
      
      #pragma warning disable 1591
      public void Dispose()
      {
        System.GC.SuppressFinalize(this);
        FinalizeFailedConstruction();
      }
      #pragma warning restore 1591
      

      #endregion
  }
}
