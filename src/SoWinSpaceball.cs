/*
 * Wraps a native spaceball device. Translation and rotation scale factors and a focus-to-window
 * flag are read and written through Module1 entries on the native pointer, with the flag crossing
 * as int 0 or 1. Exists is static and calls native code without any instance. The IntPtr
 * constructor binds an existing native object, then runs InitializeManagedFields, which defers to
 * the base class.
 */
namespace CYNOVIA.Inventor.Win.Devices
{
   using System;
   using System.Runtime.InteropServices;
   using CYNOVIA.Inventor;
   using CYNOVIA.Inventor.Actions;
   using CYNOVIA.Inventor.Fields;
   using CYNOVIA.Inventor.Misc;
   using CYNOVIA.Inventor.Nodes;

   public class SoWinSpaceball : SoWinDevice
   {

      //
      //  M E T H O D S
      //

      protected void InitializeManagedFields()
      {
         base.InitializeManagedFields();
      }


      public unsafe float GetTranslationScaleFactor()
      {
        IntPtr nativeOperand = m_HandleContainer.Handle;


         // Returns the native float unchanged.
         return Module1.aijk((global::SoWinSpaceball *) nativeOperand.ToPointer());
      }
      public unsafe void SetTranslationScaleFactor( float f )
      {
        IntPtr nativeOperand = m_HandleContainer.Handle;


         // The factor is passed unchanged; the managed side does no range check.
         Module1.aijj((global::SoWinSpaceball *) nativeOperand.ToPointer(), f);
      }
      public unsafe float GetRotationScaleFactor()
      {
        IntPtr nativeOperand = m_HandleContainer.Handle;


         return Module1.aiji((global::SoWinSpaceball *) nativeOperand.ToPointer());
      }
      public unsafe void SetFocusToWindow( [MarshalAs(UnmanagedType.U1)] bool flag)
      {

         int bool_argument_flag;
         // Maps true to 1 and false to 0 for the native int parameter.
         if (!flag) bool_argument_flag = 0; else bool_argument_flag = 1;
        IntPtr nativeOperand = m_HandleContainer.Handle;


        Module1.aijl((global::SoWinSpaceball *) nativeOperand.ToPointer(), bool_argument_flag);
      }
      [return: MarshalAs(UnmanagedType.U1)]
      public static bool Exists()
      {
        Object obj = SoNetBase.ConstructorMutex;
        // Needs no instance or handle. Any nonzero native result reads as true.
        bool ret = (Module1.aijn() == 0) ? false : true;


        return ret;
      }
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool IsFocusToWindow()
      {
         bool __ret;
        IntPtr nativeOperand = m_HandleContainer.Handle;
         // Any nonzero native result reads as true; only 0 gives false.
         __ret = (Module1.aijm((global::SoWinSpaceball *) nativeOperand.ToPointer()) == 0) ? false : true;


         return __ret;
      }
      public unsafe void SetRotationScaleFactor( float f )
      {
        IntPtr nativeOperand = m_HandleContainer.Handle;


         // The factor is passed unchanged, mirroring SetTranslationScaleFactor.
         Module1.aijh((global::SoWinSpaceball *) nativeOperand.ToPointer(), f);
      }


      //
      //  C O N S T R U C T O R S
      //

      protected internal SoWinSpaceball(SoNetBase.ConstructorCommand c) : base(c)
      {

      }

      /// <summary>
      /// Binds the given native pointer without allocating, passing false to SetUnmanagedHandle.
      /// </summary>
      protected internal unsafe SoWinSpaceball( IntPtr obj, SoNetBase.ConstructorCommand c ) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        bool constructorNotComplete = true;
        try
        {
          IntPtr nativeOperand;
          global::SoWinSpaceball * operand = (global::SoWinSpaceball*) obj.ToPointer();
          nativeOperand = new IntPtr((void*)operand);
          this.SetUnmanagedHandle(nativeOperand, false);
          // Runs after the handle is set so base field setup sees the bound native object.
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
      /// Suppresses finalization and lets the base class undo a construction that threw.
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
