namespace CYNOVIA.Inventor.Nodes
{
	/// <summary>
	/// Transforms 2D texture coordinates.
	/// <BR></BR> 
	/// <B>Located in file Nodes/SoTexture2Transform.h.</B>
	/// <BR></BR> 
	/// <BR></BR>
	/// 
	/// This node can displace, rotate, scale, and center 2D texture
	/// coordinates.
	/// <BR></BR>
	/// 
	/// <BR></BR>
	/// </summary>
	public class SoTexture2Transform : SoNode
	{
		public CYNOVIA.Inventor.Fields.SoSFVec2f translation;
		public CYNOVIA.Inventor.Fields.SoSFFloat rotation;
		public CYNOVIA.Inventor.Fields.SoSFVec2f scaleFactor;
		public CYNOVIA.Inventor.Fields.SoSFVec2f center;


		/// <summary>
		/// Binds four fields at fixed byte offsets into the native node, in declaration order, then
		/// the base fields.
		/// </summary>
		protected override unsafe void InitializeManagedFields ()
		{
			System.IntPtr ptr;
			System.IntPtr offsetPtr;
			ptr = m_HandleContainer.Handle;
			// Offsets 208, 248, 284 and 324 must match the native layout. For example, rotation
			// sits 40 bytes after translation, and center sits 40 bytes after scaleFactor.
			offsetPtr = new System.IntPtr((void*)((long)ptr.ToPointer() + 208));
			translation = new CYNOVIA.Inventor.Fields.
					SoSFVec2f(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);

			System.IntPtr ptr1;
			// Every offset is taken from the start of the instance, not from the previous field.
			ptr1 = m_HandleContainer.Handle;
			offsetPtr = new System.IntPtr((void*)((long)ptr1.ToPointer() + 248));
			rotation = new CYNOVIA.Inventor.Fields.
					SoSFFloat(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);

			System.IntPtr ptr2;
			ptr2 = m_HandleContainer.Handle;
			offsetPtr = new System.IntPtr((void*)((long)ptr2.ToPointer() + 284));
			scaleFactor = new CYNOVIA.Inventor.Fields.
					SoSFVec2f(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);

			System.IntPtr ptr3;
			ptr3 = m_HandleContainer.Handle;
			offsetPtr = new System.IntPtr((void*)((long)ptr3.ToPointer() + 324));
			center = new CYNOVIA.Inventor.Fields.
					SoSFVec2f(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);

			base.InitializeManagedFields();
		}

		/// 
		/// <param name="c">  </param>
		protected internal SoTexture2Transform (SoNetBase.ConstructorCommand c) : 
				base(c)
		{}


		/// 
		/// <param name="obj"> Must be of type SoTexture2Transform*  </param>
		/// <param name="c">  </param>
		protected internal unsafe SoTexture2Transform (System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				// Wraps an existing native node; no new instance is created.
				global::SoTexture2Transform* myPtr = (global::SoTexture2Transform*)obj.ToPointer();
				System.IntPtr ptr = new System.IntPtr(myPtr);
				this.SetUnmanagedHandle(ptr, false);

				// Reuses InitializeManagedFields, so the four offsets are defined in one place
				// only.
				this.InitializeManagedFields();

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
