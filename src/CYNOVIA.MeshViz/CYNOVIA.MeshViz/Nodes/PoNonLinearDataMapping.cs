/*
 * Wraps a native nonlinear data mapping node so that managed delegates can supply the color and
 * the transparency for a data value. The native side reaches the delegates through the two
 * internal Invoke methods. Attaching a native handle clears both delegates and marks the object as
 * a candidate for a strong reference. Disposal passes 0 to two native calls before base cleanup
 * runs.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.Inventor;

	unsafe public class PoNonLinearDataMapping : PoDataMapping
	{
		#region Delegates
	    public delegate SbColor ColorMapping(float value);
	    public delegate float TransparencyMapping(float value);

		#endregion

		#region Fields
        /// <summary>
        /// This field is null until something assigns it. InvokeColorMapping calls it without a
        /// null check, so a null delegate throws NullReferenceException.
        /// </summary>
        protected ColorMapping m_colorMapping;
        protected TransparencyMapping m_transparencyMapping;
		#endregion


		#region Methods

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}




		protected internal PoNonLinearDataMapping(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal PoNonLinearDataMapping(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bCleanup = false;
			try
			{
				var p = (global::PoNonLinearDataMapping*) obj.ToPointer();
				var res = new IntPtr(p);
				SetUnmanagedHandle(res, false);
				InitializeManagedFields();
				bCleanup = true;
			}
			finally
			{
				if (!bCleanup)
				{
					DisposeSafe();
				}
			}
		}




        internal SbColor InvokeColorMapping(float value)
        {
            return m_colorMapping.Invoke(value);
        }

        internal float InvokeTransparencyMapping(float value)
        {
            return m_transparencyMapping.Invoke(value);
        }

        protected override void OnUnmanagedHandleSet()
        {
            base.OnUnmanagedHandleSet();
            // Any delegate left from an earlier handle is dropped when a new native handle is
            // attached.
            m_colorMapping = null;
            m_transparencyMapping = null;

            CandidateForStrongReference = true;
        }

        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (!m_hasDispose)
            {
                var deviceChanged = (global::PoNonLinearDataMapping*) m_HandleContainer.Handle.ToPointer();
                
                // Permet de forcer Inventor.NET à libérer les delegates !
                Module1.aelc(deviceChanged, 0);
                Module1.aeld(deviceChanged, 0);

                // Base cleanup runs only inside this check and only after both native calls, so a
                // second call does nothing.
                base.DisposeInternal(disposingManaged);
            }
        }
		#endregion


		#region Finalizer
		~PoNonLinearDataMapping()
		{
			if (!m_hasDispose)
				DisposeInternal(true);
		}
		#endregion
	}
}
