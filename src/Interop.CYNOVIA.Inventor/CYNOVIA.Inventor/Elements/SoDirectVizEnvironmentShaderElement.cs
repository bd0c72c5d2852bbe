/*
 * Stores an environment shader node in a native replaced element, either through a static call on
 * a traversal state or through an existing element instance. Both paths unwrap the managed
 * wrappers to native pointers with SoNetBase.GetUnmanagedHandle and make one native call each.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using CYNOVIA.Inventor.DirectViznodes;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;

	unsafe public class SoDirectVizEnvironmentShaderElement : SoReplacedElement
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Store environment shader node in element.
		/// </summary>
		public static void Set(SoState state, SoNode node) 
		{
			// The state and the node are unwrapped first, and no managed element instance is
			// involved in this path.
			var sState = (global::SoState*) SoNetBase.GetUnmanagedHandle(state).ToPointer();
			var sNode = (global::SoNode*) SoNetBase.GetUnmanagedHandle(node).ToPointer();
			Module1.ajlk(sState, sNode);
		}

		/// <summary>
		/// Store environment shader node in element instance.
		/// </summary>
		public void SetShader(SoDirectVizEnvironmentShader shader) 
		{
			IntPtr shaderPtr = SoNetBase.GetUnmanagedHandle(shader);
			// The shader handle is read before this element's own handle. Both pointers go to ajlj
			// in the order element, then shader.
			var sThis = (global::SoDirectVizEnvironmentShaderElement*) m_HandleContainer.Handle.ToPointer();
			Module1.ajlj(sThis, (global::SoDirectVizEnvironmentShader*) shaderPtr.ToPointer());
		}



		protected internal SoDirectVizEnvironmentShaderElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal SoDirectVizEnvironmentShaderElement(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bCleanup = false;
			try
			{
				var p = (global::SoDirectVizEnvironmentShaderElement*) obj.ToPointer();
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
		
		#region Finalizer
		~SoDirectVizEnvironmentShaderElement()
		{
			if (!m_hasDispose)
				DisposeInternal(true);
		}
		#endregion
	}
}
