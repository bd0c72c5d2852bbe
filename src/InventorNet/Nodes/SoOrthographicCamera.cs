namespace CYNOVIA.Inventor.Nodes
{
	/// <summary>
	/// An orthographic camera.
	/// <BR></BR> 
	/// <B>Located in file Nodes/SoOrthographicCamera.h.</B>
	/// <BR></BR> 
	/// <BR></BR>
	/// 
	/// Objects are displayed with parallel projection lines. Objects appear
	/// the same size no matter what their distance from the camera.
	/// <BR></BR>
	/// 
	/// <BR></BR>
	/// </summary>
	public class SoOrthographicCamera : SoCamera
	{
		/// <summary>
		/// Bound to the native height field at a fixed offset; reads and writes go straight to the
		/// native camera.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFFloat height;


		protected override unsafe void InitializeManagedFields ()
		{
			System.IntPtr ptr;
			System.IntPtr offsetPtr;
			ptr = m_HandleContainer.Handle;
			// The field sits 580 bytes into the native camera and must match the native layout.
			// For example, a camera at address A has height at A + 580.
			offsetPtr = new System.IntPtr((void*)((long)ptr.ToPointer() + 580));
			height = new CYNOVIA.Inventor.Fields.
					SoSFFloat(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);

			base.InitializeManagedFields();
		}

		/// 
		/// <param name="c">  </param>
		protected internal SoOrthographicCamera (SoNetBase.ConstructorCommand c) : 
				base(c)
		{}


		/// 
		/// <param name="obj"> Must be of type SoOrthographicCamera*  </param>
		/// <param name="c">  </param>
		protected internal unsafe SoOrthographicCamera (System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				System.IntPtr offsetPtr;
				// Wraps an existing native camera; no new instance is created.
				global::SoOrthographicCamera* myPtr = (global::SoOrthographicCamera*)obj.ToPointer();
				System.IntPtr ptr = new System.IntPtr(myPtr);
				this.SetUnmanagedHandle(ptr, false);

				System.IntPtr thisPtr = m_HandleContainer.Handle;
				// Same offset as in InitializeManagedFields; both places must change together.
				offsetPtr = new System.IntPtr((void*)((long)thisPtr.ToPointer() + 580));
				this.height = new CYNOVIA.Inventor.Fields.
						SoSFFloat(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
				
				// height is bound just above, so only the base classes' fields remain.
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
			// Suppressed first so the native release happens only once, here.
			System.GC.SuppressFinalize(this);
			this.SelfFinalize();
		}
	}
}
