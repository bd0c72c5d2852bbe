/*
 * Value type that mirrors a native primitive record so marshall can copy it in one step. Its
 * properties turn the raw path pointer and type code into managed values.
 */
namespace CYNOVIA.Inventor
{
using System;


    /// <summary>
    /// Field order and types must match the native layout byte for byte, because marshall copies
    /// the native memory straight into this struct.
    /// </summary>
    public struct SoIntersectingPrimitive
    {
        private unsafe global::SoPath* m_path;
        private int m_type;
        private NativeVertex m_vertex;
        private NativeVertex m_xf_vertex;

        /// <summary>
        /// Looks up the managed SoPath for the stored native pointer on every read.
        /// </summary>
        public unsafe SoPath Path
        {
            get
            {
                return (SoPath)PanObjectManager.GetManagedObjectFor(new IntPtr((void*)m_path),
                            typeof(SoPath), false);
            }
        }
        public SoIntersectingPrimitive.PrimitiveType Type
        {
            get
            {
                return (SoIntersectingPrimitive.PrimitiveType)m_type;
            }
        }
        /// <summary>
        /// LINE_SEGMENT and SEGMENT share the value 2, so a Type of 2 compares equal to both names.
        /// </summary>
        public enum PrimitiveType
        {
            TRIANGLE = 3,
            LINE_SEGMENT = 2,
            SEGMENT = 2,
        }

        /// <summary>The three vertices of the primitive (SbVec3f vertex[3]).</summary>
        private struct NativeVertex
        {
            public SbVec3f v0, v1, v2;
        }

        /// <summary>
        /// Reinterprets the native pointer as this struct and copies it out. The copy holds the
        /// same path pointer as the native record.
        /// </summary>
        internal static unsafe SoIntersectingPrimitive marshall(global::SoIntersectingPrimitive* native)
        {
            return *(SoIntersectingPrimitive*)native;
        }
    }
}
