/*
 * Declares raw memory layouts for a native box type, given a 24-byte size, and for several small
 * native types in the std namespace. Their static helpers take raw pointers. Some pass those
 * pointers straight on to native routines in Module1, and the rest have empty bodies. None of
 * these structs declares fields, so the managed side only passes addresses around.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Box3f class. 
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=24)]
internal struct SbBox3f {
  /// <summary>
  /// The pointer is passed unchanged to the native routine. The struct has no managed state, so
  /// nothing is released on the managed side.
  /// </summary>
  internal static unsafe void Delete(SbBox3f* pUnmanagedObj) {
    Module1.adfc(pUnmanagedObj);
  }
}
namespace std {
  internal struct dv {
    /// <summary>
    /// Both pointers are forwarded in the same order they arrive: the target first, then the value
    /// it takes.
    /// </summary>
    internal static unsafe void Assign(dv* pUnmanagedObj, dv* pUnmanagedValue) {
      Module1.abxa(pUnmanagedObj, pUnmanagedValue);
    }
  }
  internal struct dx {
    internal static unsafe void Assign(dx* pUnmanagedObj, dx* pUnmanagedValue) {
    }
  }
  internal struct dz {
    internal static unsafe void Assign(dz* pUnmanagedObj, dz* pUnmanagedValue) {
    }
  }
  internal struct eb {
    internal static unsafe void Assign(eb* pUnmanagedObj, eb* pUnmanagedValue) {
    }
  }
  internal struct el {
    internal static unsafe void Assign(el* pUnmanagedObj, el* pUnmanagedValue) {
      // Same pattern as dv.Assign, but it goes through a different native routine.
      Module1.abxb(pUnmanagedObj, pUnmanagedValue);
    }
  }
  internal struct er {
    internal static unsafe void Assign(er* pUnmanagedObj, er* pUnmanagedValue) {
    }
  }
  internal struct ff {
    internal static unsafe void Assign(ff* pUnmanagedObj, ff* pUnmanagedValue) {
    }
  }
  internal struct yh {
    internal static unsafe void Assign(yh* pUnmanagedObj, yh* pUnmanagedValue) {
    }
  }
}
