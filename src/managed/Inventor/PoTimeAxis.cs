#region Using directives

namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Util;
using CYNOVIA.Inventor.Fields;

#endregion

	public partial class PoTimeAxis : CYNOVIA.MeshViz.Graph.PoAxis , System.IDisposable 
	{
		/// <summary>Info returned from Coin :
		///Start date value. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFString startDate;

		/// <summary>Info returned from Coin :
		///End date value. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFString endDate;

		/// <summary>Info returned from Coin :
		///Coordinate to which the time axis belongs. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFFloat coord;

		/// <summary>Info returned from Coin :
		///Type of the time axis (along X or Y axis). 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum type;

		/// <summary>Info returned from Coin :
		///Language to use for label texts. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum language;

		/// <summary>Info returned from Coin :
		///Indicates whether graduations should be forced or not. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum gradFit;

		/// <summary>Info returned from Coin :
		///List of representative dates. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoMFString gradRep;

		/// <summary>Info returned from Coin :
		///List of available time periods. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFString timesPeriod;
		/// <summary>
		/// Strong handle on the mapping last given to SetDateFormatMapping. It keeps that managed
		/// object reachable while this axis lives, and is released on the next call or in
		/// DisposeInternal.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setDateFormatMapping_formatMapping_StrongReference;

		/// <summary>enum GradFit</summary>
		public enum GradFits 
		{
			/// <summary>value GRAD_FIT</summary>
			GRAD_FIT = 0,
			/// <summary>value GRAD_UNFIT</summary>
			GRAD_UNFIT = 1}


		/// <summary>enum Type</summary>
		public enum Types 
		{
			/// <summary>value X</summary>
			X = 0,
			/// <summary>value Y</summary>
			Y = 1}


		/// <summary>enum Language</summary>
		public enum Languages 
		{
			/// <summary>value ENGLISH</summary>
			ENGLISH = 0,
			/// <summary>value FRANCAIS</summary>
			FRANCAIS = 1,
			/// <summary>value DEUTSCH</summary>
			DEUTSCH = 2,
			/// <summary>value ESPANOL</summary>
			ESPANOL = 3}
			/// <summary>
			/// Creates the native axis from ANSI copies of the two date strings. The finally block
			/// frees both copies whether or not construction throws, so they are valid only during
			/// PoTimeAxis_New.
			/// </summary>
			private unsafe void CommonConstructor(string _startDate, string _endDate, float _coord, Types _type) {
				IntPtr nativeStartDate = Marshal.StringToHGlobalAnsi(_startDate);
				IntPtr nativeEndDate = Marshal.StringToHGlobalAnsi(_endDate);
				try {
					// The handle has to be set before InitializeManagedFields, which computes
					// every field address from it.
					SetUnmanagedHandle(new IntPtr(global::Module1.PoTimeAxis_New((sbyte*)nativeStartDate, (sbyte*)nativeEndDate, _coord, (int)_type)), true);
					InitializeManagedFields();
				} finally {
					Marshal.FreeHGlobal(nativeStartDate);
					Marshal.FreeHGlobal(nativeEndDate);
				}
			}
			/// <summary>
			/// Wraps each native field in place, at a fixed byte offset from the native object. The
			/// offsets must match the native layout exactly, or a wrapper reads another field's
			/// memory. Example: startDate sits at 3588 and endDate at 3680, 92 bytes further on.
			/// </summary>
			protected unsafe void InitializeManagedFields() {
				
				IntPtr mfieldVptr;
				
				IntPtr noptr0 = this.m_HandleContainer.Handle;
				// The Byte pointer cast makes the addition count bytes, not elements.
				mfieldVptr = new IntPtr((Byte *)noptr0.ToPointer() + 3588);
				this.startDate = new SoSFString(mfieldVptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);

		IntPtr noptr1 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr1.ToPointer() + 3680);
				this.endDate = new SoSFString(mfieldVptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);

		IntPtr noptr2 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr2.ToPointer() + 3772);
				this.coord = new SoSFFloat(mfieldVptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);

		IntPtr noptr3 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr3.ToPointer() + 3808);
				this.type = new SoSFEnum(mfieldVptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);

		// The three SoSFEnum fields at 3808, 3860 and 3912 are 52 bytes apart.
		IntPtr noptr4 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr4.ToPointer() + 3860);
				this.language = new SoSFEnum(mfieldVptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);

		IntPtr noptr5 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr5.ToPointer() + 3912);
				this.gradFit = new SoSFEnum(mfieldVptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);

		IntPtr noptr6 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr6.ToPointer() + 3964);
				this.gradRep = new SoMFString(mfieldVptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);

		IntPtr noptr7 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr7.ToPointer() + 4024);
				// timesPeriod at 4024 is 60 bytes after the SoMFString gradRep at 3964.
				this.timesPeriod = new SoSFString(mfieldVptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);

		
               // Base fields are wrapped after this class's own fields.
               base.InitializeManagedFields();
			}
		protected override void DisposeInternal(bool disposingManaged)
		{
			// Free is called only on an allocated handle, because freeing an unallocated GCHandle
			// throws.
			if (!this.m_hasDispose && this.m_setDateFormatMapping_formatMapping_StrongReference.IsAllocated)
				this.m_setDateFormatMapping_formatMapping_StrongReference.Free();
			base.DisposeInternal(disposingManaged);
		}

		#region Method Wrappers

		[DllImportAttribute("MeshViz", EntryPoint="10PoTimeAxis21getDateFormatMapping_P19PbDateFormatMapping_2BS")]
		static private extern unsafe global::PbDateFormatMapping * NativeGetDateFormatMapping(global::PoTimeAxis * pThis);

		/// <summary>
		/// Returns null when the native call gives no mapping. Otherwise the wrapper for that
		/// pointer comes from PanObjectManager.
		/// </summary>
		public unsafe PbDateFormatMapping GetDateFormatMapping()
		{
			//Test arguments as possible.
 
		
			//Marshaling in arguments

			
			//Placeholder for return value
			IntPtr retVal;
		
			//Call the unmanaged function
			System.IntPtr a0 = this.m_HandleContainer.Handle;
			global::PbDateFormatMapping * mappingPointer = NativeGetDateFormatMapping((global::PoTimeAxis *)a0.ToPointer());
			if(mappingPointer == null)
			{
				return null;
			}

			retVal = new System.IntPtr(mappingPointer);

			return (PbDateFormatMapping)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(retVal,typeof(PbDateFormatMapping)) ;
 
		} 

		#endregion

		#region Constructors

		protected internal PoTimeAxis(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{}

		
		/// <summary>Constructs a .Net instance around the Coin instance</summary>
		protected internal unsafe PoTimeAxis(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Stays false until the handle and all field wrappers exist. Any exception before that
			// leaves it false, and the finally block calls FinalizeNow.
			bool initializationCompleted = false;
			try
			{
				
				//Marshaling parameters without constructors
				System.IntPtr a1;
				global::PoTimeAxis * unmanagedPointer = (global::PoTimeAxis * )obj.ToPointer();
				a1 = new IntPtr(unmanagedPointer);
				
				//Set the unmanaged handle
				this.SetUnmanagedHandle(a1, false);
				
				//Initialize .net fields
				InitializeManagedFields();
				initializationCompleted = true;
			}
			finally
			{
				//If an exception occured, delete the coin object
				if (!initializationCompleted)
				{
					// Reached only when the try block threw before completing.
					base.FinalizeNow();
				}
			}
		}
		/// <summary>
		/// This public constructor always builds a Types.X axis, since that value is fixed in the
		/// call to CommonConstructor.
		/// </summary>
		public PoTimeAxis(string _startDate, string _endDate, float _coord) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializationCompleted = false;
			try
			{
				CommonConstructor(_startDate, _endDate, _coord, Types.X);
				initializationCompleted = true;
			}
			finally
			{
				//If an exception occured, delete the coin object
				if (!initializationCompleted)
				{
					base.FinalizeNow();
				}
			}
		}


		//End Constructors
		#endregion

		#region Method Wrappers

		[DllImportAttribute("MeshViz", EntryPoint="10PoTimeAxis23getClassNodekitCatalog_P18SoNodekitCatalog_2VS")]
		static private extern unsafe global::SoNodekitCatalog * NativeGetClassNodekitCatalog();

		/// <summary>
		/// Static. Returns null when the native call returns no catalog.
		/// </summary>
		public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			//Test arguments as possible.
			object constructorMutex = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
 
		
			//Marshaling in arguments

			
			//Placeholder for return value
			IntPtr retVal;
		
			//Call the unmanaged function
			global::SoNodekitCatalog * catalogPointer = NativeGetClassNodekitCatalog();
			if(catalogPointer == null)
			{
				return null;
			}

			retVal = new System.IntPtr(catalogPointer);

			return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(retVal,typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) ;
 
		} 
		#endregion

		#region Method Wrappers

		[DllImportAttribute("MeshViz", EntryPoint="10PoTimeAxis21setDateFormatMapping_V_v_2P19PbDateFormatMapping2BS?override")]
		static private extern unsafe void NativeSetDateFormatMapping(global::PoTimeAxis * pThis, global::PbDateFormatMapping * formatMapping);

		/// <summary>
		/// Replaces the strong handle on the previous mapping with one on the new mapping, then
		/// passes the native pointer on. Passing null drops the old handle and leaves none
		/// allocated.
		/// </summary>
		public unsafe void SetDateFormatMapping(PbDateFormatMapping formatMapping)
		{
			//Test arguments as possible.
			if(this.m_setDateFormatMapping_formatMapping_StrongReference.IsAllocated)
			{
				// Freed first, so repeated calls do not keep every earlier mapping alive.
				this.m_setDateFormatMapping_formatMapping_StrongReference.Free();
			}

		
			if(formatMapping != null)
			{
				// A normal handle, not a pinned one: it keeps the object from being collected but
				// does not fix its address.
				System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(formatMapping);
				this.m_setDateFormatMapping_formatMapping_StrongReference = handle;
			}
		
			//Marshaling in arguments
			System.IntPtr a0;
			a0 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(formatMapping) ;
			
			//Call the unmanaged function
			System.IntPtr a1 = this.m_HandleContainer.Handle;
			NativeSetDateFormatMapping((global::PoTimeAxis *)a1.ToPointer(), (global::PbDateFormatMapping *)a0.ToPointer());
 
		} 

		#endregion

		/// <summary>
		/// Declared with new, so it hides the base method rather than overriding it. A call through
		/// a base-typed reference skips the SuppressFinalize step.
		/// </summary>
		public new void FinalizeNow() {
			// After this call the finalizer no longer runs for this object.
			System.GC.SuppressFinalize(this);
			base.FinalizeNow();
		}
	}
}
