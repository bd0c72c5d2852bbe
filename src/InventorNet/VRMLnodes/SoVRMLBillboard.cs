namespace CYNOVIA.Inventor.VRMLnodes
{
	/// <summary>
	/// VRML 2 billboard (a parent node).
	/// <BR></BR> 
	/// <B>Located in file VRMLnodes/SoVRMLBillboard.h.</B>
	/// <BR></BR> 
	/// <BR></BR>
	/// 
	/// A billboard is a 3D object that always faces the viewer. A billboard 
	/// is simply a group with a forced transformation node, according to 
	/// its associated axis. 
	/// <BR></BR>
	/// 
	/// <BR></BR>
	/// </summary>
	public class SoVRMLBillboard : SoVRMLParent
	{
		/// <summary>
		/// Bound to the native axisOfRotation field; changes go straight to the native billboard.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFVec3f axisOfRotation;


		protected override unsafe void InitializeManagedFields ()
		{
			System.IntPtr ptr;
			System.IntPtr offsetPtr;
			ptr = m_HandleContainer.Handle;
			// The field sits 544 bytes into the native node and must match the native layout. For
			// example, a node at address A has the field at A + 544.
			offsetPtr = new System.IntPtr((void*)((long)ptr.ToPointer() + 544));
			axisOfRotation = new CYNOVIA.Inventor.Fields.
					SoSFVec3f(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);

			base.InitializeManagedFields();
		}

		/// 
		/// <param name="c">  </param>
		protected internal SoVRMLBillboard (SoNetBase.ConstructorCommand c) : 
				base(c)
		{}


		/// 
		/// <param name="obj"> Must be of type SoVRMLBillboard*  </param>
		/// <param name="c">  </param>
		protected internal unsafe SoVRMLBillboard (System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				System.IntPtr offsetPtr;
				// Wraps an existing native billboard; the base was given DontCreateInstance so
				// nothing new is created.
				global::SoVRMLBillboard* myPtr = (global::SoVRMLBillboard*)obj.ToPointer();
				System.IntPtr ptr = new System.IntPtr(myPtr);
				this.SetUnmanagedHandle(ptr, false);

				System.IntPtr thisPtr = m_HandleContainer.Handle;
				// Same offset as in InitializeManagedFields; both places must change together.
				offsetPtr = new System.IntPtr((void*)((long)thisPtr.ToPointer() + 544));
				this.axisOfRotation = new CYNOVIA.Inventor.Fields.
						SoSFVec3f(offsetPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
				
				// axisOfRotation is already bound, so only the base classes' fields remain.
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
