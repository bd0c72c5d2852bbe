/*
 * Pushes bump-mapping settings for a node into a traversal state. The static Set converts the
 * state and node wrappers to unmanaged handles, turns each Boolean into 1 or 0 and each enum into
 * its Int32 value, then passes everything to a single native call. The constructors either leave
 * creation to the base or adopt an existing native element.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CYNOVIA.Framework;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Errors;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
    public class SoBumpMappingPropertyElement : SoReplacedElement
    {
        public enum NormalMapSpaces
        {
            TANGENT_SPACE = 0,
            MODEL_SPACE = 1
        }
        public enum TextureFormats
        {
            HEIGHT_MAP = 0,
            NORMAL_MAP = 1
        }
        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        public static unsafe void Set(SoState state, SoNode node, SoBumpMappingPropertyElement.NormalMapSpaces normalMapSpace, [MarshalAs(UnmanagedType.U1)] Boolean isShadowed, [MarshalAs(UnmanagedType.U1)] Boolean isEyeDistanceAttenuation, [MarshalAs(UnmanagedType.U1)] Boolean isOnlyClosestLightUsed, SoBumpMappingPropertyElement.TextureFormats textureFormat)
        {
            // flag is a scratch value reused for each Boolean. Its result is copied into a
            // dedicated variable before the next conversion overwrites it.
            Int32 flag;
            Int32 closestLightFlag;
            Int32 attenuationFlag;
            Int32 shadowedFlag;
            IntPtr nodeHandle;
            IntPtr stateHandle;
            stateHandle = SoNetBase.GetUnmanagedHandle(state);
            nodeHandle = SoNetBase.GetUnmanagedHandle(node);
            if (isShadowed)
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            shadowedFlag = flag;
            if (isEyeDistanceAttenuation)
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            attenuationFlag = flag;
            if (isOnlyClosestLightUsed)
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            closestLightFlag = flag;
            // The arguments go in this order: state, node, normal-map space, the three flags, then
            // texture format. For example, MODEL_SPACE, shadowed, not attenuated, closest light
            // only and NORMAL_MAP become 1, 1, 0, 1, 1.
            NativeMethods.aexn((global::SoState*) stateHandle.ToPointer(), (global::SoNode*) nodeHandle.ToPointer(), (Int32) normalMapSpace, shadowedFlag, attenuationFlag, closestLightFlag, (Int32) textureFormat);
        }
        protected internal SoBumpMappingPropertyElement(SoNetBase.ConstructorCommand c): base(c)
        {
        }
        protected internal unsafe SoBumpMappingPropertyElement(IntPtr obj, SoNetBase.ConstructorCommand c): base(ConstructorCommand.DontCreateInstance)
        {
            // If setting the handle or initializing fields throws, succeeded stays false and akbj
            // is called from the finally block.
            Boolean succeeded = false;
            try
            {
                IntPtr handle;
                global::SoBumpMappingPropertyElement* native = (global::SoBumpMappingPropertyElement*) obj.ToPointer();
                handle = new IntPtr((void*) native);
                base.SetUnmanagedHandle(handle, false);
                base.InitializeManagedFields();
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    this.akbj();
                }
            }
        }
        public new void FinalizeNow()
        {
            // Suppresses finalization, then invokes Object.Finalize by reflection on this
            // instance.
            GC.SuppressFinalize(this);
            typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
