/*
 * Wraps a native writer object behind a managed handle. The Initialize overloads fill in a default
 * argc of 0 and a null argv, then funnel into two full overloads. Those copy the file name and
 * arguments into unmanaged ANSI strings, call Module1.SoLDMWriter_initialize and free the strings
 * afterwards. Finish hands the native writer a 0 or 1 flag through Module1.ajuy. Every method
 * reads the native pointer from m_HandleContainer, so the wrapper must be bound to a native object
 * before any of them runs.
 */
namespace CYNOVIA.LDM.Converters
{
   using System;
   using System.Runtime.InteropServices;
   using CYNOVIA.Inventor;
   using CYNOVIA.LDM.Nodes;

   public class SoLDMWriter : SoNetBase
   {

      //
      //  M E T H O D S
      //

      protected void InitializeManagedFields()
      {
      }

      /// <summary>
      /// argc is passed through unchanged and argv as null, which reaches the native side as a null
      /// pointer rather than an empty array.
      /// </summary>
      public int Initialize( [In] String filename, [In] SbBox3f size, [In] SbVec3i32 dimension, SoDataSet.DataTypes dataType ,int argc )
      {

         return Initialize( filename,  size,  dimension, dataType,  argc,  null );
      }

      public int Initialize( [In] String filename, SoDataSet inputVolData)
      {

         // Forwards with argc 0 and a null argv, so the native initializer sees a null argument
         // pointer.
         return Initialize( filename,  inputVolData,  0,  null );
      }

      public int Initialize( [In] String filename, [In] SbBox3f size, [In] SbVec3i32  dimension, SoDataSet.DataTypes  dataType )
      {
        return Initialize( filename,  size,  dimension, dataType,  0,  null );
      }

      public int Initialize( [In] String filename, SoDataSet inputVolData, int argc)
      {
        return Initialize( filename,  inputVolData,  argc,  null );
      }

      public unsafe int Initialize( [In] String filename, [In] SbBox3f size, [In] SbVec3i32 dimension, SoDataSet.DataTypes dataType, int argc, String[] argv )
      {
         // strings[0] is the file name and strings[1..] are argv, so nativeArgv + 1 gives the
         // native side a contiguous char** over argv alone. For example, argv {"-a","-b"} yields
         // three pointers, and the native call sees the last two. The fixed block pins the array
         // so that pointer stays valid for the call. argc is passed as given and is not derived
         // from argv.Length.
         IntPtr[] strings = NativeStrings(filename, argv);
         fixed (IntPtr* nativeArgv = strings)
         {
            try
            {
               return Module1.SoLDMWriter_initialize((global::SoLDMWriter *) m_HandleContainer.Handle.ToPointer(), (sbyte*)strings[0].ToPointer(), (global::SbBox3f*)&size, (global::SbVec3i32*)&dimension, (int)dataType, argc, argv == null ? null : (sbyte**)(nativeArgv + 1));
            }
            finally
            {
               // Runs in finally so the unmanaged copies are released whether the native call
               // returns or throws.
               FreeNativeStrings(strings);
            }
         }
      }

      public unsafe int Initialize( [In] String filename, SoDataSet inputVolData, int argc, String[] argv )
      {
         IntPtr[] strings = NativeStrings(filename, argv);
         fixed (IntPtr* nativeArgv = strings)
         {
            try
            {
               // Same marshalling as the overload above, but the data set's native pointer is
               // passed in place of size, dimension and type.
               return Module1.SoLDMWriter_initialize((global::SoLDMWriter *) m_HandleContainer.Handle.ToPointer(), (sbyte*)strings[0].ToPointer(), (global::SoDataSet*)GetUnmanagedHandle(inputVolData).ToPointer(), argc, argv == null ? null : (sbyte**)(nativeArgv + 1));
            }
            finally
            {
               FreeNativeStrings(strings);
            }
         }
      }

      // the file name then the arguments, as native ANSI strings (pointers of the native side's size)
      private static IntPtr[] NativeStrings(String filename, String[] argv)
      {
         // One slot for the file name plus one per argument; with a null argv the array holds only
         // the file name.
         IntPtr[] strings = new IntPtr[1 + (argv == null ? 0 : argv.Length)];
         strings[0] = Marshal.StringToHGlobalAnsi(filename);
         for (int i = 1; i < strings.Length; i++)
            strings[i] = Marshal.StringToHGlobalAnsi(argv[i - 1]);
         return strings;
      }

      private static void FreeNativeStrings(IntPtr[] strings)
      {
         // Frees every pointer NativeStrings allocated, including the file name in slot 0.
         foreach (IntPtr s in strings)
            Marshal.FreeHGlobal(s);
      }

      public unsafe int Finish()
      {

         // Same as Finish(true): the flag sent to the native side is 1.
         return Module1.ajuy((global::SoLDMWriter *) m_HandleContainer.Handle.ToPointer(),  1);
      }

      public unsafe int Finish([MarshalAs(UnmanagedType.U1)] bool doMultiResolution)
      {

         int bool_argument_doMultiResolution;
         // The bool becomes an explicit 0 or 1 because the native parameter is an int.
         if (!doMultiResolution) bool_argument_doMultiResolution = 0; else bool_argument_doMultiResolution = 1;
         return Module1.ajuy((global::SoLDMWriter *) m_HandleContainer.Handle.ToPointer(), bool_argument_doMultiResolution);
      }


      //
      //  C O N S T R U C T O R S
      //

      protected internal SoLDMWriter(ConstructorCommand c) : base(c)
      {

      }

      /// <summary>
      /// Binds an existing native object instead of creating one, passing false to
      /// SetUnmanagedHandle.
      /// </summary>
      protected internal unsafe SoLDMWriter( IntPtr obj, ConstructorCommand c ) : base(ConstructorCommand.DontCreateInstance)
      {
        // The flag is cleared only after binding succeeds. If anything throws first, the finally
        // block calls Destruct.
        bool constructorNotComplete = true;
        try
        {
          IntPtr nativeOperand;
          global::SoLDMWriter * operand = (global::SoLDMWriter*) obj.ToPointer();
          nativeOperand = new IntPtr((void*)operand);
          this.SetUnmanagedHandle(nativeOperand, false);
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
      /// Suppresses finalization and lets the base class undo the partial construction. The
      /// constructor also calls it on failure.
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
