/*
 * Describes one rendered tile: its origin and size, a raw pointer to its bytes with their length,
 * and a tile count. The getters hand these out, and op_Assign copies them field by field.
 */
namespace CYNOVIA.Inventor {
    public struct SoOffscreenTileProperty
    {
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void op_Assign(ref SoOffscreenTileProperty dst, ref SoOffscreenTileProperty val)
        {
            SbVec2i32.op_Assign(ref dst.m_origin, ref val.m_origin);
            SbVec2i32.op_Assign(ref dst.m_size, ref val.m_size);
            // Copies the pointer, not the bytes, so both structs then refer to the same buffer.
            dst.m_buffer = val.m_buffer;
            dst.m_tileCount = val.m_tileCount;
            dst.m_bufferSize = val.m_bufferSize;
        }
        public SbVec2i32 GetOrigin()
        {
            return m_origin;
        }
        public SbVec2i32 GetSize()
        {
            return m_size;
        }
        public unsafe SbNativeByteArray GetBuffer()
        {
            return new SbNativeByteArray(m_buffer, ((uint)(m_bufferSize)));
        }
        public int GetTileCount()
        {
            return m_tileCount;
        }
        private SbVec2i32 m_origin;
        private SbVec2i32 m_size;
        private unsafe byte* m_buffer;
        private int m_tileCount;
        private int m_bufferSize;
    }
}
