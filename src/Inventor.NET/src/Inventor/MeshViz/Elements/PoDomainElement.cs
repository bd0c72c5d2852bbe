/*
 * Gives static access to a native element kept in an SoState. Set passes the state, node and
 * domain handles to native code. Get returns the domain the native side holds for that state,
 * wrapped as a managed PbDomain. The class adds nothing to construction beyond its base.
 */
namespace CYNOVIA.MeshViz.Elements
{
	using System;
	using System.Runtime.InteropServices;
	using Module1 = CYNOVIA.Inventor.SoNetCI.Methods;
	using CYNOVIA.Inventor;

	public class PoDomainElement : CYNOVIA.Inventor.Elements.SoReplacedElement
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public static void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, CYNOVIA.MeshViz.Graph.PbDomain domain)
		{_ = ConstructorMutex;
			IntPtr _stateObj = GetUnmanagedHandle(state);
			IntPtr _nodeObj = GetUnmanagedHandle(node);
			IntPtr _domainObj = GetUnmanagedHandle(domain);
			Module1.PoDomainElement_set(_stateObj, _nodeObj, _domainObj);
		}

		public static CYNOVIA.MeshViz.Graph.PbDomain Get(CYNOVIA.Inventor.Misc.SoState state)
		{_ = ConstructorMutex;
			IntPtr _stateObj = GetUnmanagedHandle(state);
			unsafe
			{
				void* ret = Module1.PoDomainElement_get(_stateObj);
				// A null native domain yields null rather than a wrapper object.
				if (ret == null)
				{
					return null;
				}
				else
				{
					IntPtr retIntPtr = new IntPtr(ret);
					// Non-null pointers are mapped to a PbDomain wrapper through PanObjectManager.
					return (CYNOVIA.MeshViz.Graph.PbDomain)PanObjectManager.GetManagedObjectFor(retIntPtr, typeof(CYNOVIA.MeshViz.Graph.PbDomain));
				}
			}
		}


		protected internal PoDomainElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}


		/// <summary>
		/// Adopts an existing native element, and disposes the wrapper and rethrows if setup fails.
		/// </summary>
		protected internal unsafe PoDomainElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				base.InitializeManagedFields();
			}
			catch (Exception)
			{
				Dispose();
				throw;
			}
		}
	}
}
