/*
 * Static queries that pass values to Module1 functions and return their results, together with the
 * usual constructors. The class adds no fields. The pointer constructor adopts an existing native
 * object and rethrows after cleanup if setup fails.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;
    public class SoFragmentShader : CYNOVIA.Inventor.Nodes.SoShaderObject {
        protected     void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The native function returns an int, so any nonzero value becomes true. Across interop
        /// the bool is marshalled as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		public static  bool IsSupported(SoShaderObject.SourceTypes sourceType)
		{
				int result = Module1.ahys((int)sourceType);
				return result != 0;
		}

		/// <summary>
		/// The native uint is returned unchanged.
		/// </summary>
		public static  uint GetMaxTextureImageUnit()
		{
				uint result = Module1.ahyt();
				return result;
		}

        protected internal SoFragmentShader(SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// The base receives DontCreateInstance, then the given pointer becomes the handle.
        /// </summary>
        protected internal unsafe SoFragmentShader(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    global::SoFragmentShader *TempObject = (global::SoFragmentShader*)obj.ToPointer(); 
                    TempHandle = new IntPtr(TempObject); 
                    SetUnmanagedHandle(TempHandle, false); 
                    InitializeManagedFields(); 
                }
            }
            catch
            {
                base.FinalizeFailedConstruction();
                throw;
            }
        }



		public void Finalize()
		{
			System.GC.SuppressFinalize(this);
			((SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
