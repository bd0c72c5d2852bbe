/*
 * Creates a native walk viewer inside a Windows Forms parent and exposes its speed setting. Each
 * public constructor skips base-instance creation and routes through CommonConstructor, filling in
 * defaults the caller does not give: buildInsideParent true and BuildFlags.BUILD_ALL.
 * Types.BROWSER is passed in every case. The speed methods call native code through
 * m_HandleContainer.Handle, so a constructor must have completed first.
 */
namespace CYNOVIA.Inventor.Win.Viewers
{
using System;

  public partial class SoWinWalkViewer : SoWinConstrainedViewer
  {
    protected override void InitializeManagedFields()
    {
        base.InitializeManagedFields();
    }

    protected internal SoWinWalkViewer(SoNetBase.ConstructorCommand c) : base(c) { }

    public SoWinWalkViewer(System.Windows.Forms.Control parent, string name) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // If CommonConstructor throws, the flag stays false and the finally block disposes the
      // partial viewer before the exception propagates.
      bool constructorcompleted = false;
      try
      {

        // Parent and name come from the caller; the other three arguments are the defaults.
        CommonConstructor(parent, name, true, BuildFlags.BUILD_ALL, Types.BROWSER);
        constructorcompleted = true;
      }
      finally
      {
        if(!constructorcompleted)
          base.Dispose();
      }
    }

    public SoWinWalkViewer(System.Windows.Forms.Control parent, string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool buildInsideParent) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool constructorcompleted = false;
      try
      {

        // Only buildInsideParent is taken from the caller here; the flags and type stay at their
        // defaults.
        CommonConstructor(parent, name, buildInsideParent, BuildFlags.BUILD_ALL, Types.BROWSER);
        constructorcompleted = true;
      }
      finally
      {
        if(!constructorcompleted)
          base.Dispose();
      }
    }

    public SoWinWalkViewer(System.Windows.Forms.Control parent, string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool buildInsideParent, BuildFlags flag) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool constructorcompleted = false;
      try
      {

        // The caller's build flags replace BUILD_ALL, while Types.BROWSER stays fixed.
        CommonConstructor(parent, name, buildInsideParent, flag, Types.BROWSER);
        constructorcompleted = true;
      }
      finally
      {
        if(!constructorcompleted)
          base.Dispose();
      }
    }

    public SoWinWalkViewer() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool constructorcompleted = false;
      try
      {

        // Passes null for both parent and name, with every other argument at its default.
        CommonConstructor(null, null, true, BuildFlags.BUILD_ALL, Types.BROWSER);
        constructorcompleted = true;
      }
      finally
      {
        if(!constructorcompleted)
          base.Dispose();
      }
    }

    public SoWinWalkViewer(System.Windows.Forms.Control parent) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool constructorcompleted = false;
      try
      {

        // Keeps the caller's parent but passes a null name.
        CommonConstructor(parent, null, true, BuildFlags.BUILD_ALL, Types.BROWSER);
        constructorcompleted = true;
      }
      finally
      {
        if(!constructorcompleted)
          base.Dispose();
      }
    }

        public unsafe float GetViewerSpeed()
        {

            float __ret;
            IntPtr __a;
    		unsafe  
            {
                __a = m_HandleContainer.Handle;
                // Reads the speed from the native viewer on each call; nothing is cached in
                // managed code.
                __ret = global::Module1.InventorNet_SoWinWalkViewer_GetViewerSpeed_float((global::SoWinWalkViewer *)(__a).ToPointer());
            }
            return __ret;
        }



        public unsafe void SetViewerSpeed(float speed)
        {

            IntPtr __a;
    		unsafe  
            {
                __a = m_HandleContainer.Handle;
                // Writes the speed straight to the native viewer; no range check happens in
                // managed code.
                global::Module1.InventorNet_SoWinWalkViewer_SetViewerSpeed_float((global::SoWinWalkViewer *)(__a).ToPointer(), speed);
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
