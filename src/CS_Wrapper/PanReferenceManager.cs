/*
 * Keeps objects reachable through GCHandles in two registries: StrongReferences maps each handle,
 * stored as an IntPtr key, to its object, and PinnedReferences lists pinned handles. Objects are
 * matched by reference identity. A strong reference is taken at most once per object, and a pin is
 * added on every call.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNOVIA.Inventor {
  /// <summary>
  ///  The strong and pinned references of PanReferenceManager: a strong reference keeps an object alive
  ///  while the native side holds it, a pinned one keeps a user buffer in place while the native side reads it.
  /// </summary>
  public partial class PanReferenceManager {

    protected internal void AllocStrongReference(object targetObject) {
      // A second call for the same object does nothing, so one free releases it.
      if(GetStrongReferencesKey(targetObject) == null) {
        StrongReferences.Add((IntPtr)GCHandle.Alloc(targetObject), targetObject);
      }
    }

    protected internal void FreeStrongReference(object targetObject) {
      object key = GetStrongReferencesKey(targetObject);
      if(key == null) {
        throw new ApplicationException("No strong reference to free");
      }
      // The entry leaves the table before its handle is freed, and the IntPtr key converts back
      // into that same handle.
      StrongReferences.Remove(key);
      GCHandle.FromIntPtr((IntPtr)key).Free();
    }

    protected internal object GetStrongReferencesKey(object targetObject) {
      foreach(System.Collections.DictionaryEntry entry in StrongReferences) {
        if(entry.Value == targetObject) {
          return entry.Key;
        }
      }
      return null;
    }

    protected internal void AllocPinnedReference(object targetObject) {
      // Pinning throws for objects that hold references. Repeated pins of one object stack up, and
      // each needs its own free.
      PinnedReferences.Add(GCHandle.Alloc(targetObject, GCHandleType.Pinned));
    }

    protected internal bool ContainsPinnedReference(object targetObject) {
      return IndexOfPinnedReference(targetObject) >= 0;
    }

    protected internal void FreePinnedReference(object targetObject) {
      int index = IndexOfPinnedReference(targetObject);
      if(index < 0) {
        throw new ApplicationException("No pinned reference to free");
      }
      ((GCHandle)PinnedReferences[index]).Free();
      PinnedReferences.RemoveAt(index);
    }

    private int IndexOfPinnedReference(object targetObject) {
      for(int i = 0; i < PinnedReferences.Count; i++) {
        if(((GCHandle)PinnedReferences[i]).Target == targetObject) {
          return i;
        }
      }
      return -1;
    }
  }
}
