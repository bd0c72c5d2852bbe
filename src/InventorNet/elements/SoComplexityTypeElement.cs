namespace CYNOVIA.Inventor.Elements
{
	/// <summary>
	/// This element contains the current complexity type.
	/// <BR></BR> 
	/// <B>Located in file Elements/SoComplexityTypeElement.h.</B>
	/// <BR></BR> 
	/// <BR></BR>
	/// 
	/// The complexity type is used to indicate how accurately shape nodes should
	/// be rendered or drawn. When an application is attempting to maintain a
	/// certain framerate, this value can be changed for faster rendering. 
	/// <BR></BR>
	/// 
	/// <BR></BR>
	/// <B>See Also</B>
	/// <BR></BR>
	/// 
	/// SoComplexity.
	/// <BR></BR>
	/// <BR></BR>
	/// </summary>
	public class SoComplexityTypeElement : SoInt32Element
	{
		/// <summary>
		/// Complexity types.
		/// <BR></BR> 
		/// <BR></BR>
		/// 
		/// </summary>
		/// 
		public enum Types
		{
			/// <summary>
			/// Object space complexity (complexity field ignored).
			/// <BR></BR> 
			/// <B>See Also</B>
			/// <BR></BR>
			/// <A href="CYNOVIA.Inventor.Nodes.SoComplexity.html#type_smf">SoComplexity.type</A>
			/// <BR></BR>
			/// <BR></BR>
			/// </summary>
			OBJECT_SPACE = 0,

			/// <summary>
			/// Screen space complexity.
			/// <BR></BR> 
			/// <B>See Also</B>
			/// <BR></BR>
			/// <A href="CYNOVIA.Inventor.Nodes.SoComplexity.html#value_tst">SoComplexity.value</A>
			/// <BR></BR>
			/// <BR></BR>
			/// </summary>
			SCREEN_SPACE = 1,

			/// <summary>
			/// Bounding box complexity.
			/// <BR></BR> 
			/// <B>See Also</B>
			/// <BR></BR>
			/// <A href="CYNOVIA.Inventor.Nodes.SoComplexity.html#textureQuality_tqt">SoComplexity.textureQuality</A>
			/// <BR></BR>
			/// <BR></BR>
			/// </summary>
			BOUNDING_BOX = 2
		}


		/// <summary>
		/// This class adds no fields of its own, so only the base classes are bound.
		/// </summary>
		protected override void InitializeManagedFields ()
		{
			base.InitializeManagedFields();
		}

		/// 
		/// <param name="state"> </param>
		/// <param name="type">  </param>
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, SoComplexityTypeElement.Types type)
		{
			// The value is discarded; ConstructorMutex is read first, as in each static method
			// here.
			_ = SoNetBase.ConstructorMutex;
	
			System.IntPtr stateArg;
			// state is turned into its native handle, and the element value is written into that
			// native state.
			stateArg = SoNetBase.GetUnmanagedHandle(state);

			// Sent as an int, so Types must keep the native numbering: OBJECT_SPACE 0,
			// SCREEN_SPACE 1, BOUNDING_BOX 2.
			global::Module1.DOTNET_SoComplexityTypeElement_1_Set(
				(global::SoState*)stateArg.ToPointer(),
				(int)type);

		}

		/// 
		/// <param name="state">           </param>
		/// <param name="p0_Argument">  </param>
		/// <param name="type">             </param>
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode p0_Argument, SoComplexityTypeElement.Types type)
		{
			_ = SoNetBase.ConstructorMutex;

			System.IntPtr stateArg, blockingNodePtrArg;
			stateArg = SoNetBase.GetUnmanagedHandle(state);
			// The extra node goes to native code as its handle, together with the state.
			blockingNodePtrArg = SoNetBase.GetUnmanagedHandle(p0_Argument);

			global::Module1.DOTNET_SoComplexityTypeElement_2_Set(
				(global::SoState*)stateArg.ToPointer(),
				(global::SoNode*)blockingNodePtrArg.ToPointer(),
				(int)type);

		}


		/// <summary>
		/// Returns the default value for this element.
		/// <BR></BR> 
		/// <BR></BR>
		/// </summary>
		public static SoComplexityTypeElement.Types GetDefault()
		{
			_ = SoNetBase.ConstructorMutex;

			// The native default is cast straight to Types with no range check.
			return (CYNOVIA.Inventor.Elements.SoComplexityTypeElement.Types)global::Module1.
					DOTNET_SoComplexityTypeElement_GetDefault();
		}


		/// <summary>
		/// Returns the current complexity type.
		/// <BR></BR> 
		/// <B>See Also</B>
		/// <BR></BR>
		/// <A href="CYNOVIA.Inventor.Elements.SoComplexityTypeElement.html#Set_mst">Set</A>
		/// <BR></BR>
		/// <BR></BR>
		/// </summary>
		public static unsafe SoComplexityTypeElement.Types Get(CYNOVIA.Inventor.Misc.SoState state)
		{
			_ = SoNetBase.ConstructorMutex;

			global::SoComplexityTypeElement.Types returnValue;

			System.IntPtr stateArg;
			stateArg = SoNetBase.GetUnmanagedHandle(state);

			// Reads the value currently held in the given state; an unknown native value becomes
			// an unnamed Types value.
			returnValue = (global::SoComplexityTypeElement.Types)global::Module1.
					DOTNET_SoComplexityTypeElement_Get(
						(global::SoState*)stateArg.ToPointer());

			return (CYNOVIA.Inventor.Elements.SoComplexityTypeElement.Types)returnValue;
		}

		/// 
		/// <param name="c">  </param>
		protected internal SoComplexityTypeElement (SoNetBase.ConstructorCommand c) : 
				base(c)
		{}


		/// 
		/// <param name="obj"> Must be of type SoComplexityTypeElement*  </param>
		/// <param name="c">  </param>
		protected internal unsafe SoComplexityTypeElement (System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				// Wraps an existing native element; no new instance is created.
				global::SoComplexityTypeElement* myPtr = (global::SoComplexityTypeElement*)obj.ToPointer();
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
