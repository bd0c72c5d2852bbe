namespace CYNOVIA.Inventor {
    using System;
    using CYNOVIA.Inventor.Nodes;

    /// <summary>
    /// A list of nodes, copied from the native node list that an element or an action hands out.
    /// </summary>
    public class SoNodeList : System.Collections.CollectionBase {
        public SoNode this[int index] {
            get {
                return ((SoNode)(this.List[index]));
            }
        }

        // Fills the list with the wrappers of the nodes of a native list (an SbPList of SoNode*).
        public unsafe void CopyFrom(void* nativeList) {
            this.Clear();
            int count = (nativeList == null) ? 0 : Module1.SbPList_getLength(nativeList);
            for (int i = 0; i < count; i++) {
                void** entry = Module1.SbPList_get(nativeList, i);
                this.List.Add(PanObjectManager.GetManagedObjectFor(new IntPtr(*entry), typeof(SoNode)));
            }
        }

        public void CopyFrom(SoNodeList nodes) {
            this.Clear();
            foreach (SoNode node in nodes) {
                this.List.Add(node);
            }
        }
    }
}
