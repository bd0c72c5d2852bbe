/*
 * Wraps a native marker-field graph object for .NET. The public field objects are built over the
 * native object's memory once a handle is set, and the data mapping is passed to native code while
 * a GC handle keeps the managed mapping object alive. A constructor that starts from an existing
 * pointer sets the handle first and only then builds the field wrappers, because their addresses
 * are computed from that handle. SetDataMapping and DisposeInternal share one GC handle field,
 * which holds at most one mapping at a time.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Runtime.InteropServices;
using System.Runtime.InteropServices;

	/// <summary>
	/// This object defines a group of 2D positions with a value at each position and a marker.
	/// </summary>
	public class PoValuedMarkerField : 
		PoGraphMaster
	{
		public  Inventor.Fields.SoMFVec2f point;
		public  Inventor.Fields.SoMFFloat value;
		public  Inventor.Fields.SoMFFloat size;
		public  Inventor.Fields.SoSFString markerString;
		/// <summary>
		/// Normal GC handle on the last non-null mapping given to SetDataMapping. It is unallocated
		/// before any call and after a null mapping.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setDataMapping_dataMapping_StrongReference;
		protected override void DisposeInternal(
		[MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool disposingManaged)
		{
			// The handle is released only on the first dispose pass, while the base disposal runs
			// in every case.
			if (m_hasDispose == false)
			{
							if (m_setDataMapping_dataMapping_StrongReference.IsAllocated)
			{
				m_setDataMapping_dataMapping_StrongReference.Free();
			}

			}
			base.DisposeInternal(disposingManaged);
		}
		unsafe
		protected new void InitializeManagedFields()
		{
			IntPtr unmanagedObject = m_HandleContainer.Handle;

			// Each wrapper points at a fixed byte offset inside the native object, for example
			// handle + 680 for point, so these offsets must match the native layout exactly.
			point = new CYNOVIA.Inventor.Fields.SoMFVec2f(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 680), ConstructorCommand.CreateFromInstance);
			value = new CYNOVIA.Inventor.Fields.SoMFFloat(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 740), ConstructorCommand.CreateFromInstance);
			size = new CYNOVIA.Inventor.Fields.SoMFFloat(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 800), ConstructorCommand.CreateFromInstance);
			markerString = new CYNOVIA.Inventor.Fields.SoSFString(new IntPtr((byte*)((IntPtr)unmanagedObject).ToPointer() + 860), ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		unsafe
		public
		 PbDataMapping GetDataMapping()
		{
			global::PbDataMapping* returnValue;
			IntPtr unmanagedObject = m_HandleContainer.Handle;

			returnValue = PbR9Module.PoValuedMarkerField_getDataMapping(Module1.unsafe_cast<PoValuedMarkerField>(unmanagedObject));
			// A null native pointer gives null rather than an empty wrapper.
			if (returnValue== null) {return null;}
			IntPtr returnValue_ptr = new IntPtr(Module1.unsafe_cast<CYNOVIA.MeshViz.Graph.PbDataMapping, IntPtr>(returnValue));
			// The object manager turns the native pointer into a managed PbDataMapping wrapper.
			return (CYNOVIA.MeshViz.Graph.PbDataMapping)PanObjectManager.GetManagedObjectFor(returnValue_ptr, typeof(CYNOVIA.MeshViz.Graph.PbDataMapping));
		}
		unsafe
		public
		 void SetDataMapping
			(PbDataMapping dataMapping)
		{
						// The old handle is freed first, so replacing or clearing the mapping
						// never keeps an earlier mapping reachable through this field.
						if (m_setDataMapping_dataMapping_StrongReference.IsAllocated)
			{
				m_setDataMapping_dataMapping_StrongReference.Free();
			}
			if (dataMapping != null){
			// A Normal handle keeps the managed mapping reachable, so the garbage collector cannot
			// collect it while it is set here.
			System.Runtime.InteropServices.GCHandle tmpdataMappingHandle = System.Runtime.InteropServices.GCHandle.Alloc(dataMapping, System.Runtime.InteropServices.GCHandleType.Normal);
			m_setDataMapping_dataMapping_StrongReference = tmpdataMappingHandle;
			}

			// The native object receives the mapping's native handle, not the managed wrapper.
			IntPtr dataMappingPtr = GetUnmanagedHandle(dataMapping);
			IntPtr unmanagedObject = m_HandleContainer.Handle;

			PbR9Module.PoValuedMarkerField_setDataMapping(Module1.unsafe_cast<PoValuedMarkerField>(unmanagedObject), Module1.unsafe_cast<PbDataMapping>(dataMappingPtr));
		}
		unsafe
		public static 
		 CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{

			SoNodekitCatalog* returnValue;
		
			returnValue = PbR9Module.PoValuedMarkerField_getClassNodekitCatalog();
			if (returnValue== null) {return null;}
			IntPtr returnValue_ptr = new IntPtr(Module1.unsafe_cast<CYNOVIA.Inventor.Nodekits.SoNodekitCatalog, IntPtr>(returnValue));
			return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(returnValue_ptr, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
		}
		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		protected internal PoValuedMarkerField
			(ConstructorCommand c) : 
		base(c)
		{
		}

		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		unsafe
		protected internal PoValuedMarkerField
			(IntPtr obj, ConstructorCommand c) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{

			unsafe
			{
			// The given pointer is adopted with the flag false. The owning constructor in
			// SoTranSender allocates its native object and passes true.
			IntPtr unmanagedObject = new IntPtr(Module1.unsafe_cast<PoValuedMarkerField, IntPtr>(obj));
                SetUnmanagedHandle(unmanagedObject, false);
                
			}
			// The field wrappers read the handle set just above, so this call must come after
			// SetUnmanagedHandle.
			InitializeManagedFields();

			success = true;
			}
			finally
			{
				// If anything throws before success is set, the handles set so far are freed.
				if (success == false)
				{
					FreeHandlesInCaseOfProblem();
				}
			}
		}

		public void Dispose()
		{
			// After this call the finalizer no longer runs for this object, so
			// FinalizeFailedConstruction below is its last cleanup step.
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}



	}
}
