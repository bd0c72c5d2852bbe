namespace CYNOVIA.Inventor.Errors
{
	/// <summary>
	/// Read error.
	/// <BR></BR> 
	/// <B>Located in file Errors/SoReadError.h.</B>
	/// <BR></BR> 
	/// <BR></BR>
	/// 
	/// Exception handler for reading errors. 
	/// <BR></BR>
	/// 
	/// <BR></BR>
	/// </summary>
	public class SoReadError : SoError
	{
		/// <summary>
		/// These hide the SoError handler statics, so read errors keep handler slots of their own,
		/// separate from the base class.
		/// </summary>
		protected new static SoError.ErrorCallback rehCB = null;
		protected new static SoError.ErrorUserDataCallback rehUserDataCB = null;
		protected new static object rehUserData = null;


		protected override void InitializeManagedFields ()
		{
			base.InitializeManagedFields();
		}

		/// 
		/// <param name="c">  </param>
		protected internal SoReadError (SoNetBase.ConstructorCommand c) : 
				base(c)
		{}


		/// 
		/// <param name="obj"> Must be of type SoReadError*  </param>
		/// <param name="c">  </param>
		protected internal unsafe SoReadError (System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				// Wraps an existing native SoReadError; no new native object is created.
				global::SoReadError* myPtr = (global::SoReadError*)obj.ToPointer();
				System.IntPtr ptr = new System.IntPtr(myPtr);
				this.SetUnmanagedHandle(ptr, false);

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
		/// At most one handler runs. rehCB wins over rehUserDataCB, and rehUserData is passed only
		/// to the latter. With neither set, nothing is called.
		/// </summary>
		internal static void InvokeHandlerCallback (SoError error)
		{
			if (rehCB != null)
				rehCB(error);
			else
				if (rehUserDataCB != null)
					rehUserDataCB(error, rehUserData);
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
			// Suppressed first so the finalizer cannot release the native object a second time.
			System.GC.SuppressFinalize(this);
			this.SelfFinalize();
		}
	}
}
