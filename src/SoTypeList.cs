/*
 * Keeps a list of System.Type values on CollectionBase, with typed accessors and hooks that reject
 * any other kind of object. CopyFrom rebuilds the list from a native type list. It matches each
 * native type name against the wrapper classes in the assembly that defines SoNetBase.
 */
namespace CYNOVIA.Inventor {
    public class SoTypeList : System.Collections.CollectionBase
    {
        public System.Type this[int index]
        {
            get {
                return ((System.Type)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        public int Add(System.Type value)
        {
            return this.List.Add(value);
        }
        public int IndexOf(System.Type value)
        {
            return this.List.IndexOf(value);
        }
        public void Insert(int index, System.Type value)
        {
            this.List.Insert(index, value);
        }
        public void Remove(System.Type value)
        {
            this.List.Remove(value);
        }
        public bool Contains(System.Type value)
        {
            return this.List.Contains(value);
        }
        // Copies the types of a native SoTypeList (a list of SoType), each the wrapper class of the type's name.
        internal unsafe void CopyFrom(global::SoTypeList* list)
        {
            // Cleared first, so a null native list leaves the collection empty rather than
            // unchanged.
            this.Clear();
            int count = (list == null) ? 0 : Module1.SbPList_getLength(list);
            for (int i = 0; i < count; i++) {
                string name = new string(Module1.SbName_GetString(Module1.SoType_getName(*Module1.SbPList_get(list, i))));
                // Scans every type in the assembly for each entry. The first class whose simple
                // name matches and that is SoNetBase or derives from it wins. An entry with no
                // match is skipped, so three native types with one unwrapped yield two entries.
                foreach (System.Type type in typeof(SoNetBase).Assembly.GetTypes())
                    if (type.Name == name && typeof(SoNetBase).IsAssignableFrom(type)) {
                        this.Add(type);
                        break;
                    }
            }
        }
        protected override void OnInsert(int index, object value)
        {
            // Uses IsAssignableFrom rather than an equality test, since a value such as typeof(X)
            // has a runtime type that derives from System.Type.
            if ((typeof(System.Type).IsAssignableFrom(value.GetType()) == false)) {
                throw new System.ArgumentException("value must be of type managedType.", "value");
            }
        }
        protected override void OnRemove(int index, object value)
        {
            if ((typeof(System.Type).IsAssignableFrom(value.GetType()) == false)) {
                throw new System.ArgumentException("value must be of type managedType.", "value");
            }
        }
        protected override void OnSet(int index, object oldValue, object newValue)
        {
            if ((typeof(System.Type).IsAssignableFrom(newValue.GetType()) == false)) {
                throw new System.ArgumentException("newValue must be of type managedType.", "newValue");
            }
        }
        protected override void OnValidate(object value)
        {
            if ((typeof(System.Type).IsAssignableFrom(value.GetType()) == false)) {
                throw new System.ArgumentException("value must be of type managedType.");
            }
        }
    }
}
