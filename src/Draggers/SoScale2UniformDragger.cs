namespace CYNOVIA.Inventor.Draggers
{
	/// <summary>
	/// Dragger for scaling in two dimensions.
	/// <BR></BR> 
	/// <B>Located in file Draggers/SoScale2UniformDragger.h.</B>
	/// <BR></BR> 
	/// <BR></BR>
	/// 
	/// The scaling will be uniform along both the scale axes.
	/// <BR></BR>
	/// 
	/// <BR></BR>
	/// </summary>
	public class SoScale2UniformDragger : SoDragger
	{
		/// <summary>
		/// Bound to the native scaleFactor field in place, so it stays usable only while the native
		/// dragger it points into is alive.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFVec3f scaleFactor;


		/// <summary>
		/// Binds this class's own field first, then lets the base classes bind theirs.
		/// </summary>
		protected override unsafe void InitializeManagedFields ()
		{
			System.IntPtr ptr;
			System.IntPtr offsetPtr;
			ptr = m_HandleContainer.Handle;
			// The field address is the native instance address plus 1640 bytes and must match the
			// native class layout. For example, a dragger at address A has scaleFactor at A +
			// 1640.
			offsetPtr = new System.IntPtr((void*)((long)ptr.ToPointer() + 1640));
			scaleFactor = new CYNOVIA.Inventor.Fields.
					SoSFVec3f(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);

			base.InitializeManagedFields();
		}

		/// 
		/// <param name="c">  </param>
		protected internal SoScale2UniformDragger (SoNetBase.ConstructorCommand c) : 
				base(c)
		{}


		/// 
		/// <param name="obj"> Must be of type SoScale2UniformDragger*  </param>
		/// <param name="c">  </param>
		protected internal unsafe SoScale2UniformDragger (System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				System.IntPtr offsetPtr;
				// Wraps an existing native dragger instead of creating one, which is why the base
				// was given DontCreateInstance.
				global::SoScale2UniformDragger* myPtr = (global::SoScale2UniformDragger*)obj.ToPointer();
				System.IntPtr ptr = new System.IntPtr(myPtr);
				this.SetUnmanagedHandle(ptr, false);

				System.IntPtr thisPtr = m_HandleContainer.Handle;
				// Same offset as in InitializeManagedFields; both places must change together.
				offsetPtr = new System.IntPtr((void*)((long)thisPtr.ToPointer() + 1640));
				this.scaleFactor = new CYNOVIA.Inventor.Fields.
						SoSFVec3f(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
				
				// scaleFactor is already bound just above, so only the base part of initialization
				// runs here.
				base.InitializeManagedFields();

				success = true;
			}
			finally
			{
				// Any exception before success releases the half-built wrapper before the
				// exception propagates.
				if (!success)
					this.SelfFinalize();
			}
		}

		new public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog ()
		{
			// The value is discarded; the property is read only for its side effect, before the
			// native call.
			_ = SoNetBase.ConstructorMutex;

			global::SoNodekitCatalog* returnValue;

			returnValue = global::Module1.DOTNET_GetClassNodekitCatalog();
			// A null native catalog is returned as null rather than wrapped.
			if (returnValue == null)
				return null;

			System.IntPtr returnValuePtr = new System.IntPtr(returnValue);
			return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(returnValuePtr, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
		}


		/// <summary>
		/// Call this method if you are sure that you won't use this instance anymore.
		/// According to the garbage automatic rules, the deletion will be more efficient.
		/// Cf. the IBM article "IBM Developer Kit for Java: Removing the reasons for Finalization"
		/// (http://www-106.ibm.com/developerworks/java/library/j-jtp01274.html).
		/// Warning: The use of this instance after such a call will cause fatal errors.
		/// </summary>
		public void SuppressFinalizeAndSelfFinalize()
		{
			// Finalization is suppressed first, so the native release happens here and not again
			// from the finalizer.
			System.GC.SuppressFinalize(this);
			this.SelfFinalize();
		}
	}
}
