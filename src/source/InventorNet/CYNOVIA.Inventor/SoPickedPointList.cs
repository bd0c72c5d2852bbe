namespace CYNOVIA.Inventor {
    using System;

    /// <summary>
    /// A list of picked points, copied from the native picked point list that a pick hands out.
    /// </summary>
    public class SoPickedPointList : System.Collections.CollectionBase {
        public SoPickedPoint this[int index] {
            get {
                return ((SoPickedPoint)(this.List[index]));
            }
        }

        // Fills the list with the wrappers of the picked points of a native list (an SbPList of SoPickedPoint*).
        public unsafe void CopyFrom(void* nativeList) {
            this.Clear();
            int count = (nativeList == null) ? 0 : Module1.SbPList_getLength(nativeList);
            for (int i = 0; i < count; i++) {
                void** entry = Module1.SbPList_get(nativeList, i);
                this.List.Add(PanObjectManager.GetManagedObjectFor(new IntPtr(*entry), typeof(SoPickedPoint)));
            }
        }
    }
}
