/*
 * Static accessors for a per-state integer element that holds a material binding. Set writes a
 * Bindings value into a native state, optionally together with a node, and Get reads the value
 * back as an int cast to Bindings. GetDefault answers without touching native code. Instances are
 * only created through the base class or wrapped from existing native pointers.
 */
namespace CYNOVIA.Inventor.Elements
{
   using System;
   using CYNOVIA.Inventor;
   using CYNOVIA.Inventor.Misc;
   using CYNOVIA.Inventor.Nodes;

   public class SoMaterialBindingElement : SoInt32Element
   {
      /// <summary>
      /// NONE, DEFAULT and OVERALL all equal 2, so they compare equal and a stored 2 cannot tell
      /// them apart. Values 3 through 8 are distinct.
      /// </summary>
      public enum Bindings
      {
         NONE = 2,
         DEFAULT = 2,
         PER_VERTEX_INDEXED = 8,
         PER_VERTEX = 7,
         PER_FACE_INDEXED = 6,
         PER_FACE = 5,
         PER_PART_INDEXED = 4,
         PER_PART = 3,
         OVERALL = 2,
      };
      //
      //  M E T H O D S
      //

      protected void InitializeManagedFields()
      {
         base.InitializeManagedFields();
      }


      public static unsafe void Set( SoState state, Bindings binding)
      {
        Object obj = SoNetBase.ConstructorMutex;

        IntPtr param0 = SoNetBase.GetUnmanagedHandle(state);
         // The enum crosses as its int value; for example, PER_VERTEX sends 7 and OVERALL sends 2.
         Module1.afdo((global::SoState *) param0.ToPointer(), (int) binding);
      }

      public static unsafe void Set( SoState state, SoNode p0_Argument, Bindings binding)
      {
        Object obj = SoNetBase.ConstructorMutex;

        IntPtr param0 = SoNetBase.GetUnmanagedHandle(state),  param1;
        param1 = SoNetBase.GetUnmanagedHandle(p0_Argument);
         // Same as the two-argument Set, with the node's native pointer passed between the state
         // and the binding.
         Module1.afdp((global::SoState *) param0.ToPointer(),( global::SoNode *) param1.ToPointer(), (int) binding);
      }

      public static SoMaterialBindingElement.Bindings GetDefault()
      {
         Object obj = SoNetBase.ConstructorMutex;

         // Returns 2, the same value as DEFAULT and OVERALL.
         return SoMaterialBindingElement.Bindings.NONE;
      }

      public static unsafe SoMaterialBindingElement.Bindings Get( SoState state )
      {
        Object obj = SoNetBase.ConstructorMutex;

        IntPtr param0 = SoNetBase.GetUnmanagedHandle(state);
         // The native int is cast directly, so a value with no named member still converts to
         // Bindings without an error.
         return (SoMaterialBindingElement.Bindings) Module1.afdq((global::SoState *) param0.ToPointer());
      }


      //
      //  C O N S T R U C T O R S
      //

      protected internal SoMaterialBindingElement(ConstructorCommand c) : base(c)
      {

      }

      /// <summary>
      /// Binds an existing native element, then runs InitializeManagedFields. If either step
      /// throws, the finally block calls Destruct.
      /// </summary>
      protected internal unsafe SoMaterialBindingElement( IntPtr obj, ConstructorCommand c ) : base(ConstructorCommand.DontCreateInstance)
      {
        bool constructorNotComplete = true;
        try
        {
          IntPtr nativeOperand;
          global::SoMaterialBindingElement * operand = (global::SoMaterialBindingElement*) obj.ToPointer();
          nativeOperand = new IntPtr((void*)operand);
          this.SetUnmanagedHandle(nativeOperand, false);
          InitializeManagedFields();
          constructorNotComplete = false;
        }
        finally
        {
          if ( constructorNotComplete == true)
          {
            Destruct();
          }
        }
      }
      /// <summary>
      /// Suppresses finalization and lets the base class undo the failed construction.
      /// </summary>
      public void Destruct()
      {
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }

      #region Get/Set Methods

      #endregion
   }
}
