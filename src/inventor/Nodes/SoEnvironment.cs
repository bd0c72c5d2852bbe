/*
 * Gives managed code access to six fields of a native object: an ambient intensity and color, an
 * attenuation vector, a fog type enum, a fog color and a fog visibility. The class also declares
 * the FogTypes enum. The pointer constructor adopts an existing native object and sets the handle.
 * InitializeManagedFields then wraps each field at a fixed byte offset from that handle before the
 * base type wraps its own fields.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Fields;
    public class SoEnvironment : CYNOVIA.Inventor.Nodes.SoNode {
        public CYNOVIA.Inventor.Fields.SoSFFloat        ambientIntensity;
        public CYNOVIA.Inventor.Fields.SoSFColor        ambientColor;
        public CYNOVIA.Inventor.Fields.SoSFVec3f        attenuation;
        public CYNOVIA.Inventor.Fields.SoSFEnum   fogType;
        public CYNOVIA.Inventor.Fields.SoSFColor        fogColor;
        public CYNOVIA.Inventor.Fields.SoSFFloat        fogVisibility;

        /// <summary>
        /// With the object at address A, the fields sit at A+208, A+244, A+288, A+332, A+384 and
        /// A+428, in declaration order from ambientIntensity to fogVisibility. The gaps are 36, 44,
        /// 44, 52 and 44 bytes.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr TempHandle, ambientIntensity_handle, ambientColor_handle, attenuation_handle, fogType_handle, fogColor_handle, fogVisibility_handle;
            TempHandle = m_HandleContainer.Handle;
            // Addresses are worked out from the last field back to the first, while the wrappers
            // below are built in declaration order. Each address depends only on the handle, so
            // this order does not change the results.
            fogVisibility_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+428));
            TempHandle = m_HandleContainer.Handle;
            fogColor_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+384));
            TempHandle = m_HandleContainer.Handle;
            fogType_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+332));
            TempHandle = m_HandleContainer.Handle;
            attenuation_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+288));
            TempHandle = m_HandleContainer.Handle;
            ambientColor_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+244));
            TempHandle = m_HandleContainer.Handle;
            ambientIntensity_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+208));
            ambientIntensity = new CYNOVIA.Inventor.Fields.SoSFFloat(ambientIntensity_handle, SoNetBase.ConstructorCommand.CreateFromInstance);
            ambientColor = new CYNOVIA.Inventor.Fields.SoSFColor(ambientColor_handle, SoNetBase.ConstructorCommand.CreateFromInstance);
            attenuation = new CYNOVIA.Inventor.Fields.SoSFVec3f(attenuation_handle, SoNetBase.ConstructorCommand.CreateFromInstance);
            fogType = new CYNOVIA.Inventor.Fields.SoSFEnum(fogType_handle, SoNetBase.ConstructorCommand.CreateFromInstance);
            fogColor = new CYNOVIA.Inventor.Fields.SoSFColor(fogColor_handle, SoNetBase.ConstructorCommand.CreateFromInstance);
            fogVisibility = new CYNOVIA.Inventor.Fields.SoSFFloat(fogVisibility_handle, SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base type's fields are wrapped after these six.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The members are numbered 0 to 3, and NONE is 0.
        /// </summary>
        public enum FogTypes {
            SMOKE = 3,
            FOG = 2,
            HAZE = 1,
            NONE = 0,
        }

        protected internal SoEnvironment(SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// Adopts an existing native object: no new one is requested from the base, and the pointer
        /// becomes the handle.
        /// </summary>
        protected internal unsafe SoEnvironment(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    global::SoEnvironment *TempObject = (global::SoEnvironment*)obj.ToPointer(); 
                    TempHandle = new IntPtr(TempObject); 
                    SetUnmanagedHandle(TempHandle, false); 
                    InitializeManagedFields(); 
                }
            }
            catch
            {
                // Tears down the partly built wrapper, then rethrows the original exception.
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
