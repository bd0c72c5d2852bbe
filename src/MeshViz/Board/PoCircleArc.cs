/*
 * Wraps a native circle-arc graph node so that managed code can reach its arc type through a field
 * object bound to the native memory, and can fetch the class nodekit catalog. The constructor that
 * wraps an existing native pointer binds the field inside a try block. If anything in it throws,
 * it hands the half-built wrapper to the parent's cleanup, FinalizeGraphMaster.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.MeshViz.Details;
using CYNOVIA.Inventor.Fields;
public class PoCircleArc : PoGraphMaster
{
	public enum ArcTypes : int
	{
		OPENED = 0,
		END_CLOSE = 1,
		CENTER_CLOSE = 2
	}
	#region Fields
	public CYNOVIA.Inventor.Fields.SoSFEnum arcType;
	#endregion
	#region SoSeNodeBase
	protected unsafe void InitializeManagedFields()
	{
		// The field wrapper gets the address 680 bytes past the start of the native object, so the
		// handle must already be set when this runs.
		arcType = new  CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+680)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		base.InitializeManagedFields();
	}
	public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
	{
		lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
		{
			global::SoNodekitCatalog* returnValue;
			// Runs only while ConstructorMutex is held; a null pointer from adpo gives null
			// instead of a managed catalog.
			returnValue = global::Module1.adpo();
			if (returnValue == null)
				return null;
			// The raw catalog pointer becomes a managed SoNodekitCatalog through
			// PanObjectManager.GetManagedObjectFor.
			return (SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(new System.IntPtr((void*)returnValue), typeof(SoNodekitCatalog));
		}
	}
	protected internal PoCircleArc(ConstructorCommand c)
		: base(c)
	{
	}
	protected internal unsafe PoCircleArc(System.IntPtr obj, ConstructorCommand c)
		: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success = false;
		try
		{
			// The handle is attached first because the arcType address is computed from
			// m_HandleContainer.Handle.
			SetUnmanagedHandle(new System.IntPtr((void*)((global::PoCircleArc *)obj.ToPointer())), false);
			arcType = new  CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+680)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			// The field is bound inline above, so this goes straight to PoGraphMaster's setup and
			// does not pass through this class's InitializeManagedFields.
			base.InitializeManagedFields();
			success = true;
		}
		finally
		{
			// in case constructor throw an exception:
			if(!success)
			{
				// The finally block has no catch, so after this cleanup the exception still
				// propagates to the caller.
				FinalizeGraphMaster();
			}
		}
	}
	#endregion
	public void FinalizeCircleArc()
	{
		// Stops the garbage collector from calling the finalizer later, so
		// FinalizeFailedConstruction is the only cleanup that runs.
		System.GC.SuppressFinalize(this);
		FinalizeFailedConstruction();
	}
}
}
