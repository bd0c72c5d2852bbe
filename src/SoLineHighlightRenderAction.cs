/*
 * Exposes a native render action's line pattern, width, color and visible flag as managed getters
 * and setters. Each method reads the native pointer from the handle container and forwards to one
 * Module1 entry. Booleans cross as int 0 or 1 in both directions. The IntPtr constructor binds an
 * existing native object and then runs InitializeManagedFields, which only defers to the base
 * class.
 */
namespace CYNOVIA.Inventor.Actions
{
   using System;
   using System.Runtime.InteropServices;
   using CYNOVIA.Inventor;
   using CYNOVIA.Inventor.Fields;
   using CYNOVIA.Inventor.Misc;

   public class SoLineHighlightRenderAction : SoGLRenderAction
   {

      //
      //  M E T H O D S
      //

      protected void InitializeManagedFields()
      {
         base.InitializeManagedFields();
      }


      /// <summary>
      /// The 16-bit pattern is passed to the native side unchanged.
      /// </summary>
      public unsafe void SetLinePattern( System.UInt16 pattern )
      {
        IntPtr nativeOperand = m_HandleContainer.Handle;


         Module1.aire((global::SoLineHighlightRenderAction *) nativeOperand.ToPointer(), pattern);
      }
      public unsafe System.UInt16 GetLinePattern()
      {
        IntPtr nativeOperand = m_HandleContainer.Handle;


         return Module1.airf((global::SoLineHighlightRenderAction *) nativeOperand.ToPointer());
      }
      /// <summary>
      /// The native call returns a pointer, and SbColor.marshall turns that pointer into the
      /// returned SbColor value.
      /// </summary>
      public unsafe SbColor GetColor()
      {
         IntPtr __retPtr;
         SbColor __result;
        IntPtr nativeOperand = m_HandleContainer.Handle;
         {
            global::SbColor * __ret = Module1.aird((global::SoLineHighlightRenderAction *) nativeOperand.ToPointer());
            __retPtr = new IntPtr((void*)__ret);
         }
         __result = SbColor.marshall(__retPtr);
         return __result;
      }
      /// <summary>
      /// The width is passed through as a float with no range check on the managed side.
      /// </summary>
      public unsafe void SetLineWidth( float width )
      {
        IntPtr nativeOperand = m_HandleContainer.Handle;


         Module1.airg((global::SoLineHighlightRenderAction *) nativeOperand.ToPointer(), width);
      }
      public unsafe float GetLineWidth()
      {
        IntPtr nativeOperand = m_HandleContainer.Handle;


         return Module1.airh((global::SoLineHighlightRenderAction *) nativeOperand.ToPointer());
      }
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool IsVisible()
      {
         bool __ret;
        IntPtr nativeOperand = m_HandleContainer.Handle;
         // Any nonzero native result reads as true; for example, 2 becomes true and only 0 becomes
         // false.
         __ret = (Module1.aiqz((global::SoLineHighlightRenderAction *) nativeOperand.ToPointer()) == 0) ? false : true;
         return __ret;
      }


      //
      //  C O N S T R U C T O R S
      //

      protected internal SoLineHighlightRenderAction(SoNetBase.ConstructorCommand c) : base(c)
      {

      }

      /// <summary>
      /// Binds an existing native object rather than creating one; false is passed to
      /// SetUnmanagedHandle.
      /// </summary>
      protected internal unsafe SoLineHighlightRenderAction( IntPtr obj, SoNetBase.ConstructorCommand c ) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        bool constructorNotComplete = true;
        try
        {
          IntPtr nativeOperand;
          global::SoLineHighlightRenderAction * operand = (global::SoLineHighlightRenderAction*) obj.ToPointer();
          nativeOperand = new IntPtr((void*)operand);
          this.SetUnmanagedHandle(nativeOperand, false);
          // Runs after SetUnmanagedHandle so the handle is in place when field initialization
          // reads it.
          InitializeManagedFields();
          constructorNotComplete = false;
        }
        finally
        {
          if ( constructorNotComplete == true)
          {
            SoLineHighlightRenderActionDestruct();
          }
        }
      }
      public unsafe void SetVisible( [MarshalAs(UnmanagedType.U1)] bool b)
      {

         int bool_argument_b;
         // Maps true to 1 and false to 0 for the native int parameter.
         if (!b) bool_argument_b = 0; else bool_argument_b = 1;
        IntPtr nativeOperand = m_HandleContainer.Handle;


        Module1.airb((global::SoLineHighlightRenderAction *) nativeOperand.ToPointer(), bool_argument_b);
      }
      /// <summary>
      /// Called by the IntPtr constructor when binding fails; suppresses finalization and hands
      /// cleanup to the base class.
      /// </summary>
      public void SoLineHighlightRenderActionDestruct()
      {
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }

      #region Get/Set Methods

      #endregion
   }
}
