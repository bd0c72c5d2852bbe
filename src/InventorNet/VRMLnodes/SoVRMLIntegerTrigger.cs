namespace CYNOVIA.Inventor.VRMLnodes
{
	/// <summary>
	/// VRML 2 integer-trigger node.
	/// <BR></BR> 
	/// <B>Located in file VRMLnodes/SoVRMLIntegerTrigger.h.</B>
	/// <BR></BR> 
	/// <BR></BR>
	/// 
	/// This engine triggers an integer value each time that it receives a new
	/// event.
	/// <BR></BR>
	/// 
	/// <BR></BR>
	/// </summary>
	public class SoVRMLIntegerTrigger : SoVRMLInterpolator
	{
		/// <summary>
		/// Bound to the native integerKey field; writes go straight to the native node.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFInt32 integerKey;


		protected override unsafe void InitializeManagedFields ()
		{
			System.IntPtr ptr;
			System.IntPtr offsetPtr;
			ptr = m_HandleContainer.Handle;
			// The field sits 252 bytes into the native node and must match the native layout. For
			// example, a node at address A has integerKey at A + 252.
			offsetPtr = new System.IntPtr((void*)((long)ptr.ToPointer() + 252));
			integerKey = new CYNOVIA.Inventor.Fields.
					SoSFInt32(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);

			base.InitializeManagedFields();
		}

		/// 
		/// <param name="c">  </param>
		protected internal SoVRMLIntegerTrigger (SoNetBase.ConstructorCommand c) : 
				base(c)
		{}


		/// 
		/// <param name="obj"> Must be of type SoVRMLIntegerTrigger*  </param>
		/// <param name="c">  </param>
		protected internal unsafe SoVRMLIntegerTrigger (System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				System.IntPtr offsetPtr;
				// Wraps an existing native node; no new instance is created.
				global::SoVRMLIntegerTrigger* myPtr = (global::SoVRMLIntegerTrigger*)obj.ToPointer();
				System.IntPtr ptr = new System.IntPtr(myPtr);
				this.SetUnmanagedHandle(ptr, false);

				System.IntPtr thisPtr = m_HandleContainer.Handle;
				// Same offset as in InitializeManagedFields; both places must change together.
				offsetPtr = new System.IntPtr((void*)((long)thisPtr.ToPointer() + 252));
				this.integerKey = new CYNOVIA.Inventor.Fields.
						SoSFInt32(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
				
				// integerKey is bound just above, so only the base part of initialization runs.
				base.InitializeManagedFields();

				success = true;
			}
			finally
			{
				// A failure before success releases the partly built wrapper.
				if (!success)
					this.SelfFinalize();
			}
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
			// Suppressed first so the finalizer cannot release the native node again.
			System.GC.SuppressFinalize(this);
			this.SelfFinalize();
		}
	}
}
