namespace CYNOVIA.Inventor.Actions
{
	/// <summary>
	/// Search action for SoSearchPathFromStringAction results.
	/// <BR></BR> 
	/// <B>Located in file Actions/SoSearchPathAction.h.</B>
	/// <BR></BR> 
	/// <BR></BR>
	/// 
	/// 
	/// <BR></BR>
	/// This action should be applied to the head of a scene graph (a path
	///  wouldn't make sense without the head of the scene graph).
	/// <BR></BR>
	/// <P>Use the <A href="CYNOVIA.Inventor.Actions.SoSearchAction.html">SoSearchAction</A>
	///  to seek to find nodes that <I>those are currently traversed</I> by an
	///  action.
	/// <BR></BR>
	/// 
	/// <P>Searching for TypeId returns only exact types.
	/// <BR></BR>
	/// 
	/// <P>If you want to find any of a set of types that are derived from a base
	///  type, then you can search for TypeId with IsOkay() flagged. You can
	///  allow derived types by setting the <A href="CYNOVIA.Inventor.Actions.SoSearchPathAction.html#SetDerivedIsOK_bln">SetDerivedIsOK</A>
	///  flag.
	/// <BR></BR>
	/// 
	/// <P>When searching for names or nodekits the name may be a regular
	///  expression as described by the <A href="CYNOVIA.Inventor.Basic.SbName.html#CompareSubstring_psbntstr">SbName.CompareSubstring</A>
	///  function.
	/// <BR></BR>
	/// 
	/// <P>If two or more actions of the same type exist within a scene graph
	///  and this action is applied to the head of the scene graph, this action
	///  will find paths to all of them.
	/// <BR></BR>
	/// 
	/// <P>All names are compared, except the names the have a node as a child
	///  since these names are internal to a nodekit. This means that
	///  SoBaseKit.setPart("topSep.geometry.backMaterial",backMaterial) will not
	///  be recognized by searching for named node, backMaterial since the
	///  backMaterial node is a child part. In this case, to search for the
	///  backMaterial node seach for the SoMaterial type and test for IsOkay()
	///  flag or test for a specific name as in
	/// <BR></BR>
	/// 
	/// <UL>
	///  SoSearchAction *searchAction = new SoSearchPathAction;
	/// <BR></BR>
	/// 
	///  searchAction.setName("backMaterial"); searchAction.setInterest(SoSearchAction.ALL);
	///   searchAction.apply(scene);
	/// <BR></BR>
	/// 
	///  SoPathList *pathList = searchAction.getPaths();
	/// <BR></BR>
	/// 
	///  for (int i = 0; i < searchAction.getNumPaths(); i++) { SoPath *thisPath =
	///  (*pathList)[i];
	/// <BR></BR>
	/// 
	///  }
	/// <BR></BR>
	/// 
	/// <P>
	/// <BR></BR>
	/// </UL>
	/// 
	/// <BR></BR>
	/// </summary>
	public class SoSearchPathAction : SoSearchAction
	{
		/// <summary>
		/// This class adds no fields of its own, so only the base classes are bound.
		/// </summary>
		protected override void InitializeManagedFields ()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// If true then types derived from a specified type will be included
		/// in the search.
		/// <BR></BR> 
		/// <BR></BR>
		/// </summary>
		public unsafe void SetDerivedIsOK([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool derivedIsOK)
		{
			// The native side takes an int flag, so true becomes 1 and false becomes 0.
			int derivedIsOKTmp;
			if (false == derivedIsOK)
				derivedIsOKTmp = 0;
			else
				derivedIsOKTmp = 1;


			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			global::Module1.setDerivedIsOK(
				(global::SoSearchPathAction*)thisPtr.ToPointer(),
				derivedIsOKTmp);

		}


		/// <summary>
		/// Returns the character expected to separate instance name tokens
		/// from the a corresponding proceeding digits that encode an instance
		/// number.
		/// <BR></BR> 
		/// <BR></BR>
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
		public unsafe char GetSeparatorChar()
		{
			// The native side returns a 16-bit value, which is widened to char unchanged.
			ushort returnValue;

			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			returnValue = global::Module1.getSeparatorChar(
				(global::SoSearchPathAction*)thisPtr.ToPointer());

			return (char)returnValue;
		}


		/// <summary>
		/// Sets the character expected to separate instance name tokens from
		/// the a corresponding proceeding digits that encode an instance
		/// number.
		/// <BR></BR> 
		/// <BR></BR>
		/// </summary>
		public unsafe void SetSeparatorChar([System.Runtime.InteropServices.In] sbyte sepChar)
		{
			// sepChar is a signed byte, so only values from -128 to 127 can be set, while
			// GetSeparatorChar returns a 16-bit char.
			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			global::Module1.setSeparatorChar(
				(global::SoSearchPathAction*)thisPtr.ToPointer(),
				sepChar);

		}


		/// <summary>
		/// Returns number of items that were found that match the search
		/// criteria.
		/// <BR></BR> 
		/// <BR></BR>
		/// </summary>
		public unsafe int GetNumItemsFound()
		{
			int returnValue;

			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// Read straight from the native action on every call; nothing is cached on this side.
			returnValue = global::Module1.getNumItemsFound(
				(global::SoSearchPathAction*)thisPtr.ToPointer());

			return returnValue;
		}


		/// <summary>
		/// Check the flag specifying if types derived from specified type
		/// should be included.
		/// <BR></BR> 
		/// <BR></BR>
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool GetDerivedIsOK()
		{
			bool returnValue;

			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// Any nonzero native value counts as true, not only 1.
			int returnValueTmp;
			if (0 == global::Module1.getDerivedIsOK(
						(global::SoSearchPathAction*)thisPtr.ToPointer()))
				returnValueTmp = 0;
			else
				returnValueTmp = 1;

			returnValue = returnValueTmp != 0;
			return returnValue;
		}


		/// <summary>
		/// Returns the search string.
		/// <BR></BR> 
		/// <BR></BR>
		/// </summary>
		public unsafe string GetSearchString()
		{
			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// The native string is read as a null-terminated byte string and copied into a new
			// managed string, so later native changes do not affect the returned value.
			return new string(global::Module1.SbString_GetString(
				global::Module1.SoSearchPathAction_GetSearchString(
					(global::SoSearchPathAction*)thisPtr.ToPointer())));
		}

		/// 
		/// <param name="c">  </param>
		protected internal SoSearchPathAction (SoNetBase.ConstructorCommand c) : 
				base(c)
		{}


		/// 
		/// <param name="obj"> Must be of type SoSearchPathAction*  </param>
		/// <param name="c">  </param>
		protected internal unsafe SoSearchPathAction (System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				// Wraps an existing native action; no new instance is created.
				global::SoSearchPathAction* myPtr = (global::SoSearchPathAction*)obj.ToPointer();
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
