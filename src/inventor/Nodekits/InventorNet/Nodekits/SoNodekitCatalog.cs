namespace CYNOVIA.Inventor.Nodekits {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Nodes;
    using System.Security;

    /// <summary>
    /// The catalog of the parts of a node kit class, as GetClassNodekitCatalog hands it out.
    /// </summary>
    public class SoNodekitCatalog : SoNetBase {
        /// <summary>
        /// Wraps a native catalog pointer with the ownership flag false, like the other wrappers of
        /// existing native objects.
        /// </summary>
        protected internal SoNodekitCatalog(System.IntPtr obj, ConstructorCommand c) : base(c) {
            SetUnmanagedHandle(obj, false);
        }
    }
}
