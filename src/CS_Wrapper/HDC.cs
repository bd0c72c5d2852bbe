namespace CYNOVIA.Inventor {
#region Device Contexts 
    /// <summary> 
    /// A Device context or a X display.
    /// </summary>
    /// <remarks> 
    /// If CYNOVIA.Inventor..::.SetDeviceContext hasn't been called, the current Device context 
    /// is used for building all Overlay geometries. 
    /// </remarks> 
  public struct SbDeviceContext {
    unsafe private HDC__* m_deviceContextOrDisplay;

    /// <summary>
    /// The pointer is stored as given, with no check; default(SbDeviceContext) holds a null
    /// pointer.
    /// </summary>
    unsafe internal SbDeviceContext(HDC__* deviceContextOrDisplay) {
      m_deviceContextOrDisplay = deviceContextOrDisplay;
    }
    unsafe internal SbDeviceContext(int deviceContextOrDisplay) : this((HDC__*)deviceContextOrDisplay) {
    }
    /// <summary>
    /// Takes the address held by the IntPtr through ToPointer.
    /// </summary>
    unsafe internal SbDeviceContext(System.IntPtr deviceContextOrDisplay) : this((HDC__*)deviceContextOrDisplay.ToPointer()) {
    }
    unsafe internal HDC__* getDeviceContextOrDisplay() {
      return m_deviceContextOrDisplay;
    }
  }
#endregion
}
