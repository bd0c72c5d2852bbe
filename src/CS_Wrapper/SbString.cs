/*
 * Mirrors a 60-byte native string value, so native routines can assign one instance from another
 * or delete one through raw pointers.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// String class. 
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=60)]
internal struct SbString {
  internal static unsafe void Assign(SbString* pUnmanagedObj, SbString* pUnmanagedValue) {
    Module1.adld(pUnmanagedObj, pUnmanagedValue);
  }
  
  internal static unsafe void Delete(SbString* pUnmanagedObj) {
    Module1.adip(pUnmanagedObj);
  }

}
