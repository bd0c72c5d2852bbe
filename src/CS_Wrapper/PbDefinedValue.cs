namespace CYNOVIA.MeshViz.Data {
using System;
using CYNOVIA.Inventor;
using System.Runtime.InteropServices;


  /// <summary>
  /// Defines undefined precords in fields.
  /// </summary>
  abstract public partial class PbDefinedValue : CYNOVIA.Inventor.SoNetBase {
    /// <summary>
    /// Callback to call when node is/becomes invalid
    /// </summary>
    protected static DeleteDelegate deleteDelegate = new DeleteDelegate(PbDefinedValueDelete);

    /// <summary>
    /// Kept static so the delegate held in deleteDelegate stays reachable while deletions scheduled
    /// with it are pending.
    /// </summary>
    protected static unsafe void PbDefinedValueDelete(System.IntPtr handle) { global::Module1.delete(handle.ToPointer()); }

    /// <summary>
    /// Contains the management information for the allocated memory. 
    /// </summary>
    private GCHandle m_gch;

    /// <summary>
    /// Native counterpart that forwards the calls to this object.
    /// </summary>
    private unsafe CustomDefinedValue* m_customDefinedValue;

    /// <summary>
    /// Returns whether the value at the given node of the given set is defined.
    /// </summary>
    /// <param name="nodeValue"></param>
    /// <param name="nodeIndex"></param>
    /// <param name="setIndex"></param>
    /// <returns></returns>
    public abstract bool IsDefined(float nodeValue, int nodeIndex, int setIndex);

    /// <summary>
    /// Returns the value used as undefined for the given set.
    /// </summary>
    /// <param name="setIndex"></param>
    /// <returns></returns>
    public abstract float GetUndef(int setIndex);

#region Callback Handling
    
    unsafe protected internal PbDefinedValue(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {
      // If any step before the flag is set throws, the finally block disposes the half-built
      // object and the exception still propagates.
      bool __cs_needToRelease = false;
      try {
        m_customDefinedValue = null;
        __cs_needToRelease = true;
      }
      finally {
        if (!__cs_needToRelease) {
          Dispose();
        }
      }
    }

    unsafe protected internal PbDefinedValue(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) { 
      bool __cs_needToRelease = false;
      try { 
        m_customDefinedValue = null;
        // The wrapper takes the existing native object's address as its handle.
        global::PbDefinedValue* o = (global::PbDefinedValue*) obj.ToPointer();
        System.IntPtr tmp;
        tmp = new IntPtr(o);
        SetUnmanagedHandle(tmp, false);
       
        __cs_needToRelease = true;
      } finally {
        if (!__cs_needToRelease) { 
          Dispose();
        }
      }
    }

    protected override void DisposeInternal(bool disposingManaged) {
      // Skipped once m_hasDispose is set, so repeated disposal does nothing here.
      if (!m_hasDispose) {
       
        if (m_deleteUnmanagedWhenDisposing) {
          // The native delete is only scheduled when this wrapper owns the object and the handle
          // is non-zero; base cleanup runs after that.
          if (m_HandleContainer.Handle != System.IntPtr.Zero) {
            CYNOVIA.Inventor.PanObjectManager.ScheduleDelete(deleteDelegate, m_HandleContainer, this.GetType());
          }
        }          
        base.DisposeInternal(disposingManaged);
      }
    }

#endregion  
  }
}
