namespace CYNOVIA.LDM
{
	/// <summary>
	/// Visitor to benefit from multithreading simulating proximity between objects located
	/// on the same level.
	/// <BR></BR> 
	/// <BR></BR>
	/// 
	/// To follow the LDM principle, users need to define if two surfaces are pertinent to take into account.
	/// This algorithm is here to simulate the effect of the proximity of several surface.
	/// If a layer has too many surfaces then this is the visitor that should be used.
	/// <BR></BR>
	/// 
	/// <BR></BR>
	/// </summary>
	public class SoLDMProximityVisitor : SoLDMTileVisitor
	{

		/// <summary>
		/// This class adds no fields of its own, so only the base classes are bound.
		/// </summary>
		protected override void InitializeManagedFields ()
		{
			base.InitializeManagedFields();
		}

		/// 
		/// <param name="c">  </param>
		protected internal SoLDMProximityVisitor (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(c)
		{}


		/// 
		/// <param name="obj"> Must be of type SoLDMProximityVisitor*  </param>
		/// <param name="c">  </param>
		protected internal unsafe SoLDMProximityVisitor (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				// Wraps an existing native visitor; the base was given DontCreateInstance so
				// nothing new is created.
				global::SoLDMProximityVisitor* myPtr = (global::SoLDMProximityVisitor*)obj.ToPointer();
				System.IntPtr ptr = new System.IntPtr(myPtr);
				this.SetUnmanagedHandle(ptr, false);

				this.InitializeManagedFields();

				success = true;
			}
			finally
			{
				// Any exception before success releases the partly built wrapper before it
				// propagates.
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
			// Suppressed first so the finalizer cannot release the native visitor a second time.
			System.GC.SuppressFinalize(this);
			this.SelfFinalize();
		}
	}
}
