/*
 * Wraps a native NURBS property node, exposing its seven fields as managed field wrappers that
 * point into the native object's memory. InitializeManagedFields binds each wrapper at a fixed
 * byte offset from the native handle and then lets the base bind its own fields. The pointer
 * constructor runs that step and disposes the base if it throws.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Security.Permissions;

    public class SoNurbsProperty : SoNode
    {
        /// <summary>
        /// These stay null until InitializeManagedFields assigns them, and in this class only the
        /// pointer constructor calls it.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFBitMask drawStyle;
        public CYNOVIA.Inventor.Fields.SoSFInt32 numSamplePoints;
        public CYNOVIA.Inventor.Fields.SoSFColor color;
        public CYNOVIA.Inventor.Fields.SoSFUShort isoParamCurvesPattern;
        public CYNOVIA.Inventor.Fields.SoSFEnum tessellationType;
        public CYNOVIA.Inventor.Fields.SoSFFloat tessellationDistance;
        public CYNOVIA.Inventor.Fields.SoSFFloat tessellationAngle;
        /// <summary>
        /// These are bit values, so styles combine: BOUNDARIES_AND_TRIM_CURVES | NORMAL is 3.
        /// </summary>
        public enum DrawStyles
        {
            CENTRAL_ISO_PARAM_CURVES = 4,
            BOUNDARIES_AND_TRIM_CURVES = 2,
            NORMAL = 1,
        }
        /// <summary>
        /// Uses sequential values 0 and 1 rather than separate bits like DrawStyles.
        /// </summary>
        public enum TessellationTypes
        {
            ADAPTIVE = 1,
            CONSTANT = 0,
        }
        protected unsafe void InitializeManagedFields()
        {
            // The offsets run 208, 260, 296, 340, 376, 428 and 464, and they must match the native
            // layout. A wrong offset makes a wrapper read another part of the object.
            var binderdrawStyle = new System.IntPtr((byte*)m_HandleContainer.Handle + 208);
            drawStyle = new CYNOVIA.Inventor.Fields.SoSFBitMask(binderdrawStyle, SoNetBase.ConstructorCommand.CreateFromInstance);
            var bindernumSamplePoints = new System.IntPtr((byte*)m_HandleContainer.Handle + 260);
            numSamplePoints = new CYNOVIA.Inventor.Fields.SoSFInt32(bindernumSamplePoints, SoNetBase.ConstructorCommand.CreateFromInstance);
            var bindercolor = new System.IntPtr((byte*)m_HandleContainer.Handle + 296);
            color = new CYNOVIA.Inventor.Fields.SoSFColor(bindercolor, SoNetBase.ConstructorCommand.CreateFromInstance);
            var binderisoParamCurvesPattern = new System.IntPtr((byte*)m_HandleContainer.Handle + 340);
            isoParamCurvesPattern = new CYNOVIA.Inventor.Fields.SoSFUShort(binderisoParamCurvesPattern, SoNetBase.ConstructorCommand.CreateFromInstance);
            var bindertessellationType = new System.IntPtr((byte*)m_HandleContainer.Handle + 376);
            tessellationType = new CYNOVIA.Inventor.Fields.SoSFEnum(bindertessellationType, SoNetBase.ConstructorCommand.CreateFromInstance);
            var bindertessellationDistance = new System.IntPtr((byte*)m_HandleContainer.Handle + 428);
            tessellationDistance = new CYNOVIA.Inventor.Fields.SoSFFloat(bindertessellationDistance, SoNetBase.ConstructorCommand.CreateFromInstance);
            var bindertessellationAngle = new System.IntPtr((byte*)m_HandleContainer.Handle + 464);
            tessellationAngle = new CYNOVIA.Inventor.Fields.SoSFFloat(bindertessellationAngle, SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base fields are bound last, after the seven fields of this node.
            base.InitializeManagedFields();
        }
        protected internal SoNurbsProperty(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoNurbsProperty(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Set true only after both steps succeed, so a throw from either leaves it false and
            // the base is disposed.
            Boolean _DestructPending = false;
            try
            {
                SetUnmanagedHandle(new System.IntPtr((global::SoNurbsProperty*)obj.ToPointer()), false);
                InitializeManagedFields();
                _DestructPending = true;
            }
            finally
            {
                if (!_DestructPending)
                    base.Dispose();
            }
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }
    }
}
