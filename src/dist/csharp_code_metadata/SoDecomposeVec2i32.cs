namespace CYNOVIA.Inventor.Engines
{
	/// <summary>
	/// Decomposes a vector into its X and Y components. 
	/// <BR></BR> 
	/// <B>Located in file Engines/SoDecomposeVec2i32.h.</B>
	/// <BR></BR> 
	/// <BR></BR>
	/// 
	/// 
	/// <BR></BR>
	/// SoDecomposeVec2i32 splits an SoSFVec2i32 into  its components. The
	///  components of the 2D vector can be read through the <TT>x</TT> and
	///   <TT>y</TT> output fields. All these fields are of the type <A href="CYNOVIA.Inventor.Engines.SoEngineOutput.html">SoEngineOutput</A>.
	/// <BR></BR>
	/// 
	/// <BR></BR>
	/// </summary>
	public class SoDecomposeVec2i32 : SoEngine
	{
		/// <summary>
		/// vector is the input field; x and y are engine outputs bound into the same native engine.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoMFVec2i32 vector;
		public CYNOVIA.Inventor.Engines.SoEngineOutput x;
		public CYNOVIA.Inventor.Engines.SoEngineOutput y;


		/// <summary>
		/// Binds the input and both outputs at fixed byte offsets, in declaration order, then the
		/// base fields.
		/// </summary>
		protected override unsafe void InitializeManagedFields ()
		{
			System.IntPtr ptr;
			System.IntPtr offsetPtr;
			ptr = m_HandleContainer.Handle;
			// Offsets 84, 144 and 184 must match the native layout. For example, y sits 40 bytes
			// after x, and x sits 60 bytes after vector.
			offsetPtr = new System.IntPtr((void*)((long)ptr.ToPointer() + 84));
			vector = new CYNOVIA.Inventor.Fields.
					SoMFVec2i32(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);

			System.IntPtr ptr1;
			ptr1 = m_HandleContainer.Handle;
			// Every offset is taken from the start of the instance, not from the previous field.
			offsetPtr = new System.IntPtr((void*)((long)ptr1.ToPointer() + 144));
			x = new CYNOVIA.Inventor.Engines.
					SoEngineOutput(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);

			System.IntPtr ptr2;
			ptr2 = m_HandleContainer.Handle;
			offsetPtr = new System.IntPtr((void*)((long)ptr2.ToPointer() + 184));
			y = new CYNOVIA.Inventor.Engines.
					SoEngineOutput(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);

			base.InitializeManagedFields();
		}

		/// 
		/// <param name="c">  </param>
		protected internal SoDecomposeVec2i32 (SoNetBase.ConstructorCommand c) : 
				base(c)
		{}


		/// 
		/// <param name="obj"> Must be of type SoDecomposeVec2i32*  </param>
		/// <param name="c">  </param>
		protected internal unsafe SoDecomposeVec2i32 (System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				// Wraps an existing native engine; no new instance is created.
				global::SoDecomposeVec2i32* myPtr = (global::SoDecomposeVec2i32*)obj.ToPointer();
				System.IntPtr ptr = new System.IntPtr(myPtr);
				this.SetUnmanagedHandle(ptr, false);

				// Reuses InitializeManagedFields, so the three offsets are defined in one place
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
			// Suppressed first so the finalizer cannot release the native engine a second time.
			System.GC.SuppressFinalize(this);
			this.SelfFinalize();
		}
	}
}
