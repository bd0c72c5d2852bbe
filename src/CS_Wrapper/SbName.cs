/*
 * Mirrors a 4-byte native name value, so native routines can assign one instance from another or
 * delete one through raw pointers.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Name class. 
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=4)]
internal struct SbName {
  internal static unsafe void Assign(SbName* pUnmanagedObj, SbName* pUnmanagedValue) {
    Module1.aeqf(pUnmanagedObj, pUnmanagedValue);
  }
  
  internal static unsafe void Delete(SbName* pUnmanagedObj) {
    Module1.abxh(pUnmanagedObj);
  }

}
