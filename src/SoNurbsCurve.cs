/*
 * Wraps a native curve shape and exposes two of its fields, a control-point count and a knot
 * vector, as managed field objects over the native object's memory. InitializeManagedFields builds
 * them at fixed byte offsets from the native handle. It must therefore run after the handle is
 * set, as it does in the IntPtr constructor.
 */
namespace CYNOVIA.Inventor.Nodes
{
   using System;
   using Collections;
   using CYNOVIA.Inventor;
   using CYNOVIA.Inventor.Actions;
   using CYNOVIA.Inventor.Fields;
   using CYNOVIA.Inventor.Misc;
   using CYNOVIA.Inventor.Projectors;
   using Nodes;
   using Point;
   using Readers;
   using VRMLnodes;

   public class SoNurbsCurve : SoShape
   {
      #region Public Fields
      public SoSFInt32 numControlPoints;
      public SoMFFloat knotVector;

      #endregion


      //
      //  M E T H O D S
      //

      protected unsafe void InitializeManagedFields()
      {
         IntPtr operand;         IntPtr operand1;
        IntPtr pointerOperand = m_HandleContainer.Handle;
         // numControlPoints sits 228 bytes past the start of the native object; with a handle of
         // 0x1000, the field wraps address 0x10E4.
         operand = new IntPtr((void*) ((byte *) pointerOperand.ToPointer() + 228) );
         numControlPoints = new SoSFInt32(operand, ConstructorCommand.CreateFromInstance);
        pointerOperand = m_HandleContainer.Handle;
         // knotVector sits 264 bytes in; the same handle of 0x1000 gives 0x1108.
         operand1 = new IntPtr((void*) ((byte *) pointerOperand.ToPointer() + 264) );
         knotVector = new SoMFFloat(operand1, ConstructorCommand.CreateFromInstance);
         // The base fields are set up after this class's own fields.
         base.InitializeManagedFields();
      }


      //
      //  C O N S T R U C T O R S
      //

      protected internal SoNurbsCurve(ConstructorCommand c) : base(c)
      {

      }

      /// <summary>
      /// Binds the given native pointer without allocating one, then builds the managed fields over
      /// it.
      /// </summary>
      protected internal unsafe SoNurbsCurve( IntPtr obj, ConstructorCommand c ) : base(ConstructorCommand.DontCreateInstance)
      {
        bool constructorNotComplete = true;
        try
        {
          IntPtr nativeOperand;
          global::SoNurbsCurve * operand = (global::SoNurbsCurve*) obj.ToPointer();
          nativeOperand = new IntPtr((void*)operand);
          this.SetUnmanagedHandle(nativeOperand, false);
          // Field wrappers are built only here, after SetUnmanagedHandle, because their addresses
          // are computed from the handle.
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
