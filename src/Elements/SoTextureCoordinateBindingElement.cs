/*
 * Static gateway for setting and reading the texture-coordinate binding held in a native traversal
 * state. Each static method turns the managed SoState, and optionally an SoNode, into native
 * handles and calls the matching native function while holding ConstructorMutex, so these calls
 * are serialized against any other code that locks that same object. Bindings values cross the
 * boundary as plain Int32.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using CYNOVIA.Inventor.Misc;
using SoNode = CYNOVIA.Inventor.Nodes.SoNode;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;

    /*
      class COIN_DLL_API SoTextureCoordinateBindingElement : public SoReplacedTextureElement 
      {

      public:
      static SoType getClassTypeId(void);

      static void set(SoState * const state,
      const Binding binding);
      static void set(SoState *const state,
      SoNode * node,
      const Binding binding);
      static Binding get(SoState *const state, const int unit = 0);
      inline static Binding getDefault(void);

      protected:

      virtual ~SoTextureCoordinateBindingElement();
      };

    */
    public class SoTextureCoordinateBindingElement : SoReplacedTextureElement
    {
        /// <summary>
        /// The numbers are what native code sends and receives, so they must not be renumbered:
        /// PER_VERTEX_INDEXED is 3 and PER_VERTEX is 2.
        /// </summary>
        public enum Bindings
        {
            PER_VERTEX_INDEXED = 3,
            PER_VERTEX = 2
        }
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public unsafe static void Set(SoState state, Bindings binding)
        {
            lock (ConstructorMutex)
            {
                IntPtr ptr0 = SoNetBase.GetUnmanagedHandle(state);
                _Module1.SoTextureCoordinateBindingElement_Set(((_SoState*)ptr0.ToPointer()), (Int32)(binding));
            }
        }
        public unsafe static void Set(SoState state, SoNode p0_Argument, Bindings binding)
        {
            lock (ConstructorMutex)
            {
                IntPtr ptr1, ptr0;
                ptr0 = SoNetBase.GetUnmanagedHandle(state);
                ptr1 = SoNetBase.GetUnmanagedHandle(p0_Argument);
                // Same as the state-only Set but also hands the node's native handle to a separate
                // native entry point.
                _Module1.SoTextureCoordinateBindingElement_SetForNode(((_SoState*)ptr0.ToPointer()), ((_SoNode*)ptr1.ToPointer()), (Int32)(binding));
            }
        }

        public unsafe static Bindings Get(SoState state)
        {
            lock (ConstructorMutex)
            {
                IntPtr ptr0 = SoNetBase.GetUnmanagedHandle(state);
                // Queries texture unit 0, giving the same result as Get(state, 0).
                int enum_value = _Module1.SoTextureCoordinateBindingElement_Get(((_SoState*)ptr0.ToPointer()), 0);
                return (Bindings)enum_value;
            }
        }
        public unsafe static Bindings Get(SoState state, int unit)
        {
            lock (ConstructorMutex)
            {
                IntPtr ptr0 = SoNetBase.GetUnmanagedHandle(state);
                int enum_value = _Module1.SoTextureCoordinateBindingElement_Get(((_SoState*)ptr0.ToPointer()), unit);
                // The cast does not check the value, so a native result other than 2 or 3 comes
                // back as an unnamed Bindings value rather than an error.
                return (Bindings)enum_value;
            }
        }
        public static Bindings GetDefault()
        {
            // Returns a constant without touching native state, yet still takes the lock like the
            // other static members.
            lock (ConstructorMutex)
            {
                return Bindings.PER_VERTEX_INDEXED;
            }
        }

        protected internal SoTextureCoordinateBindingElement(SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe SoTextureCoordinateBindingElement(IntPtr obj, SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_SoTextureCoordinateBindingElement*)obj.ToPointer());
                SetUnmanagedHandle(ptr, false);

                // Resolves to SoReplacedTextureElement's override, which continues to SoElement.
                InitializeManagedFields();

                constructorCompleted = true;
            }
            finally
            {
                if (!constructorCompleted)
                    this.Dispose();
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
