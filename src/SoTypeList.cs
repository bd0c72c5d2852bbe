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
        protected override void OnInsert(int index, object value)
        {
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
