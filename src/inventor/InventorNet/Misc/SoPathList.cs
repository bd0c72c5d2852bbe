namespace CYNOVIA.Inventor {
    using System;

    /// <summary>
    /// A list of paths, copied from the native path list that a selection, search or byte stream hands out.
    /// </summary>
    public class SoPathList : System.Collections.CollectionBase {
        public SoPath this[int index] {
            get {
                return ((SoPath)(this.List[index]));
            }
        }

        // Fills the list with the wrappers of the paths of a native list (an SbPList of SoPath*).
        public unsafe void CopyFrom(void* nativeList) {
            this.Clear();
            int count = (nativeList == null) ? 0 : Module1.SbPList_getLength(nativeList);
            for (int i = 0; i < count; i++) {
                void** entry = Module1.SbPList_get(nativeList, i);
                this.List.Add(PanObjectManager.GetManagedObjectFor(new IntPtr(*entry), typeof(SoPath)));
            }
        }

        public unsafe void CopyFrom(IntPtr nativeList) {
            this.CopyFrom(nativeList.ToPointer());
        }
    }
}
