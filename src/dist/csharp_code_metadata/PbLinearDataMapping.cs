namespace CYNOVIA.MeshViz.Graph
{
	/// <summary>
	/// To use a linear mapping between the data set and the scalar set to draw a scene graph (MeshViz DDM).<BR></BR> 
	/// <B>Deprecated</B>
	/// <BR></BR>
	/// <BR></BR>
	/// <B>See Also</B>
	/// <BR></BR>
	/// 
	///  <A href="CYNOVIA.MeshViz.Graph.PbDataMapping.html">PbDataMapping</A>
	///  to know how to colorize the object before the draw.
	/// <BR></BR>
	/// <BR></BR>
	/// </summary>
	public class PbLinearDataMapping : PbDataMapping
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
		protected internal PbLinearDataMapping (CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(c)
		{}


		/// 
		/// <param name="obj"> Must be of type PbLinearDataMapping*  </param>
		/// <param name="c">  </param>
		protected internal unsafe PbLinearDataMapping (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				// Wraps an existing native mapping; no new instance is created.
				global::PbLinearDataMapping* myPtr = (global::PbLinearDataMapping*)obj.ToPointer();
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
		/// 
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static unsafe void op_Assign (PbLinearDataMapping dst, PbLinearDataMapping linearDataMap)
		{
			// C# cannot overload assignment, so this static op_Assign is called by name. It
			// assigns linearDataMap's native object to dst's native object, and dst keeps its own
			// handle.
			System.IntPtr ptr, theArgs;
			theArgs = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(linearDataMap);
			// dst is dereferenced directly, so a null dst throws NullReferenceException before any
			// native call.
			ptr = dst.m_HandleContainer.Handle;


			Module1.DOTNET_PbLinearDataMapping_op_Assign(
				(global::PbLinearDataMapping*)ptr.ToPointer(),
				(global::PbLinearDataMapping*)theArgs.ToPointer());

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
