using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace CYNOVIA.Inventor.Lock {
  /// <summary>
  /// Manager for unlock strings.
  /// </summary>
  /// <remarks><para>Use this class to set the unlock strings needed in order to use the Extended Class Wrapper library.<br></br>
  /// To call the methods simply reference the namespace and the call the method</para></remarks>
  public class SoLockManager {

    /// <summary>
    /// Private constructor: all members are static, so no instance is created.
    /// </summary>
    private SoLockManager() {}


#region Support methods for Lock Strings

    private static string ManagedUnlockString = null;

    internal static unsafe void SetNativeUnlockString(string unlockString) {
      // A null string gives IntPtr.Zero, so a null pointer is passed on.
      IntPtr tmp = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(unlockString);
      Module1.ajhy((sbyte*)tmp.ToPointer());
      // The buffer is freed as soon as the call returns, so the native side must copy the text if
      // it needs it later.
      System.Runtime.InteropServices.Marshal.FreeHGlobal(tmp);
    }

    internal static unsafe string GetNativeUnlockString() {
      string retVal;
      if(Module1.adep() != null) {
        // new string(sbyte*) reads bytes up to the first zero byte using the default ANSI code
        // page.
        retVal = new string(Module1.adep());
      } else {
        // A null native pointer yields null instead of an exception.
        retVal = null;
      }
      return retVal;
    }
   
#endregion
  }
}
//Handle Collector
namespace CYNOVIA.Inventor {
  /// <summary>
  ///  Class that helps manage the references of objects created within interfaces (natively) and required
  ///  by the Inventor world (references should be intact for successful operation)
  /// </summary>
  public partial class PanReferenceManager {
    
    /// <summary>
    /// Single shared instance; the constructor is private.
    /// </summary>
    protected internal static PanReferenceManager Instance = new PanReferenceManager();

    protected internal System.Collections.Hashtable WeakReferences;
    protected internal System.Collections.Hashtable StrongReferences;
    protected internal System.Collections.ArrayList PinnedReferences;
    
    PanReferenceManager() {
      WeakReferences   = new System.Collections.Hashtable();
      StrongReferences = new System.Collections.Hashtable();
      PinnedReferences = new System.Collections.ArrayList();
    }

    protected internal void AddWeakReference(IntPtr weakGCHandle) {
      // The boxed IntPtr compares by value, so equal handles map to the same key.
      object weakRefKey = weakGCHandle;
      // Hashtable.Add throws on a duplicate key, so an existing handle is left as is; the stored
      // value is always null.
      if(!WeakReferences.ContainsKey(weakRefKey)) {
        WeakReferences.Add(weakRefKey, null);
      }
    }

    protected internal void RemoveWeakReference(IntPtr weakGCHandle) {
      // Removing a handle that is not present does nothing.
      WeakReferences.Remove(weakGCHandle);
    }

    protected internal bool ContainsWeakReference(IntPtr weakGCHandle) {
      object weakRefKey = weakGCHandle;
      return WeakReferences.ContainsKey(weakRefKey);
    }

    protected internal bool ContainsStrongReference(object targetObject) {
      // True only when GetStrongReferencesKey finds a non-null key.
      return GetStrongReferencesKey(targetObject) == null ? false : true;
    }
  }
}
