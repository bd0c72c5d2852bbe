/*
 * Wraps a native VRML node and exposes its toggle value as a managed boolean field over the native
 * object's memory, 244 bytes past its start. The IntPtr constructor binds the native pointer,
 * builds that field and then runs InitializeManagedFields, which builds it again from the same
 * offset before deferring to the base class.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
   using System;
   using CYNOVIA.Inventor;
   using CYNOVIA.Inventor.Actions;
   using CYNOVIA.Inventor.Fields;
   using CYNOVIA.Inventor.Misc;
   using CYNOVIA.Inventor.Projectors;
   using VRMLnodes;

   public class SoVRMLBooleanToggle : SoVRMLNode
   {
      #region Public Fields (read-only)
      public SoSFBool toggle;

      #endregion


      //
      //  M E T H O D S
      //

      protected unsafe void InitializeManagedFields()
      {
         IntPtr operand;
        IntPtr pointerOperand = m_HandleContainer.Handle;
         // With a handle of 0x2000, toggle wraps the address 0x20F4, which is 244 bytes in.
         operand = new IntPtr((void*) ((byte *) pointerOperand.ToPointer() + 244) );
         toggle = new SoSFBool(operand, ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }


      //
      //  C O N S T R U C T O R S
      //

      protected internal SoVRMLBooleanToggle(ConstructorCommand c) : base(c)
      {

      }

      protected internal unsafe SoVRMLBooleanToggle( IntPtr obj, ConstructorCommand c ) : base(ConstructorCommand.DontCreateInstance)
      {
        bool constructorNotComplete = true;
        try
        {
          IntPtr nativeOperand;
          IntPtr operand;
          // The incoming pointer is kept as-is; false is passed to SetUnmanagedHandle, so nothing
          // is allocated here.
          global::SoVRMLBooleanToggle * __value = (global::SoVRMLBooleanToggle*) obj.ToPointer();
          operand = new IntPtr((void*)__value);
          this.SetUnmanagedHandle(operand, false);
          IntPtr pointerOperand = m_HandleContainer.Handle;
          // Uses the same offset of 244 as InitializeManagedFields, which runs next and reassigns
          // toggle.
          nativeOperand = new IntPtr((void*) ((byte *) pointerOperand.ToPointer() + 244) );
          toggle = new SoSFBool(nativeOperand, ConstructorCommand.CreateFromInstance);
          InitializeManagedFields();
          constructorNotComplete = false;
        }
        finally
        {
          // Reached with the flag still set only if binding or field setup threw.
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
