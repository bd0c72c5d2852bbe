namespace CYNOVIA.Inventor.Nodes
{
using System.Collections;
using System;

	/// <summary>Selection node.
	/// 
	/// This group node keeps a list of paths to those nodes that are selected. Highlighting is 
	/// turned on when the <b>field ivfields:SoSFEnum policy</b> of SoSelection is set to 
	/// <tt>SoSelection::SHIFT</tt> (the default) or <tt>SoSelection::TOGGLE</tt> mode. 
	/// (Click mouse button 1 or pick to select the object in the scene.)  In SHIFT mode, hold down 
	/// the shift key when selecting a new object for a multiple selection.
	/// 
	/// In the case of <tt>SoSelection::SINGLE</tt> mode, clicking mouse button 1 on the object 
	/// turns highlighting on or off.  Other nodes can set highlighting with member function 
	/// Select(SoPath).
	/// 
	/// SoSelection can handle multiple selections.  An SoPathList is used to contain the
	/// selected paths of the picked objects and their instances in the tree.
	/// 
	/// Whenever the selection changes, it's informed about it by calling
	/// selectionCB. The application can register itself
	/// by calling AddSelectionCallback() to be informed
	/// about those changes.
	/// 
	/// <h4>SoSFEnum policy</h4>
	/// Policy for handling selections. Can be <tt>SHIFT</tt>, <tt>TOGGLE</tt> or <tt>SINGLE</tt>
	/// (default <tt>SHIFT</tt>).
	/// 
	/// The <tt>policy</tt> field in the selection node will set the policy that determines what happens when a new picking occurs.
	/// 
	/// </summary>
	public class SoSelection : SoSeparator
	{
		/// <summary>
		/// Each name has an explicit integer because the policy field holds a plain integer.
		/// Renumbering would change which policy an existing value selects: SINGLE is 0, TOGGLE is
		/// 1 and SHIFT is 2.
		/// </summary>
		public enum Policies : int
		{
			/// <summary>
			/// Regular selection policy
			/// </summary>
			SHIFT = 2,
			/// <summary>
			/// Toggle selection policy (like SHIFT, but w/o pressing SHIFT)
			/// </summary>
			TOGGLE = 1,
			/// <summary>
			///  Single object selection policy
			/// </summary>
			SINGLE = 0
		}

		/// <summary>
		/// Callback for selection/deselection, operating on a path
		/// </summary>
		/// <param name = "path">The selected path (see SoSelection:selectionCB())</param>
		public delegate void PathCB(SoPath path);
		/// <summary>
		/// OverAll Callback for start/finish, operating on a class
		/// </summary>
		/// <param name = "node">The SoSelection node (this) (see SoSelection:selectionCB())</param>
		public delegate void ClassCB(SoSelection node);

		/// <summary>
		/// Callback for selection/deselection with application data, operating on a path
		/// </summary>
		/// <param name = "path">The selected path (see SoSelection:selectionCB())</param>
		/// <param name="userData">The saved user data.</param>
		public delegate void PathUserDataCB(SoPath path, object userData);
		/// <summary>
		/// OverAll Callback for start/finish, operating on a class
		/// </summary>
		/// <param name = "node">The SoSelection node (this) (see SoSelection:selectionCB())</param>
		/// <param name="userData">The saved user data.</param>
		public delegate void ClassUserDataCB(SoSelection node, object userData);

		/// <summary>
		/// Callback for pick filtering (no application data)
		/// </summary>
		/// <param name="point">The bare point on which just mouse clicked</param>
		/// <returns>
		/// Returning NULL indicates to the selection node that no selection should take place with this pick. 
		/// Returning a pointer to another path - perhaps an exact copy of the original one or a path truncated some 
		/// distance down the hierarchy to make picking in one spot select many objects - indicates to the selection 
		/// node that that is the path you want to use for selection.
		/// </returns>
		public delegate SoPath PickCB(SoPickedPoint point);
		/// <summary>
		/// Callback for pick filtering with application data
		/// </summary>
		/// <param name="point">The bare point on which just mouse clicked</param>
		/// <returns>
		/// Returning NULL indicates to the selection node that no selection should take place with this pick. 
		/// Returning a pointer to another path - perhaps an exact copy of the original one or a path truncated some 
		/// distance down the hierarchy to make picking in one spot select many objects - indicates to the selection 
		/// node that that is the path you want to use for selection.
		/// </returns>
		/// <param name="userData">The saved user data</param>
		public delegate SoPath PickUserDataCB(SoPickedPoint point, object userData);

		/// <summary>Selection policy</summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum policy;

		/// <summary>A callback for each selection. It is called after a new path is selected,
		/// but before calling the callbacks registered with application data.</summary>
		public PathCB selectionCB;
		/// <summary>A callback for each deselection. It is called after a path is deselected,
		/// but before calling the callbacks registered with application data.
		/// </summary>
		public PathCB deselectionCB;
		/// <summary>A normal callback for start selection.</summary>
		public ClassCB startCB;
		/// <summary>A normal callback for finished selection.</summary>
		public ClassCB finishCB;


		/// <summary>Hashtable containing PathUserDataCBData by PathUserDataCBs</summary>
		protected Hashtable m_selectionCBWithUserData;
		/// <summary>Hashtable containing PathUserDataCBData by PathUserDataCBs</summary>
		protected Hashtable m_deselectionCBWithUserData;
		/// <summary>Hashtable containing ClassUserDataCBData by ClassUserDataCBs</summary>
		protected Hashtable m_startCBWithUserData;
		/// <summary>Hashtable containing ClassUserDataCBData by ClassUserDataCBs</summary>
		protected Hashtable m_finishCBWithUserData;

		/// <summary>Pick callback to filter pick results (mainly intended to control instancing)</summary>
		protected PickCB pickFilterCB;
		/// <summary>Pick callback to filter pick results (mainly intended to control instancing) with user data</summary>
		protected PickUserDataCB pickFilterUserDataCB;
		/// <summary>Application data which is passed to pickFilterUserDataCB</summary>
		protected object pickFillterUserDataCBData;

		/// <summary>
		/// Every constructor must call this. Without it the four tables stay null, and any Add,
		/// Remove or Invoke of a user-data callback throws NullReferenceException.
		/// </summary>
		private void ExtraConstructor()
		{
			m_selectionCBWithUserData = new System.Collections.Hashtable();
			m_deselectionCBWithUserData = new System.Collections.Hashtable();
			m_startCBWithUserData = new System.Collections.Hashtable();
			m_finishCBWithUserData = new System.Collections.Hashtable();
		}

		/// <summary>
		/// The policy wrapper is built from the native handle, so the handle must already be set
		/// when this runs. The derived field is created before the base class sets up its own
		/// fields.
		/// </summary>
		protected void InitializeManagedFields()
		{
			unsafe
			{
				// The field's address is the native object's address plus 588 bytes. The wrapper
				// reads and writes native memory there, so this offset has to agree with the
				// native object's layout.
				policy = new CYNOVIA.Inventor.Fields.SoSFEnum (new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 588)), ConstructorCommand.CreateFromInstance);
			}

			base.InitializeManagedFields();
		}

		// Marshal methods

		/// <summary>
		/// Returns pick radius of node in pixels
		/// </summary>
		public unsafe float GetPickRadius()
		{
			return Module1.SoSelection_GetPickRadius((global::SoSelection*)m_HandleContainer.Handle);
		}
		/// <summary>
		/// Sets pick radius of node in pixels
		/// </summary>
		/// <param name = "radiusInPixels">The radius to set (Float in Pixels)</param>
		public unsafe void SetPickRadius(float radiusInPixels)
		{
			Module1.SoSelection_SetPickRadius( (global::SoSelection*) m_HandleContainer.Handle, radiusInPixels);
		}

		/// <summary>
		/// Method to set pick matching - matching means that
		/// picking something more than once selects the items
		/// in a cycling fashion
		/// </summary>
		/// <param name = "pickTwice">Matching on/off</param>
		public unsafe void SetPickMatching ( bool pickTwice )
		{
			// The native side takes an int flag, so true becomes 1 and false becomes 0.
			int _pickTwice = pickTwice? 1 : 0;
			Module1.SoSelection_SetPickMatching((global::SoSelection*) m_HandleContainer.Handle, _pickTwice);
		}

		/// <summary>
		/// Method to query the matching
		/// </summary>
		public unsafe bool IsPickMatching()
		{
			// Any nonzero native result counts as true, not just 1.
			return Module1.SoSelection_IsPickMatching((global::SoSelection*) m_HandleContainer.Handle) == 0? false : true;
		}

		/// <summary>
		/// Method to deselect objects by index (ie, deselect the ith object selected)
		/// </summary>
		public unsafe void Deselect(int which)
		{
			// The index counts selected items in the native list. Its valid range is 0 to
			// GetNumSelected() minus one.
			Module1.SoSelection_Deselect((global::SoSelection*) m_HandleContainer.Handle, which);
		}

		/// <summary>
		/// Method to unselect a node (does nothing if node not selected) (unselects all copies of a node)
		/// </summary>
		public unsafe void Deselect(SoNode node)
		{
			System.IntPtr _node = SoNetBase.GetUnmanagedHandle(node);
			Module1.SoSelection_Deselect((global::SoSelection*) m_HandleContainer.Handle, (global::SoNode*)_node);
		}

		/// <summary>
		/// Method to deselect an exact path (does nothing if path not selected)
		/// Take the path to an instance, it just deselects that instance
		/// </summary>
		public unsafe void Deselect(SoPath path)
		{
			System.IntPtr _path = SoNetBase.GetUnmanagedHandle(path);
			Module1.SoSelection_Deselect((global::SoSelection*) m_HandleContainer.Handle, (global::SoPath*)_path);
		}

		/// <summary>
		/// Method to select an exact path (adds path only if path not already in list (its an exact path) )
		/// Take the path to an instance, it just selects that instance
		/// </summary>
		public unsafe void Select (SoPath path)
		{
			System.IntPtr _path = SoNetBase.GetUnmanagedHandle(path);
			Module1.SoSelection_Select((global::SoSelection*) m_HandleContainer.Handle, (global::SoPath*)_path);
		}

		/// <summary>
		/// Method to select a node (adds given node only if node not already in list (selects
		/// 'all copies' of a node)) (ie every instance of the node selects the node) (adds path to list) 
		/// </summary>
		public unsafe void Select(SoNode node)
		{
			System.IntPtr _node = SoNetBase.GetUnmanagedHandle(node);
			Module1.SoSelection_Select((global::SoSelection*) m_HandleContainer.Handle, (global::SoNode*)_node);
		}

		protected internal SoSelection(ConstructorCommand c) : base(c)
		{
			ExtraConstructor();
		}

		/// <summary>
		/// This constructor wraps an existing native object instead of creating one. It sets the
		/// handle with false as the second argument, where CommonConstructor passes true for an
		/// object it has just created.
		/// </summary>
		protected internal unsafe SoSelection(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The handle must be set before the next line, because the policy address is computed
			// from m_HandleContainer.Handle.
			SetUnmanagedHandle((System.IntPtr) obj, false);
			policy = new CYNOVIA.Inventor.Fields.SoSFEnum (new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 588)), ConstructorCommand.CreateFromInstance);
			// Only the base fields are set up here; calling InitializeManagedFields would build
			// policy a second time.
			base.InitializeManagedFields();

			// ExtraConstructor runs last here, after the native handle and fields are in place.
			ExtraConstructor();
		}

		/// <summary><b>C library entry point.</b> Deselect all selected items.</summary>
		public unsafe void DeselectAll()
		{
			Module1.SoSelection_DeselectAll((global::SoSelection*) m_HandleContainer.Handle);
		}

		/// <summary>Return true if exact path is selected. </summary>
		public unsafe bool IsSelected (SoPath path)
		{
			System.IntPtr _path = SoNetBase.GetUnmanagedHandle(path);
			return Module1.SoSelection_IsSelected((global::SoSelection*) m_HandleContainer.Handle, (global::SoPath*)_path) == 0 ? false : true;
		}
		/// <summary>Return true if node is selected (at least one instance of the node selected).</summary>
		public unsafe bool IsSelected(SoNode node)
		{
			System.IntPtr _node = SoNetBase.GetUnmanagedHandle(node);
			return Module1.SoSelection_IsSelected((global::SoSelection*) m_HandleContainer.Handle, (global::SoNode*)_node) == 0 ? false : true;
		}

		/// <summary><b>C library entry point.</b> Return current list of selected paths.</summary>
		public unsafe SoPathList GetList()
		{
			// Each call builds a new SoPathList and fills it from the native list, so two calls
			// never return the same instance.
			SoPathList toReturn = new SoPathList();
			toReturn.CopyFrom(Module1.SoSelection_GetList((global::SoSelection*) m_HandleContainer.Handle));
			return toReturn;
		}

		/// <summary>Returns number of selected items. </summary>
		public unsafe int GetNumSelected()
		{
			return Module1.SoSelection_GetNumSelected((global::SoSelection*) m_HandleContainer.Handle);
		}


		/// <summary>Method to toggle the selection status on/off of an exact path. </summary>
		public unsafe void Toggle (SoPath path)
		{
			System.IntPtr _path = SoNetBase.GetUnmanagedHandle(path);
			Module1.SoSelection_Toggle((global::SoSelection*) m_HandleContainer.Handle, (global::SoPath*)_path);
		}

		/// <summary>Method to toggle the selection status on/off of all
		/// instances of a node. </summary>
		public unsafe void Toggle(SoNode node)
		{
			System.IntPtr _node = SoNetBase.GetUnmanagedHandle(node);
			Module1.SoSelection_Toggle((global::SoSelection*) m_HandleContainer.Handle, (global::SoNode*)_node);
		}
		/// <summary>
		/// Add selection callback. The given function will be called whenever an object is selected. Multiple
		/// callbacks can be added. The userData is passed to a PathUserDataCB (which is given by the first Param)
		/// </summary>
		/// <param name = "cb">Callback with application data</param>
		/// <param name="userData">The application data that will be passed with the callback.</param>
		public void AddSelectionCallback( PathUserDataCB cb, object userData )
		{
			PathUserDataCBData data = new PathUserDataCBData();
			data.cb = cb;
			data.userData = userData;
			// Hashtable.Add throws ArgumentException if the key is already present. Delegates with
			// the same target and method compare equal, so registering the same method and target
			// twice throws, even with different userData.
			m_selectionCBWithUserData.Add(cb, data);
		}
		/// <summary>
		/// Add selection callback. The given function will be called whenever an object is selected. Multiple
		/// callbacks can be added.
		/// </summary>
		/// <param name = "cb">Callback</param>
		public void AddSelectionCallback( PathCB cb )
		{
			// Delegate.Combine with a null first argument yields cb alone. Adding the same PathCB
			// twice makes it run twice per selection.
			selectionCB = (PathCB)PathCB.Combine(selectionCB, cb);
		}

		public void RemoveSelectionCallback( PathUserDataCB cb )
		{
			// Removing a callback that was never added does nothing.
			m_selectionCBWithUserData.Remove(cb);
		}
		public void RemoveSelectionCallback( PathCB cb )
		{
			// Delegate.Remove drops only the last matching occurrence. Once the last one is
			// removed, the field becomes null.
			selectionCB = (PathCB)PathCB.Remove(selectionCB, cb);
		}

		/// <summary>
		/// Add deselection callback. The given function will be called whenever an object is deselected. Multiple
		/// callbacks can be added. The userData is passed to a PathUserDataCB (which is given by the first Param)
		/// </summary>
		/// <param name="cb">Callback with application data</param>
		/// <param name="userData">The application data that will be passed with the callback.</param>
		public void AddDeselectionCallback( PathUserDataCB cb, object userData )
		{
			PathUserDataCBData data = new PathUserDataCBData();
			data.cb = cb;
			data.userData = userData;
			// Same duplicate rule as AddSelectionCallback: adding an equal delegate twice throws
			// ArgumentException.
			m_deselectionCBWithUserData.Add(cb, data);
		}
		/// <summary>
		/// Add deselection callback. The given function will be called whenever an object is deselected. Multiple
		/// callbacks can be added.
		/// </summary>
		/// <param name = "cb">Callback</param>
		public void AddDeselectionCallback( PathCB cb )
		{
			deselectionCB = (PathCB)PathCB.Combine(deselectionCB, cb);
		}

		public void RemoveDeselectionCallback( PathUserDataCB cb )
		{
			m_deselectionCBWithUserData.Remove(cb);
		}
		public void RemoveDeselectionCallback( PathCB cb )
		{
			deselectionCB = (PathCB)PathCB.Remove(deselectionCB, cb);
		}

		/// <summary>
		/// Overall optional addStartCallback. The callback, if set, is called just once per SoSelection,
		/// right before selection callbacks are begun. When the callback
		/// is called, userData is passed to a ClassUserDataCB which is the first param.
		/// </summary>
		/// <param name = "cb">Callback</param>
		/// <param name="userData">The application data that will be passed with the callback.</param>
		public void AddStartCallback( ClassUserDataCB cb, object userData )
		{
			ClassUserDataCBData data = new ClassUserDataCBData();
			data.cb = cb;
			data.userData = userData;
			// Adding an equal delegate a second time throws ArgumentException, just as with the
			// selection callbacks.
			m_startCBWithUserData.Add(cb, data);
		}
		/// <summary>
		/// Overall optional addStartCallback. The callback, if set, is called just once per SoSelection,
		/// right before selection callbacks are begun.
		/// </summary>
		/// <param name = "cb">Callback</param>
		public void AddStartCallback( ClassCB cb )
		{
			startCB = (ClassCB)ClassCB.Combine(startCB, cb);
		}

		public void RemoveStartCallback( ClassUserDataCB cb )
		{
			m_startCBWithUserData.Remove(cb);
		}
		public void RemoveStartCallback( ClassCB cb )
		{
			startCB = (ClassCB)ClassCB.Remove(startCB, cb);
		}

		/// <summary>
		/// Overall optional addFinishCallback. The callback, if set, is called just once per SoSelection,
		/// right after all selection callbacks are done. When the callback
		/// is called, userData is passed to a ClassUserDataCB which is the first param.
		/// </summary>
		/// <param name = "cb">Callback</param>
		/// <param name="userData">The application data that will be passed with the callback.</param>
		public void AddFinishCallback( ClassUserDataCB cb, object userData )
		{
			ClassUserDataCBData data = new ClassUserDataCBData();
			data.cb = cb;
			data.userData = userData;
			// Adding an equal delegate a second time throws ArgumentException, just as with the
			// selection callbacks.
			m_finishCBWithUserData.Add(cb, data);
		}
		/// <summary>
		/// Overall optional addFinishCallback. The callback, if set, is called just once per SoSelection,
		/// right after all selection callbacks are done.
		/// </summary>
		/// <param name = "cb">Callback</param>
		public void AddFinishCallback( ClassCB cb )
		{
			finishCB = (ClassCB)ClassCB.Combine(finishCB, cb);
		}

		public void RemoveFinishCallback( ClassUserDataCB cb )
		{
			m_finishCBWithUserData.Remove(cb);
		}
		public void RemoveFinishCallback( ClassCB cb )
		{
			finishCB = (ClassCB)ClassCB.Remove(finishCB, cb);
		}

		/// <summary>
		/// Intended for internal use. Calls all callbacks that are interested in the event that
		/// a node has been selected, using the path passed in (undocumented).
		/// </summary>
		/// <param name = "path">The selected path</param>
		internal void InvokeSelectionCallbacks ( SoPath path )
		{
			// The field is copied to a local first, so a removal between the null check and the
			// call cannot leave a null delegate to invoke. Plain callbacks always run before the
			// user-data ones.
			PathCB cb = selectionCB;
			if(cb != null)
				cb(path);

			// Hashtable enumeration follows no registration order. Adding or removing a user-data
			// callback from inside a callback changes the table during enumeration and throws
			// InvalidOperationException.
			foreach( object elm in m_selectionCBWithUserData.Values )
			{
				PathUserDataCBData data = (PathUserDataCBData)elm;
				data.cb(path, data.userData);
			}
		}
		/// <summary>
		/// Intended for internal use. Calls all callbacks that are interested in the event that
		/// a node has been deselected, using the path passed in (undocumented).
		/// </summary>
		/// <param name = "path">The selected path</param>
		internal void InvokeDeselectionCallbacks ( SoPath path )
		{
			// The copy to a local keeps the null check and the call on the same delegate. The
			// plain callback runs before the user-data ones.
			PathCB cb = deselectionCB;
			if(cb != null)
				cb(path);

			// Order is unspecified here too, and changing the table from within a callback throws
			// during enumeration.
			foreach( object elm in m_deselectionCBWithUserData.Values )
			{
				PathUserDataCBData data = (PathUserDataCBData)elm;
				data.cb(path, data.userData);
			}
		}

		/// <summary>
		/// Intended for internal use. Calls all callbacks that are interested in the start of
		/// a selection change, before the normal selection callbacks are called (undocumented).
		/// </summary>
		internal void InvokeStartCallbacks(SoSelection clazz)
		{
			// The local copy guards the call the same way as in InvokeSelectionCallbacks. The
			// plain callback runs first.
			ClassCB cb = startCB;
			if(cb != null)
				cb(clazz);

			// Start callbacks with user data run in Hashtable order, not in the order they were
			// added.
			foreach( object elm in m_startCBWithUserData.Values )
			{
				ClassUserDataCBData data = (ClassUserDataCBData)elm;
				data.cb(clazz, data.userData);
			}
		}
		/// <summary>
		/// Intended for internal use. Calls all callbacks that are interested in the end of
		/// a selection change, after the normal selection callbacks have been called (undocumented).
		/// </summary>
		internal void InvokeFinishCallbacks(SoSelection clazz)
		{
			// The local copy guards the call the same way as in InvokeSelectionCallbacks. The
			// plain callback runs first.
			ClassCB cb = finishCB;
			if(cb != null)
				cb(clazz);

			// Finish callbacks with user data run in Hashtable order, not in the order they were
			// added.
			foreach( object elm in m_finishCBWithUserData.Values )
			{
				ClassUserDataCBData data = (ClassUserDataCBData)elm;
				data.cb(clazz, data.userData);
			}
		}

		/// <summary>
		/// Internal method.
		/// Calls the SoSelection pick callback with the given point. The point is generally where the user 
		/// clicked the mouse and the callback is expected to return a path to some object near 
		/// the clicking point. This allows an application to select an object (for example, some subpart of 
		/// a node) other than the object that was actually picked, or an exact copy of the picked path, or NULL, 
		/// to turn off picking in the scene.
		/// </summary>
		/// <param name = "point">The picked point</param>
		internal SoPath InvokePickCallback(SoPickedPoint point)
		{
			// The user-data filter takes precedence. While it is set, pickFilterCB is never
			// called.
			if(pickFilterUserDataCB != null)
				return pickFilterUserDataCB(point, pickFillterUserDataCBData);

			if(pickFilterCB != null)
				return pickFilterCB(point);

			// With neither filter set, the result is null, the same value a filter returns to
			// refuse a pick.
			return null;
		}

		/// <summary>
		/// This holder keeps a callback together with its userData, so both are available when the
		/// table's values are enumerated.
		/// </summary>
		protected class PathUserDataCBData
		{
			public PathUserDataCB cb;
			public object userData;
		}
		protected class ClassUserDataCBData
		{
			public ClassUserDataCB cb;
			public object userData;
		}
		protected class PickUserDataCBData
		{
			public PickUserDataCB cb;
			public object userData;
		}
	}
}
