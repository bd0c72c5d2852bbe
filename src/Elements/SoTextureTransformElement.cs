/*
 * Reads and writes a texture transform node for a given texture unit of a native traversal state.
 * Set passes the native pointers of the state and node to Module1.afmu. Get asks the native side
 * for a node pointer and maps it back to its managed SoTexture2Transform through PanObjectManager.
 */
namespace CYNOVIA.Inventor.Elements
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodes;
    using System;

    public class SoTextureTransformElement : SoReplacedTextureElement
    {
        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public unsafe static void Set(SoState state, SoNode node)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(node);
            Module1.afmu((global::SoState*) unmanagedHandle.ToPointer(), (global::SoNode*) ptr2.ToPointer());
        }

        /// <summary>
        /// Same as Get(state, 0), so it always reads unit 0.
        /// </summary>
        public static SoTexture2Transform Get(SoState state)
        {
            return Get(state, 0);
        }

        /// <summary>
        /// A null native pointer gives null. Otherwise the result of GetManagedObjectFor goes
        /// through an explicit cast, so an object of another type would throw InvalidCastException
        /// rather than give null. unit is passed to the native call unchanged.
        /// </summary>
        public unsafe static SoTexture2Transform Get(SoState state, int unit)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
            global::SoNode* node = Module1.SoTextureTransformElement_get((global::SoState*) unmanagedHandle.ToPointer(), unit);
            return (node == null) ? null : (SoTexture2Transform) PanObjectManager.GetManagedObjectFor(new IntPtr(node), typeof(SoTexture2Transform));
        }

        protected internal SoTextureTransformElement(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Binds to an existing native element. If setting the handle or the managed fields throws,
        /// the wrapper is disposed.
        /// </summary>
        protected internal unsafe SoTextureTransformElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoTextureTransformElement* wwptr = (global::SoTextureTransformElement*) obj.ToPointer();
                IntPtr handle = new IntPtr((void*) wwptr);
                base.SetUnmanagedHandle(handle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.Dispose();
                }
            }
        }

        public void SuppressFinalization()
        {
            GC.SuppressFinalize(this);
        }
    }
}
