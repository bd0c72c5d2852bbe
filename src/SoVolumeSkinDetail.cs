/*
 * Wraps an existing native volume detail object, adding no members beyond constructors and a
 * cleanup hook.
 */
namespace CYNOVIA.VolumeViz.Details
{
   using System;
   using CYNOVIA.Inventor;
   using CYNOVIA.Inventor.Fields;
   using CYNOVIA.Inventor.Misc;
   using CYNOVIA.Inventor.Projectors;
   using Details;
   using Readers;

   public class SoVolumeSkinDetail : SoVolumeDetail
   {

      //
      //  M E T H O D S
      //

      protected void InitializeManagedFields()
      {
         base.InitializeManagedFields();
      }



      //
      //  C O N S T R U C T O R S
      //

      protected internal SoVolumeSkinDetail(SoNetBase.ConstructorCommand c) : base(c)
      {

      }

      /// <summary>
      /// Binds the native pointer and runs the base field setup. If either step throws, the finally
      /// block calls Destruct.
      /// </summary>
      protected internal unsafe SoVolumeSkinDetail( IntPtr obj, SoNetBase.ConstructorCommand c ) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        bool constructorNotComplete = true;
        try
        {
          IntPtr nativeOperand;
          global::SoVolumeSkinDetail * operand = (global::SoVolumeSkinDetail*) obj.ToPointer();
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
      /// Suppresses finalization and hands the undo of a partial construction to the base class.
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
