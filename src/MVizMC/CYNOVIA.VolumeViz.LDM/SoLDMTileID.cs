/*
 * A value type holding one LDM tile id as an int, filled from a native tile id by marshall. Its
 * comparison operators compare only that int. A default instance has id 0.
 */
namespace CYNOVIA.VolumeViz.LDM
{
    using System.Runtime.InteropServices;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Collections;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Exceptions;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Lists;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.VolumeViz.Exceptions;
    public struct SoLDMTileID
    {
        private int m_id;
        
        /// <summary>
        /// Builds a fresh value and copies into it the id that the native GetID reports for the
        /// given native tile id.
        /// </summary>
        unsafe internal static CYNOVIA.VolumeViz.LDM.SoLDMTileID marshall(global::SoLDMTileID* unmanaged)
        {
            CYNOVIA.VolumeViz.LDM.SoLDMTileID returnValue = new CYNOVIA.VolumeViz.LDM.SoLDMTileID();
            
            returnValue.m_id = (int)global::SoLDMTileID.GetID((global::SoLDMTileID*)unmanaged);
            return returnValue;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator == (SoLDMTileID o1, SoLDMTileID o2)
        {
            // Two tile ids are equal exactly when their ints are equal; for example, ids 4 and 4
            // compare equal.
            return o1.m_id == o2.m_id ? true : false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator != (SoLDMTileID o1, SoLDMTileID o2)
        {
            return o1.m_id != o2.m_id ? true : false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator <= (SoLDMTileID o1, SoLDMTileID o2)
        {
            // Ordering is plain integer order; for example, id 3 <= id 5 is true and id 5 >= id 3
            // is true.
            return o1.m_id <= o2.m_id ? true : false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator >= (SoLDMTileID o1, SoLDMTileID o2)
        {
            return o1.m_id >= o2.m_id ? true : false;
        }
        private int GetID() 
        {
            // Returns the stored int unchanged.
            return m_id; 
        }
    }
}
