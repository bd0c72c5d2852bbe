/*
 * Wraps a native indexed marker set node and exposes its markerIndex multi-value field. It also
 * offers static calls that add, remove and count markers by integer index without needing an
 * instance. A marker can be added from an existing SoMarker, passed to native code by handle. It
 * can also be added from a size, a byte array and an RGBA array, which are forwarded to
 * SoMarkerSet.AddMarker. MarkerTypes names ninety predefined marker numbers, from 0 to 89.
 */
namespace CYNOVIA.Inventor.Nodes
{
    public partial class SoIndexedMarkerSet : SoIndexedPointSet
    {
        public CYNOVIA.Inventor.Fields.SoMFInt32 markerIndex;

        protected unsafe void InitializeManagedFields()
        {
            System.IntPtr handle;
            System.IntPtr fieldHandle;

            handle = this.m_HandleContainer.Handle;
            // markerIndex wraps the native field at the handle plus 716 bytes, and that offset
            // must match the native node's layout.
            fieldHandle = new System.IntPtr((long)handle.ToPointer() + 716);
            this.markerIndex = new CYNOVIA.Inventor.Fields.SoMFInt32(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool RemoveMarker(int markerIndex)
        {
            object mutex;

            mutex = SoNetBase.ConstructorMutex;
            // The native int becomes a bool by comparison with zero, so any non-zero value reads
            // as true. The MarshalAs U1 attribute declares the return as a one-byte boolean for
            // interop.
            return global::Module1.ahqs(markerIndex) != 0;
        }

        public static unsafe void AddMarker(int markerIndex, SoMarker marker)
        {
            object mutex;
            System.IntPtr markerHandle;

            mutex = SoNetBase.ConstructorMutex;
            // The SoMarker is reduced to its native handle, and that handle is passed to ahqq
            // together with the index.
            markerHandle = SoNetBase.GetUnmanagedHandle(marker);
            global::Module1.ahqq(markerIndex, (global::SoMarker*)markerHandle.ToPointer());
        }

        public static void AddMarker(int markerIndex, [System.Runtime.InteropServices.In()] SbVec2s size, byte[] bytes, uint[] orderedRGBA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isLSBFirst)
        {
            // This overload fixes isUpToDown to true and forwards every other argument unchanged
            // to the six-argument overload.
            SoIndexedMarkerSet.AddMarker(markerIndex, size, bytes, orderedRGBA, isLSBFirst, true);
        }

        // The marker list is the one of SoMarkerSet.
        public static void AddMarker(int markerIndex, [System.Runtime.InteropServices.In()] SbVec2s size, byte[] bytes, uint[] orderedRGBA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isLSBFirst, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isUpToDown)
        {
            // The arrays and flags are passed on unchanged. A null or short bytes or orderedRGBA
            // array gets only whatever checks SoMarkerSet.AddMarker applies, because none happen
            // here.
            SoMarkerSet.AddMarker(markerIndex, size, bytes, orderedRGBA, isLSBFirst, isUpToDown);
        }

        protected internal SoIndexedMarkerSet(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        protected internal unsafe SoIndexedMarkerSet(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                global::SoIndexedMarkerSet* native = (global::SoIndexedMarkerSet*)obj.ToPointer();
                this.SetUnmanagedHandle(new System.IntPtr((void*)native), false);
                this.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                // akcs runs only if SetUnmanagedHandle or InitializeManagedFields threw before
                // constructed became true.
                if (!constructed)
                {
                    this.akcs();
                }
            }
        }

        public static int GetNumDefinedMarkers()
        {
            object mutex;

            mutex = SoNetBase.ConstructorMutex;
            // The native count is returned as is, with no managed caching.
            return global::Module1.ahqp();
        }

        /// <summary>
        /// The values form three blocks of 30, one per size: 0 to 29 for 5_5, 30 to 59 for 7_7 and
        /// 60 to 89 for 9_9. Within each block, offsets 0 to 9 are the plain symbols from CROSS to
        /// WELL, 10 to 19 are the _LINE shapes and 20 to 29 are the _FILLED shapes, in the same
        /// shape order. For example, TRIANGLE_FILLED_7_7 is 30 + 20 + 3 = 53.
        /// </summary>
        public enum MarkerTypes
        {
            SHIP_FILLED_9_9 = 89,
            CAUTION_FILLED_9_9 = 88,
            PINE_TREE_FILLED_9_9 = 87,
            SATELLITE_FILLED_9_9 = 86,
            HOURGLASS_FILLED_9_9 = 85,
            RHOMBUS_FILLED_9_9 = 84,
            TRIANGLE_FILLED_9_9 = 83,
            DIAMOND_FILLED_9_9 = 82,
            SQUARE_FILLED_9_9 = 81,
            CIRCLE_FILLED_9_9 = 80,
            SHIP_LINE_9_9 = 79,
            CAUTION_LINE_9_9 = 78,
            PINE_TREE_LINE_9_9 = 77,
            SATELLITE_LINE_9_9 = 76,
            HOURGLASS_LINE_9_9 = 75,
            RHOMBUS_LINE_9_9 = 74,
            TRIANGLE_LINE_9_9 = 73,
            DIAMOND_LINE_9_9 = 72,
            SQUARE_LINE_9_9 = 71,
            CIRCLE_LINE_9_9 = 70,
            WELL_9_9 = 69,
            LIGHTNING_9_9 = 68,
            Y_9_9 = 67,
            STAR_9_9 = 66,
            BAR_9_9 = 65,
            BACKSLASH_9_9 = 64,
            SLASH_9_9 = 63,
            MINUS_9_9 = 62,
            PLUS_9_9 = 61,
            CROSS_9_9 = 60,
            SHIP_FILLED_7_7 = 59,
            CAUTION_FILLED_7_7 = 58,
            PINE_TREE_FILLED_7_7 = 57,
            SATELLITE_FILLED_7_7 = 56,
            HOURGLASS_FILLED_7_7 = 55,
            RHOMBUS_FILLED_7_7 = 54,
            TRIANGLE_FILLED_7_7 = 53,
            DIAMOND_FILLED_7_7 = 52,
            SQUARE_FILLED_7_7 = 51,
            CIRCLE_FILLED_7_7 = 50,
            SHIP_LINE_7_7 = 49,
            CAUTION_LINE_7_7 = 48,
            PINE_TREE_LINE_7_7 = 47,
            SATELLITE_LINE_7_7 = 46,
            HOURGLASS_LINE_7_7 = 45,
            RHOMBUS_LINE_7_7 = 44,
            TRIANGLE_LINE_7_7 = 43,
            DIAMOND_LINE_7_7 = 42,
            SQUARE_LINE_7_7 = 41,
            CIRCLE_LINE_7_7 = 40,
            WELL_7_7 = 39,
            LIGHTNING_7_7 = 38,
            Y_7_7 = 37,
            STAR_7_7 = 36,
            BAR_7_7 = 35,
            BACKSLASH_7_7 = 34,
            SLASH_7_7 = 33,
            MINUS_7_7 = 32,
            PLUS_7_7 = 31,
            CROSS_7_7 = 30,
            SHIP_FILLED_5_5 = 29,
            CAUTION_FILLED_5_5 = 28,
            PINE_TREE_FILLED_5_5 = 27,
            SATELLITE_FILLED_5_5 = 26,
            HOURGLASS_FILLED_5_5 = 25,
            RHOMBUS_FILLED_5_5 = 24,
            TRIANGLE_FILLED_5_5 = 23,
            DIAMOND_FILLED_5_5 = 22,
            SQUARE_FILLED_5_5 = 21,
            CIRCLE_FILLED_5_5 = 20,
            SHIP_LINE_5_5 = 19,
            CAUTION_LINE_5_5 = 18,
            PINE_TREE_LINE_5_5 = 17,
            SATELLITE_LINE_5_5 = 16,
            HOURGLASS_LINE_5_5 = 15,
            RHOMBUS_LINE_5_5 = 14,
            TRIANGLE_LINE_5_5 = 13,
            DIAMOND_LINE_5_5 = 12,
            SQUARE_LINE_5_5 = 11,
            CIRCLE_LINE_5_5 = 10,
            WELL_5_5 = 9,
            LIGHTNING_5_5 = 8,
            Y_5_5 = 7,
            STAR_5_5 = 6,
            BAR_5_5 = 5,
            BACKSLASH_5_5 = 4,
            SLASH_5_5 = 3,
            MINUS_5_5 = 2,
            PLUS_5_5 = 1,
            CROSS_5_5 = 0,
        }

        public void ReleaseInstance()
        {
            System.GC.SuppressFinalize((object)this);
            // The finalizer is suppressed before FinalizeFailedConstruction runs, so the GC will
            // not run it again for this object.
            this.FinalizeFailedConstruction();
        }
    }
}
