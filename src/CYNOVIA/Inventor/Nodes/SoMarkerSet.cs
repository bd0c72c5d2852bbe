/*
 * Wraps a native marker-set shape and manages marker definitions through static methods. Those
 * methods forward an index to native code and do not depend on any instance. The markerIndex field
 * wraps native storage at byte offset 528 and is wired before the inherited point-set fields.
 * MarkerTypes numbers the predefined marker shapes.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;

  public partial class SoMarkerSet : SoPointSet
  {
    /// <summary>
    /// Wraps native storage at handle + 528. It is set both in InitializeManagedFields and directly
    /// in the pointer constructor, so a layout change must update both places.
    /// </summary>
    public CYNOVIA.Inventor.Fields.SoMFInt32 markerIndex;

    protected unsafe override void InitializeManagedFields()
    {
      IntPtr h;
      unsafe
      {
        h = m_HandleContainer.Handle;
        markerIndex = new CYNOVIA.Inventor.Fields.SoMFInt32((IntPtr)((byte*)h.ToPointer() + 528), SoNetBase.ConstructorCommand.CreateFromInstance);
      }
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Codes fall into three size bands of thirty: 5_5 covers 0–29, 7_7 covers 30–59 and 9_9 covers
    /// 60–89. Within a band, the first ten shapes have no suffix, LINE shapes add 10 and FILLED
    /// shapes add 20. For example, CIRCLE_LINE_7_7 = 30 + 10 = 40 and CIRCLE_FILLED_9_9 = 60 + 20 =
    /// 80.
    /// </summary>
    public enum MarkerTypes
    {
      CROSS_9_9 = 60,
      PLUS_9_9 = 61,
      MINUS_9_9 = 62,
      SLASH_9_9 = 63,
      BACKSLASH_9_9 = 64,
      BAR_9_9 = 65,
      STAR_9_9 = 66,
      Y_9_9 = 67,
      LIGHTNING_9_9 = 68,
      WELL_9_9 = 69,
      CIRCLE_LINE_9_9 = 70,
      SQUARE_LINE_9_9 = 71,
      DIAMOND_LINE_9_9 = 72,
      TRIANGLE_LINE_9_9 = 73,
      RHOMBUS_LINE_9_9 = 74,
      HOURGLASS_LINE_9_9 = 75,
      SATELLITE_LINE_9_9 = 76,
      PINE_TREE_LINE_9_9 = 77,
      CAUTION_LINE_9_9 = 78,
      SHIP_LINE_9_9 = 79,
      CIRCLE_FILLED_9_9 = 80,
      SQUARE_FILLED_9_9 = 81,
      DIAMOND_FILLED_9_9 = 82,
      TRIANGLE_FILLED_9_9 = 83,
      RHOMBUS_FILLED_9_9 = 84,
      HOURGLASS_FILLED_9_9 = 85,
      SATELLITE_FILLED_9_9 = 86,
      PINE_TREE_FILLED_9_9 = 87,
      CAUTION_FILLED_9_9 = 88,
      SHIP_FILLED_9_9 = 89,
      CROSS_7_7 = 30,
      PLUS_7_7 = 31,
      MINUS_7_7 = 32,
      SLASH_7_7 = 33,
      BACKSLASH_7_7 = 34,
      BAR_7_7 = 35,
      STAR_7_7 = 36,
      Y_7_7 = 37,
      LIGHTNING_7_7 = 38,
      WELL_7_7 = 39,
      CIRCLE_LINE_7_7 = 40,
      SQUARE_LINE_7_7 = 41,
      DIAMOND_LINE_7_7 = 42,
      TRIANGLE_LINE_7_7 = 43,
      RHOMBUS_LINE_7_7 = 44,
      HOURGLASS_LINE_7_7 = 45,
      SATELLITE_LINE_7_7 = 46,
      PINE_TREE_LINE_7_7 = 47,
      CAUTION_LINE_7_7 = 48,
      SHIP_LINE_7_7 = 49,
      CIRCLE_FILLED_7_7 = 50,
      SQUARE_FILLED_7_7 = 51,
      DIAMOND_FILLED_7_7 = 52,
      TRIANGLE_FILLED_7_7 = 53,
      RHOMBUS_FILLED_7_7 = 54,
      HOURGLASS_FILLED_7_7 = 55,
      SATELLITE_FILLED_7_7 = 56,
      PINE_TREE_FILLED_7_7 = 57,
      CAUTION_FILLED_7_7 = 58,
      SHIP_FILLED_7_7 = 59,
      CROSS_5_5 = 0,
      PLUS_5_5 = 1,
      MINUS_5_5 = 2,
      SLASH_5_5 = 3,
      BACKSLASH_5_5 = 4,
      BAR_5_5 = 5,
      STAR_5_5 = 6,
      Y_5_5 = 7,
      LIGHTNING_5_5 = 8,
      WELL_5_5 = 9,
      CIRCLE_LINE_5_5 = 10,
      SQUARE_LINE_5_5 = 11,
      DIAMOND_LINE_5_5 = 12,
      TRIANGLE_LINE_5_5 = 13,
      RHOMBUS_LINE_5_5 = 14,
      HOURGLASS_LINE_5_5 = 15,
      SATELLITE_LINE_5_5 = 16,
      PINE_TREE_LINE_5_5 = 17,
      CAUTION_LINE_5_5 = 18,
      SHIP_LINE_5_5 = 19,
      CIRCLE_FILLED_5_5 = 20,
      SQUARE_FILLED_5_5 = 21,
      DIAMOND_FILLED_5_5 = 22,
      TRIANGLE_FILLED_5_5 = 23,
      RHOMBUS_FILLED_5_5 = 24,
      HOURGLASS_FILLED_5_5 = 25,
      SATELLITE_FILLED_5_5 = 26,
      PINE_TREE_FILLED_5_5 = 27,
      CAUTION_FILLED_5_5 = 28,
      SHIP_FILLED_5_5 = 29,
    }



    [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool RemoveMarker(int markerIndex)
    {
      System.Threading.Mutex mutex = SoNetBase.ConstructorMutex;
      
      bool __ret;
      // Any nonzero native result counts as true, and zero gives false.
      __ret = (global::Module1.InventorNet_SoMarkerSet_RemoveMarker_int(markerIndex)) !=0;
      return __ret;
    }

    public static unsafe void AddMarker(int markerIndex, CYNOVIA.Inventor.Nodes.SoMarker marker)
    {
      System.Threading.Mutex mutex = SoNetBase.ConstructorMutex;
      
      IntPtr __a;
      {
        // Only the marker's native handle is passed, and this method keeps no reference to the
        // managed SoMarker after the call.
        global::Module1.InventorNet_SoMarkerSet_AddMarker_int_SoMarker(markerIndex, (global::SoMarker *)(__a=SoNetBase.GetUnmanagedHandle(marker)).ToPointer());
      }
    }

    public static unsafe void AddMarker(int markerIndex, [System.Runtime.InteropServices.In] CYNOVIA.Inventor.SbVec2s size, byte[] bytes, uint[] orderedRGBA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isLSBFirst)
    {
      // Forwards to the six-argument overload with isUpToDown set to true.
      CYNOVIA.Inventor.Nodes.SoMarkerSet.AddMarker(markerIndex, size, bytes, orderedRGBA, (bool)isLSBFirst, (bool)true);
    }

    public static unsafe void AddMarker(int markerIndex, [System.Runtime.InteropServices.In] CYNOVIA.Inventor.SbVec2s size, byte[] bytes, uint[] orderedRGBA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isLSBFirst, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isUpToDown)
    {
      System.Threading.Mutex mutex = SoNetBase.ConstructorMutex;
      
      // fixed pins both arrays for the length of the native call. A null or empty array yields a
      // null pointer, which is passed to native code unchanged.
      fixed (byte* __b = bytes)
      fixed (uint* __c = orderedRGBA)
      {
        // size is passed as the address of this method's own parameter, and each bool is converted
        // to 1 or 0.
        global::Module1.InventorNet_SoMarkerSet_AddMarker_int_SbVec2s_byte_uint_bool_bool(markerIndex, (global::SbVec2s *)&size, __b, __c, isLSBFirst ? 1 : 0, isUpToDown ? 1 : 0);
      }
    }

    protected internal SoMarkerSet(SoNetBase.ConstructorCommand c) : base(c) { }

    protected internal unsafe SoMarkerSet(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // If the handle setup or either field wiring step throws, the flag stays false and the
      // finally block disposes the partial wrapper.
      bool constructorcompleted = false;
      try
      {
        global::SoMarkerSet* insttocopy = (global::SoMarkerSet*)obj.ToPointer();
        IntPtr __h;
        unsafe
        {
          __h = new IntPtr((void*)insttocopy);
        }
        SetUnmanagedHandle(__h,false);
        IntPtr h;
        unsafe
        {
          h = m_HandleContainer.Handle;
          // Sets markerIndex directly instead of calling this class's InitializeManagedFields. The
          // base.InitializeManagedFields call after it wires the inherited numPoints field, so the
          // outcome matches the virtual path.
          markerIndex = new CYNOVIA.Inventor.Fields.SoMFInt32((IntPtr)((byte*)h.ToPointer() + 528), SoNetBase.ConstructorCommand.CreateFromInstance);
        }

        base.InitializeManagedFields();
        constructorcompleted = true;
      }
      finally
      {
        if(!constructorcompleted)
          base.Dispose();
      }
    }

    public static int GetNumDefinedMarkers()
    {
      System.Threading.Mutex mutex = SoNetBase.ConstructorMutex;
      
      int  __ret;
      // Returns the count reported by native code; the call takes no instance and no argument.
      __ret = global::Module1.InventorNet_SoMarkerSet_GetNumDefinedMarkers_int();
      return __ret;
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
