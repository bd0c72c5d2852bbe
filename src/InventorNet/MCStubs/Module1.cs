/*
 * Bridges native callbacks into managed wrapper objects, and supplies hand-written helpers for two
 * native vector layouts. Many callbacks get a GCHandle packed into a void* user-data pointer, turn
 * it back into the managed target and forward the arguments. They report booleans and enum results
 * to native code as int values. Several first take PanReferenceManager.Instance with a
 * non-blocking TryEnter and confirm the handle is still registered; others find wrappers from
 * native pointers through PanObjectManager.GetManagedObjectFor. The vector helpers treat the
 * native object as first, last and end pointers at byte offsets 4, 8 and 12, holding 16-byte tile
 * ids or 24-byte boxes.
 */
#pragma warning disable 1591

namespace CYNOVIA.Inventor
{
	using System;
	using System.Runtime.InteropServices;

	using CYNOVIA.Inventor.Actions;
	using CYNOVIA.Inventor.Collision;
	using CYNOVIA.Inventor.Draggers;
	using CYNOVIA.Inventor.Win;
	using CYNOVIA.Inventor.Win.Viewers;
	using CYNOVIA.LDM;

	internal partial class Module1
	{
		/// <summary>
		/// Raises the viewer's start callbacks. userData must be the IntPtr of a GCHandle whose
		/// target is the managed SoWinViewer. The native viewer argument is not used, because the
		/// managed wrapper is reached through the handle.
		/// </summary>
		internal static unsafe void marshal_cb_add_start_callback(void* userData, global::SoWinViewer* viewer)
		{
			SoWinViewer winViewer = null;
			IntPtr handlePtr = new IntPtr(userData);
			// TryEnter does not wait. If another thread holds the reference manager's lock, this
			// notification is dropped rather than blocking the native caller. A zero handle is
			// skipped because converting IntPtr.Zero to a GCHandle throws.
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				// Any exception from the managed callbacks is caught and discarded here, so it
				// does not unwind into the native code that called this function.
				try
				{
					// Only handles still registered with the reference manager are turned back
					// into objects. A handle that has been released and removed from the registry
					// is never converted.
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						// The callbacks run only while the handle is allocated and still has a
						// target; otherwise the call does nothing.
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							winViewer = (SoWinViewer)gCHandle.Target;
							winViewer.InvokeStartCallbacks();
						}
					}
				}
				catch (Exception)
				{
				}
				// Exit runs only on the branch where TryEnter succeeded, which balances the enter
				// above.
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		/// <summary>
		/// Follows the same lock and registry sequence as the start notification, ending with the
		/// viewer's finish callbacks.
		/// </summary>
		internal static unsafe void marshal_cb_add_finish_callback(void* userData, global::SoWinViewer* viewer)
		{
			SoWinViewer winViewer = null;
			IntPtr handlePtr = new IntPtr(userData);
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				try
				{
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							winViewer = (SoWinViewer)gCHandle.Target;
							winViewer.InvokeFinishCallbacks();
						}
					}
				}
				catch (Exception)
				{
				}
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		/// <summary>
		/// Passes the frame rate from the native viewer to the managed FPS callback without
		/// changing it, under the same lock and registry checks.
		/// </summary>
		internal static unsafe void marshal_cb_add_fps_callback(float fps, void* userData, global::SoWinViewer* viewer)
		{
			SoWinViewer winViewer = null;
			IntPtr handlePtr = new IntPtr(userData);
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				try
				{
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							winViewer = (SoWinViewer)gCHandle.Target;
							winViewer.InvokeFPSCallback(fps);
						}
					}
				}
				catch (Exception)
				{
				}
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		/// <summary>
		/// Passes the percentage to InvokeDPCallback without scaling it or checking its range.
		/// </summary>
		internal static unsafe void marshal_cb_add_percentage_callback(float percentage, void* userData, global::SoWinViewer* viewer)
		{
			SoWinViewer winViewer = null;
			IntPtr handlePtr = new IntPtr(userData);
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				try
				{
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							winViewer = (SoWinViewer)gCHandle.Target;
							winViewer.InvokeDPCallback(percentage);
						}
					}
				}
				catch (Exception)
				{
				}
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		/// <summary>
		/// Wraps the native camera pointer into its managed SoCamera through PanObjectManager
		/// before handing it to the viewer. The native viewer argument is ignored.
		/// </summary>
		internal static unsafe void marshal_cb_camera_type_change_callback(void* userData, global::SoCamera* camera, global::SoWinViewer* viewer)
		{
			SoWinViewer winViewer = null;
			IntPtr handlePtr = new IntPtr(userData);
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				try
				{
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							winViewer = (SoWinViewer)gCHandle.Target;
							winViewer.InvokeCameraChangeCallback((CYNOVIA.Inventor.Nodes.SoCamera)PanObjectManager.GetManagedObjectFor(new IntPtr(camera), typeof(CYNOVIA.Inventor.Nodes.SoCamera), false));
						}
					}
				}
				catch (Exception)
				{
				}
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		/// <summary>
		/// Here the handle target is an SoWinColorEditor rather than a viewer. A cast failure on
		/// another type is absorbed by the catch below.
		/// </summary>
		internal static unsafe void marshal_cb_add_color_changed_callback(void* userData, global::SbColor* color)
		{
			IntPtr handlePtr = new IntPtr(userData);
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				try
				{
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							IntPtr colorPtr = new IntPtr((void*)color);
							// Reads the native color into a managed SbColor through
							// SbColor.marshall, so the callback receives a managed value instead
							// of the raw pointer.
							SbColor newColor = SbColor.marshall(colorPtr);
							((SoWinColorEditor)gCHandle.Target).InvokeColorChangedCallback(newColor);
						}
					}
				}
				catch (Exception)
				{
				}
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		/// <summary>
		/// Returns 1 only when the handle targets an SoWinRenderArea and its post-render callback
		/// returns true; any other target yields 0. There is no lock or registry check, and
		/// FromIntPtr throws on a zero pointer, so userData must be a live handle.
		/// </summary>
		internal static unsafe int marshal_cb_post_render_callback(void* userData, global::SoWinRenderArea* renderArea)
		{
			SoWinRenderArea winRenderArea = GCHandle.FromIntPtr(new IntPtr(userData)).Target as SoWinRenderArea;
			return winRenderArea != null && winRenderArea.InvokePostRenderCallback() ? 1 : 0;
		}

		/// <summary>
		/// The untyped material pointer is resolved to its managed SoMaterial wrapper and passed to
		/// the SoWinMaterialEditor behind the handle.
		/// </summary>
		internal static unsafe void marshal_cb_material_changed_callback(void* userData, void* material)
		{
			IntPtr handlePtr = new IntPtr(userData);
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				try
				{
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							((SoWinMaterialEditor)gCHandle.Target).InvokeMaterialChangedCallback((CYNOVIA.Inventor.Nodes.SoMaterial)PanObjectManager.GetManagedObjectFor(new IntPtr(material), typeof(CYNOVIA.Inventor.Nodes.SoMaterial)));
						}
					}
				}
				catch (Exception)
				{
				}
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		internal static unsafe void marshal_cb_clipboard_paste_callback(void* userData, void* pathList)
		{
			IntPtr handlePtr = new IntPtr(userData);
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				try
				{
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							// Builds a new managed SoPathList and fills it from the native list
							// with CopyFrom, so the clipboard callback receives a managed list
							// object.
							SoPathList list = new SoPathList();
							list.CopyFrom(pathList);
							((SoWinClipboard)gCHandle.Target).InvokeClipboardCB(list);
						}
					}
				}
				catch (Exception)
				{
				}
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		/// <summary>
		/// No handle is involved. The managed node is found from the native pointer, and an
		/// unmapped node returns without doing anything. Any nonzero postRebuild runs the
		/// post-rebuild callbacks; zero runs the pre-rebuild ones.
		/// </summary>
		internal static unsafe void marshal_cb_rebuild_callback(global::PoBase* node, int postRebuild)
		{
			CYNOVIA.MeshViz.Graph.PoBase managedNode = PanObjectManager.GetManagedObjectFor(new IntPtr(node), typeof(CYNOVIA.MeshViz.Graph.PoBase)) as CYNOVIA.MeshViz.Graph.PoBase;
			if (managedNode == null)
				return;
			if (postRebuild != 0)
				managedNode.InvokePostRebuildCB();
			else
				managedNode.InvokePreRebuildCB();
		}

		/// <summary>
		/// Calls the probe's motion callback with the managed PbCell for the native cell. Nothing
		/// happens if the native probe has no managed PoMeshProbePoint.
		/// </summary>
		internal static unsafe void marshal_cb_probe_motion_callback(global::PoMeshProbePoint* probe, global::PbCell* cell)
		{
			CYNOVIA.MeshViz.Data.PoMeshProbePoint managedProbe = PanObjectManager.GetManagedObjectFor(new IntPtr(probe), typeof(CYNOVIA.MeshViz.Data.PoMeshProbePoint)) as CYNOVIA.MeshViz.Data.PoMeshProbePoint;
			if (managedProbe != null)
				managedProbe.InvokeMotionCB((CYNOVIA.MeshViz.Data.PbCell)PanObjectManager.GetManagedObjectFor(new IntPtr(cell), typeof(CYNOVIA.MeshViz.Data.PbCell)));
		}

		/// <summary>
		/// Maps a scalar to a color by writing the result directly into the caller's SbColor
		/// buffer. Returns 1 after the write. Returns 0 if the mapping is not a
		/// PbNonLinearDataMapping or if the managed mapping throws; in both of those cases the
		/// buffer is not written.
		/// </summary>
		internal static unsafe int marshal_cb_rgb_mapping(global::PbDataMapping* mapping, float value, global::SbColor* color)
		{
			CYNOVIA.MeshViz.Graph.PbNonLinearDataMapping dataMapping = PanObjectManager.GetManagedObjectFor(new IntPtr(mapping), typeof(CYNOVIA.MeshViz.Graph.PbDataMapping)) as CYNOVIA.MeshViz.Graph.PbNonLinearDataMapping;
			if (dataMapping == null)
				return 0;
			try
			{
				*(SbColor*)color = dataMapping.InvokeRGBMapping(value);
				return 1;
			}
			catch (Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// No lock is taken. The handle targets a TriangleCBData holding a plain callback, a
		/// user-data callback, or neither. The plain cb wins when set; otherwise cbData is called
		/// with the stored userData, and with both null the triangle is ignored. The action passed
		/// on is the managed one stored in the data, not the native action argument.
		/// </summary>
		internal static unsafe void marshal_cb_add_triangle_callbacks(void* userData, global::SoCallbackAction* action, global::SoPrimitiveVertex* v1, global::SoPrimitiveVertex* v2, global::SoPrimitiveVertex* v3)
		{
			IntPtr handlePtr = new IntPtr(userData);
			GCHandle gCHandle = (GCHandle)handlePtr;
			if (gCHandle.IsAllocated && gCHandle.Target != null)
			{
				// All three vertices are marshalled before a callback is chosen, so the conversion
				// runs even when neither callback is set.
				SoPrimitiveVertex vertex1 = SoPrimitiveVertex.marshall(v1);
				SoPrimitiveVertex vertex2 = SoPrimitiveVertex.marshall(v2);
				SoPrimitiveVertex vertex3 = SoPrimitiveVertex.marshall(v3);
				SoCallbackAction.TriangleCBData cbData = (SoCallbackAction.TriangleCBData)gCHandle.Target;
				SoCallbackAction.TriangleCB callback = cbData.cb;
				if (callback != null)
				{
					callback(cbData.action, vertex1, vertex2, vertex3);
				}
				else
				{
					SoCallbackAction.TriangleUserDataCB userDataCallback = cbData.cbData;
					if (userDataCallback != null)
					{
						userDataCallback(cbData.action, vertex1, vertex2, vertex3, cbData.userData);
					}
				}
			}
		}

		/// <summary>
		/// Uses the same selection as the triangle case, for two-vertex segments held in
		/// LineCBData.
		/// </summary>
		internal static unsafe void marshal_cb_add_line_callback(void* userData, global::SoCallbackAction* action, global::SoPrimitiveVertex* v1, global::SoPrimitiveVertex* v2)
		{
			IntPtr handlePtr = new IntPtr(userData);
			GCHandle gCHandle = (GCHandle)handlePtr;
			if (gCHandle.IsAllocated && gCHandle.Target != null)
			{
				SoPrimitiveVertex vertex1 = SoPrimitiveVertex.marshall(v1);
				SoPrimitiveVertex vertex2 = SoPrimitiveVertex.marshall(v2);
				SoCallbackAction.LineCBData cbData = (SoCallbackAction.LineCBData)gCHandle.Target;
				SoCallbackAction.LineSegmentCB callback = cbData.cb;
				if (callback != null)
				{
					callback(cbData.action, vertex1, vertex2);
				}
				else
				{
					SoCallbackAction.LineSegmentUserDataCB userDataCallback = cbData.cbData;
					if (userDataCallback != null)
					{
						userDataCallback(cbData.action, vertex1, vertex2, cbData.userData);
					}
				}
			}
		}

		/// <summary>
		/// Single-vertex version: PointCBData supplies either cb or cbData with its userData, and
		/// cb is preferred.
		/// </summary>
		internal static unsafe void marshal_cb_add_point_callback(void* userData, global::SoCallbackAction* action, global::SoPrimitiveVertex* v)
		{
			IntPtr handlePtr = new IntPtr(userData);
			GCHandle gCHandle = (GCHandle)handlePtr;
			if (gCHandle.IsAllocated && gCHandle.Target != null)
			{
				SoPrimitiveVertex vertex = SoPrimitiveVertex.marshall(v);
				SoCallbackAction.PointCBData cbData = (SoCallbackAction.PointCBData)gCHandle.Target;
				SoCallbackAction.PointCB callback = cbData.cb;
				if (callback != null)
				{
					callback(cbData.action, vertex);
				}
				else
				{
					SoCallbackAction.PointUserDataCB userDataCallback = cbData.cbData;
					if (userDataCallback != null)
					{
						userDataCallback(cbData.action, vertex, cbData.userData);
					}
				}
			}
		}

		/// <summary>
		/// Returns the render action's abort decision by casting its enum result to int. The result
		/// stays 0 if the handle is zero, the lock is busy, the handle is unregistered or the
		/// callback throws.
		/// </summary>
		internal static unsafe int marshal_cb_add_abort_callback(void* userData)
		{
			int result = 0;
			SoGLRenderAction renderAction = null;
			IntPtr handlePtr = new IntPtr(userData);
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				try
				{
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							renderAction = (SoGLRenderAction)gCHandle.Target;
							result = (int)renderAction.InvokeAbortCallback();
						}
					}
				}
				catch (Exception)
				{
				}
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
			return result;
		}

		/// <summary>
		/// Runs the render action's pass callback under the same lock and registry checks. There is
		/// no result to report back.
		/// </summary>
		internal static unsafe void marshal_cb_add_pass_callback(void* userData)
		{
			SoGLRenderAction renderAction = null;
			IntPtr handlePtr = new IntPtr(userData);
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				try
				{
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							renderAction = (SoGLRenderAction)gCHandle.Target;
							renderAction.InvokePassCallback();
						}
					}
				}
				catch (Exception)
				{
				}
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		/// <summary>
		/// Raises the value-changed callbacks, passing the managed dragger from the handle as their
		/// argument. The native dragger pointer is not used.
		/// </summary>
		internal static unsafe void marshal_cb_value_changed_callback(void* userData, global::SoDragger* dragger)
		{
			SoDragger managedDragger = null;
			IntPtr handlePtr = new IntPtr(userData);
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				try
				{
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							managedDragger = gCHandle.Target as SoDragger;
							managedDragger.InvokeValueChangedCallbacks(managedDragger);
						}
					}
				}
				catch (Exception)
				{
				}
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		/// <summary>
		/// Start-of-drag version, with the same lock and registry checks.
		/// </summary>
		internal static unsafe void marshal_cb_start_callback(void* userData, global::SoDragger* dragger)
		{
			SoDragger managedDragger = null;
			IntPtr handlePtr = new IntPtr(userData);
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				try
				{
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							managedDragger = gCHandle.Target as SoDragger;
							managedDragger.InvokeStartCallbacks(managedDragger);
						}
					}
				}
				catch (Exception)
				{
				}
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		/// <summary>
		/// Motion version; the managed dragger is again passed to its own callbacks.
		/// </summary>
		internal static unsafe void marshal_cb_motion_callback(void* userData, global::SoDragger* dragger)
		{
			SoDragger managedDragger = null;
			IntPtr handlePtr = new IntPtr(userData);
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				try
				{
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							managedDragger = gCHandle.Target as SoDragger;
							managedDragger.InvokeMotionCallbacks(managedDragger);
						}
					}
				}
				catch (Exception)
				{
				}
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		/// <summary>
		/// Finish version, with the same checks.
		/// </summary>
		internal static unsafe void marshal_cb_finish_callback(void* userData, global::SoDragger* dragger)
		{
			SoDragger managedDragger = null;
			IntPtr handlePtr = new IntPtr(userData);
			if (IntPtr.Zero != handlePtr && System.Threading.Monitor.TryEnter(PanReferenceManager.Instance))
			{
				try
				{
					if (PanReferenceManager.Instance.ContainsWeakReference(handlePtr))
					{
						GCHandle gCHandle = (GCHandle)handlePtr;
						if (gCHandle.IsAllocated && gCHandle.Target != null)
						{
							managedDragger = gCHandle.Target as SoDragger;
							managedDragger.InvokeFinishCallbacks(managedDragger);
						}
					}
				}
				catch (Exception)
				{
				}
				System.Threading.Monitor.Exit(PanReferenceManager.Instance);
			}
		}

		/// <summary>
		/// Gets the native current event through SoEventCallback_getEvent and looks up its managed
		/// wrapper. Callbacks run only when both the handle target and that wrapper exist. Only the
		/// wrapper's runtime type is passed on, not the event object itself.
		/// </summary>
		internal static unsafe void marshal_cb_event_callback(void* userData, global::SoEventCallback* node)
		{
			CYNOVIA.Inventor.Nodes.SoEventCallback eventCallback = GCHandle.FromIntPtr(new IntPtr(userData)).Target as CYNOVIA.Inventor.Nodes.SoEventCallback;
			object managedEvent = PanObjectManager.GetManagedObjectFor(new IntPtr(SoEventCallback_getEvent(node)), typeof(CYNOVIA.Inventor.Events.SoEvent));
			if (eventCallback != null && managedEvent != null)
			{
				eventCallback.InvokeEventCallbacks(managedEvent.GetType());
			}
		}

		/// <summary>
		/// Marshals both colliding primitives and passes them by ref to the manager's callbacks,
		/// then casts the enum result to int. It returns 0 when the handle is not allocated or has
		/// no target.
		/// </summary>
		internal static unsafe int marshal_cb_collision_callback(void* userData, global::SoCollidingPrimitive* @object, global::SoCollidingPrimitive* scene)
		{
			IntPtr handlePtr = new IntPtr(userData);
			GCHandle gCHandle = (GCHandle)handlePtr;
			if (gCHandle.IsAllocated && gCHandle.Target != null)
			{
				SoCollisionManager collisionManager = gCHandle.Target as SoCollisionManager;
				SoCollidingPrimitive scene2 = SoCollidingPrimitive.marshall(scene);
				SoCollidingPrimitive object2 = SoCollidingPrimitive.marshall(@object);
				return (int)collisionManager.InvokeCollisionCallbacks(ref object2, ref scene2);
			}
			return 0;
		}

		/// <summary>
		/// Converts both native paths to managed SoPath wrappers. Returns 1 when the filter accepts
		/// the pair, and 0 when it rejects it or the handle is not an SoCollisionManager.
		/// </summary>
		internal static unsafe int marshal_cb_filter_callback(void* userData, global::SoPath* p1, global::SoPath* p2)
		{
			SoCollisionManager collisionManager = GCHandle.FromIntPtr(new IntPtr(userData)).Target as SoCollisionManager;
			return collisionManager != null && collisionManager.InvokeFilterCallback((SoPath)PanObjectManager.GetManagedObjectFor(new IntPtr(p1), typeof(SoPath)), (SoPath)PanObjectManager.GetManagedObjectFor(new IntPtr(p2), typeof(SoPath))) ? 1 : 0;
		}

		/// <summary>
		/// Reports a bounding-box overlap between the two paths to the manager. Any other target
		/// type is ignored.
		/// </summary>
		internal static unsafe void marshal_cb_bbox_collision_callback(void* userData, global::SoPath* p1, global::SoPath* p2)
		{
			SoCollisionManager collisionManager = GCHandle.FromIntPtr(new IntPtr(userData)).Target as SoCollisionManager;
			if (collisionManager != null)
				collisionManager.InvokeBBoxCollisionCallbacks((SoPath)PanObjectManager.GetManagedObjectFor(new IntPtr(p1), typeof(SoPath)), (SoPath)PanObjectManager.GetManagedObjectFor(new IntPtr(p2), typeof(SoPath)));
		}

		/// <summary>
		/// This thunk and the seven after it each reinterpret the custom collider pointer as the
		/// native SoDualSceneCollider. They forward the pointer unchanged to the named helper and
		/// return its result where it has one.
		/// </summary>
		internal static unsafe int marshal_cb_do_collider_callback(SoDualSceneCollider.SoCustomDualSceneCollider* a)
		{
			return ajax((global::SoDualSceneCollider*)a);
		}

		internal static unsafe int marshal_cb_end_of_scene_callback(SoDualSceneCollider.SoCustomDualSceneCollider* a)
		{
			return ajav((global::SoDualSceneCollider*)a);
		}

		/// <summary>
		/// Returns the native SoPath pointer from ajay as is; no managed wrapper is created.
		/// </summary>
		internal static unsafe global::SoPath* marshal_cb_get_intersecting_path_callback(SoDualSceneCollider.SoCustomDualSceneCollider* a)
		{
			return ajay((global::SoDualSceneCollider*)a);
		}

		internal static unsafe global::SoPath* marshal_cb_get_part_path_callback(SoDualSceneCollider.SoCustomDualSceneCollider* a)
		{
			return ajaz((global::SoDualSceneCollider*)a);
		}

		internal static unsafe void marshal_cb_triangle_callback(SoDualSceneCollider.SoCustomDualSceneCollider* a, global::SbVec3f* v0, global::SbVec3f* v1, global::SbVec3f* v2)
		{
			ajba((global::SoDualSceneCollider*)a, v0, v1, v2);
		}

		internal static unsafe void marshal_cb_triangle_in_world_callback(SoDualSceneCollider.SoCustomDualSceneCollider* a, global::SbVec3f* v0, global::SbVec3f* v1, global::SbVec3f* v2)
		{
			ajbb((global::SoDualSceneCollider*)a, v0, v1, v2);
		}

		internal static unsafe void marshal_cb_line_callback(SoDualSceneCollider.SoCustomDualSceneCollider* a, global::SbVec3f* p0, global::SbVec3f* p1)
		{
			ajbc((global::SoDualSceneCollider*)a, p0, p1);
		}

		internal static unsafe void marshal_cb_start_collider_callback(SoDualSceneCollider.SoCustomDualSceneCollider* a)
		{
			ajau((global::SoDualSceneCollider*)a);
		}

		/// <summary>
		/// Reads the GCHandle stored as a 32-bit value at byte offset 128 of the custom collider.
		/// Returns 1 when the managed SoDualSceneCollider reports a collision, and 0 otherwise,
		/// including when the handle is unallocated or has no target.
		/// </summary>
		internal static unsafe int cb_do_collider_callback_impl(SoDualSceneCollider.SoCustomDualSceneCollider* a)
		{
			// Offset 128 must match where the custom collider stores its handle. This callback and
			// the search-next callback both read it from there.
			IntPtr userData = new IntPtr(*(int*)((byte*)a + 128));
			GCHandle gCHandle = (GCHandle)userData;
			if (gCHandle.IsAllocated && gCHandle.Target != null)
			{
				return ((SoDualSceneCollider)gCHandle.Target).CheckCollision() ? 1 : 0;
			}
			return 0;
		}

		/// <summary>
		/// Uses the same offset-128 handle lookup and returns 1 while SearchNextIntersection
		/// reports another intersection.
		/// </summary>
		internal static unsafe int cb_search_next_collider_callback_impl(SoDualSceneCollider.SoCustomDualSceneCollider* a)
		{
			IntPtr userData = new IntPtr(*(int*)((byte*)a + 128));
			GCHandle gCHandle = (GCHandle)userData;
			if (gCHandle.IsAllocated && gCHandle.Target != null)
			{
				return ((SoDualSceneCollider)gCHandle.Target).SearchNextIntersection() ? 1 : 0;
			}
			return 0;
		}

		/// <summary>
		/// Here the handle targets the delegate itself rather than a wrapper object. Both
		/// primitives are marshalled and passed by ref, and the delegate's enum result is cast to
		/// int.
		/// </summary>
		internal static unsafe int marshal_cb_add_callback(void* userData, global::SoIntersectingPrimitive* @object, global::SoIntersectingPrimitive* scene)
		{
			IntPtr handlePtr = new IntPtr(userData);
			GCHandle gCHandle = (GCHandle)handlePtr;
			if (gCHandle.IsAllocated && gCHandle.Target != null)
			{
				SoIntersectionDetectionAction.IntersectionCB intersectionCB = gCHandle.Target as SoIntersectionDetectionAction.IntersectionCB;
				SoIntersectingPrimitive scene2 = SoIntersectingPrimitive.marshall(scene);
				SoIntersectingPrimitive object2 = SoIntersectingPrimitive.marshall(@object);
				return (int)intersectionCB(ref object2, ref scene2);
			}
			return 0;
		}

		/// <summary>
		/// User-data version: the handle targets an IntersectionUserDataCBData, whose cb receives
		/// the stored userData as a third argument.
		/// </summary>
		internal static unsafe int marshal_cb_add_callback_user_data(void* userData, global::SoIntersectingPrimitive* @object, global::SoIntersectingPrimitive* scene)
		{
			IntPtr handlePtr = new IntPtr(userData);
			GCHandle gCHandle = (GCHandle)handlePtr;
			if (gCHandle.IsAllocated && gCHandle.Target != null)
			{
				SoIntersectionDetectionAction.IntersectionUserDataCBData intersectionUserDataCBData = gCHandle.Target as SoIntersectionDetectionAction.IntersectionUserDataCBData;
				SoIntersectingPrimitive scene2 = SoIntersectingPrimitive.marshall(scene);
				SoIntersectingPrimitive object2 = SoIntersectingPrimitive.marshall(@object);
				return (int)intersectionUserDataCBData.cb(ref object2, ref scene2, intersectionUserDataCBData.userData);
			}
			return 0;
		}

		internal static unsafe void marshal_cb_add_offscreen_tile_callbacks(SoOffscreenTileObserver.CustomOffscreenTileObserver* a)
		{
			ajck((global::SoOffscreenTileObserver*)a);
		}

		/// <summary>
		/// Triggers the scene manager's render callback. A handle to any other type is ignored.
		/// </summary>
		internal static unsafe void marshal_cb_scene_manager_render_callback(void* userData, global::SoSceneManager* mgr)
		{
			SoSceneManager sceneManager = GCHandle.FromIntPtr(new IntPtr(userData)).Target as SoSceneManager;
			if (sceneManager != null)
			{
				sceneManager.InvokeRenderCallback();
			}
		}

		/// <summary>
		/// Returns 0 without calling anything if the handle target is not an
		/// SoOffscreenTileObserver. Otherwise it dereferences the tile property into a value,
		/// passes it with numTiles, and returns the observer's enum result as an int.
		/// </summary>
		internal static unsafe int marshal_cb_offscreen_tile_updated(void* userData, global::SoOffscreenRenderer* offscreen, SoOffscreenTileProperty* tileProperty, int numTiles)
		{
			SoOffscreenTileObserver tileObserver = GCHandle.FromIntPtr(new IntPtr(userData)).Target as SoOffscreenTileObserver;
			if (tileObserver == null)
			{
				return 0;
			}
			return (int)tileObserver.TileUpdated((SoOffscreenRenderer)PanObjectManager.GetManagedObjectFor(new IntPtr(offscreen), typeof(SoOffscreenRenderer)), *tileProperty, numTiles);
		}

		/// <summary>
		/// Offscreen overload of the abort callback. It passes the subimage counters to the
		/// SoOffscreenRenderer behind the handle, with no lock or registry check, and returns 0
		/// when the handle has no target.
		/// </summary>
		internal static unsafe int marshal_cb_add_abort_callback(void* userData, int numSubimage, int subimageCount)
		{
			IntPtr handlePtr = new IntPtr(userData);
			GCHandle gCHandle = (GCHandle)handlePtr;
			if (gCHandle.IsAllocated && gCHandle.Target != null)
			{
				return (int)((SoOffscreenRenderer)gCHandle.Target).InvokeAbortCallback(numSubimage, subimageCount);
			}
			return 0;
		}

		/// <summary>
		/// Finds the managed SoVolumeRender from the native node pointer and returns its abort
		/// decision for the element counters as an int.
		/// </summary>
		internal static unsafe int marshal_cb_volume_render_abort(int totalElements, int thisElement, global::SoVolumeRender* volumeRender)
		{
			CYNOVIA.VolumeViz.Nodes.SoVolumeRender renderNode = (CYNOVIA.VolumeViz.Nodes.SoVolumeRender)PanObjectManager.GetManagedObjectFor(new System.IntPtr(volumeRender), typeof(CYNOVIA.VolumeViz.Nodes.SoVolumeRender));
			return (int)renderNode.InvokeAbortCallback(totalElements, thisElement);
		}

		/// <summary>
		/// Calls ajlq on the SbBox3i32 embedded at byte offset 36 of the DataInfo. No other field
		/// is touched.
		/// </summary>
		internal static unsafe void data_info_destructor(global::SoLDMDataAccess.DataInfo* a)
		{
			ajlq((global::SbBox3i32*)((byte*)a + 36));
		}

		/// <summary>
		/// Converts the native int flag to a bool: 0 gives isLoadBegin false, and any other value
		/// gives true. userData is unused, and the callback goes to a static handler rather than to
		/// an instance.
		/// </summary>
		internal static unsafe void marshal_cb_ldm_custom_load(int startLoading, void* userData)
		{
			bool isLoadBegin;
			if (startLoading == 0)
			{
				isLoadBegin = false;
			}
			else
			{
				isLoadBegin = true;
			}
			SoLDMGlobalResourceParameters.InvokeLDMLoadCB(isLoadBegin);
		}

		/// <summary>
		/// Finds the managed reader from the native reader pointer and returns its progress
		/// callback's enum result as an int. userData is unused.
		/// </summary>
		internal static unsafe int marshal_cb_segy_scanning(void* userData, float percent, global::SoVRSegyFileReader* reader)
		{
			CYNOVIA.VolumeViz.Readers.SoVRSegyFileReader segyReader = (CYNOVIA.VolumeViz.Readers.SoVRSegyFileReader)PanObjectManager.GetManagedObjectFor(new System.IntPtr(reader), typeof(CYNOVIA.VolumeViz.Readers.SoVRSegyFileReader));
			return (int)segyReader.InvokeSegyProgressCB(percent);
		}

		/// <summary>
		/// Forwards the elapsed time and loaded-memory figures unchanged to the static monitoring
		/// callback, with the tile manager resolved to its managed wrapper.
		/// </summary>
		internal static unsafe void marshal_cb_ldm_monitoring(global::SoLDMTileManager* tm, double elapsedTime, double memLoaded, void* userData)
		{
			SoLDMTileManager tileManager = (SoLDMTileManager)PanObjectManager.GetManagedObjectFor(new System.IntPtr(tm), typeof(SoLDMTileManager));
			SoLDMGlobalResourceParameters.InvokeLDMMonitoringCB(tileManager, elapsedTime, memLoaded);
		}

		/// <summary>
		/// Wraps the raw buffer pointer in an SbNativeByteArray and passes it by ref. The dimension
		/// and box are dereferenced into managed values before the call.
		/// </summary>
		internal static unsafe void marshal_cb_ldm_data_transform(global::SoDataSet* ds, global::SbVec3i32* bufferDimension, void* bufferToTransform, global::SbBox3i32* dataBox, int resolutionLevel, void* userData)
		{
			CYNOVIA.LDM.Nodes.SoDataSet dataSet = (CYNOVIA.LDM.Nodes.SoDataSet)PanObjectManager.GetManagedObjectFor(new System.IntPtr(ds), typeof(CYNOVIA.LDM.Nodes.SoDataSet));
			SbNativeArray buffer = new SbNativeByteArray((byte*)bufferToTransform);
			dataSet.InvokeLDMTransformCB(*(SbVec3i32*)bufferDimension, ref buffer, *(SbBox3i32*)dataBox, resolutionLevel);
		}

		/// <summary>
		/// Puts the vector in its empty state by zeroing the first, last and end pointers at
		/// offsets 4, 8 and 12. Bytes before offset 4 are not touched. Returns the same pointer.
		/// </summary>
		internal static unsafe global::std.dl* tile_id_vector_init(global::std.dl* a)
		{
			*(int*)((byte*)a + 4) = 0;
			*(int*)((byte*)a + 8) = 0;
			*(int*)((byte*)a + 12) = 0;
			return a;
		}

		/// <summary>
		/// Frees the element block when first is non-null, then zeroes all three pointers, so a
		/// second call finds first null and frees nothing. Tile ids get no per-element step before
		/// the free.
		/// </summary>
		internal static unsafe void tile_id_vector_destroy(global::std.dl* a)
		{
			uint first = (uint)*(int*)((byte*)a + 4);
			if (first != 0u)
			{
				delete((void*)first);
			}
			*(int*)((byte*)a + 4) = 0;
			*(int*)((byte*)a + 8) = 0;
			*(int*)((byte*)a + 12) = 0;
		}

		/// <summary>
		/// The size is (last - first) &gt;&gt; 4 because each SoLDMTileID takes 16 bytes. For
		/// example, first 0x1000 and last 0x1030 span 48 bytes, which is 3 elements. A null first
		/// gives 0.
		/// </summary>
		internal static unsafe uint tile_id_vector_size(global::std.dl* a)
		{
			uint first = (uint)*(int*)((byte*)a + 4);
			int result;
			if (first == 0u)
			{
				result = 0;
			}
			else
			{
				result = *(int*)((byte*)a + 8) - (int)first >> 4;
			}
			return (uint)result;
		}

		/// <summary>
		/// Returns first + _Pos * 16; for example, first 0x1000 with _Pos 2 gives 0x1020. An empty
		/// vector, or _Pos at or past the size, calls _invalid_parameter_noinfo before the address
		/// is computed.
		/// </summary>
		internal static unsafe global::SoLDMTileID* tile_id_vector_at(global::std.dl* a, uint _Pos)
		{
			uint first = (uint)*(int*)((byte*)a + 4);
			if (first == 0u || _Pos >= (uint)(*(int*)((byte*)a + 8) - (int)first >> 4))
			{
				_invalid_parameter_noinfo();
			}
			return (global::SoLDMTileID*)((int)(_Pos * 16u) + *(int*)((byte*)a + 4));
		}

		/// <summary>
		/// Sets up the same empty state as tile_id_vector_init, for the box vector layout.
		/// </summary>
		internal static unsafe global::std.iq* box_vector_init(global::std.iq* a)
		{
			*(int*)((byte*)a + 4) = 0;
			*(int*)((byte*)a + 8) = 0;
			*(int*)((byte*)a + 12) = 0;
			return a;
		}

		/// <summary>
		/// Delegates entirely to box_vector_tidy, which calls ajlq on each used box before freeing
		/// the block.
		/// </summary>
		internal static unsafe void box_vector_destroy(global::std.iq* a)
		{
			box_vector_tidy(a);
		}

		/// <summary>
		/// Box elements take 24 bytes, so the byte span is divided by 24 instead of shifted. For
		/// example, first 0x2000 and last 0x2048 span 72 bytes, which is 3 boxes.
		/// </summary>
		internal static unsafe uint box_vector_size(global::std.iq* a)
		{
			uint first = (uint)*(int*)((byte*)a + 4);
			int result;
			if (first == 0u)
			{
				result = 0;
			}
			else
			{
				result = (*(int*)((byte*)a + 8) - (int)first) / 24;
			}
			return (uint)result;
		}

		/// <summary>
		/// Element _Pos is at first + _Pos * 24; for example, _Pos 1 with first 0x2000 gives
		/// 0x2018. An empty vector or an out-of-range index calls _invalid_parameter_noinfo.
		/// </summary>
		internal static unsafe global::SbBox3i32* box_vector_at(global::std.iq* a, uint _Pos)
		{
			uint first = (uint)*(int*)((byte*)a + 4);
			if (first == 0u || _Pos >= (uint)((*(int*)((byte*)a + 8) - (int)first) / 24))
			{
				_invalid_parameter_noinfo();
			}
			return (global::SbBox3i32*)((int)(_Pos * 24u) + *(int*)((byte*)a + 4));
		}

		/// <summary>
		/// The pointers are zeroed first, so a zero capacity returns false and leaves an empty
		/// vector. Above 268435455, the largest count whose 16-byte size fits in 32 bits, ablc is
		/// called. Otherwise first and last point at the new block from able and end points just
		/// past it; capacity 4 at 0x3000 gives end 0x3040, with size still 0.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool tile_id_vector_buy(global::std.dl* a, uint _Capacity)
		{
			*(int*)((byte*)a + 4) = 0;
			*(int*)((byte*)a + 8) = 0;
			*(int*)((byte*)a + 12) = 0;
			if (_Capacity == 0u)
			{
				return false;
			}
			if (268435455u < _Capacity)
			{
				ablc();
			}
			global::SoLDMTileID* ptr = able((global::std.er*)a, _Capacity);
			*(int*)((byte*)a + 4) = (int)ptr;
			*(int*)((byte*)a + 8) = (int)ptr;
			*(int*)((byte*)a + 12) = (int)_Capacity * 16 + (int)ptr;
			return true;
		}

		/// <summary>
		/// Does the same release as tile_id_vector_destroy: frees first when it is set, then zeroes
		/// all three pointers.
		/// </summary>
		internal static unsafe void tile_id_vector_tidy(global::std.dl* a)
		{
			uint first = (uint)*(int*)((byte*)a + 4);
			if (first != 0u)
			{
				delete((void*)first);
			}
			*(int*)((byte*)a + 4) = 0;
			*(int*)((byte*)a + 8) = 0;
			*(int*)((byte*)a + 12) = 0;
		}

		/// <summary>
		/// Returns its argument without writing to it. The two allocator construct overloads below
		/// do the same.
		/// </summary>
		internal static unsafe global::std.qwy* tile_id_vector_val_construct(global::std.qwy* a, global::std.er* _Al)
		{
			return a;
		}

		internal static unsafe global::std.er* tile_id_allocator_construct(global::std.er* a)
		{
			return a;
		}

		internal static unsafe global::std.er* tile_id_allocator_construct(global::std.er* a, global::std.er* other)
		{
			return a;
		}

		/// <summary>
		/// Box version of tile_id_vector_buy, with 24-byte elements. 178956970 is the largest count
		/// whose byte size fits in 32 bits (178956970 * 24 = 4294967280), and ablh is called above
		/// it. Capacity 2 at 0x4000 gives end 0x4030.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool box_vector_buy(global::std.iq* a, uint _Capacity)
		{
			*(int*)((byte*)a + 4) = 0;
			*(int*)((byte*)a + 8) = 0;
			*(int*)((byte*)a + 12) = 0;
			if (_Capacity == 0u)
			{
				return false;
			}
			if (178956970u < _Capacity)
			{
				ablh();
			}
			global::SbBox3i32* ptr = ablj((global::std.qww*)a, _Capacity);
			*(int*)((byte*)a + 4) = (int)ptr;
			*(int*)((byte*)a + 8) = (int)ptr;
			*(int*)((byte*)a + 12) = (int)_Capacity * 24 + (int)ptr;
			return true;
		}

		/// <summary>
		/// Calls ajlq only on the used range from first up to last, in 24-byte steps; the spare
		/// room up to end is not visited. It then frees the block and zeroes all three pointers.
		/// </summary>
		internal static unsafe void box_vector_tidy(global::std.iq* a)
		{
			uint first = (uint)*(int*)((byte*)a + 4);
			if (first != 0u)
			{
				global::SbBox3i32* last = (global::SbBox3i32*)*(int*)((byte*)a + 8);
				global::SbBox3i32* current = (global::SbBox3i32*)first;
				while (current != last)
				{
					ajlq(current);
					current = (global::SbBox3i32*)((byte*)current + 24);
				}
				// Re-reads first from the object for the delete, which is the same block start the
				// walk began at.
				delete((void*)*(int*)((byte*)a + 4));
			}
			*(int*)((byte*)a + 4) = 0;
			*(int*)((byte*)a + 8) = 0;
			*(int*)((byte*)a + 12) = 0;
		}

		internal static unsafe global::std.qwz* box_vector_val_construct(global::std.qwz* a, global::std.qww* _Al)
		{
			return a;
		}

		internal static unsafe global::std.qww* box_allocator_construct(global::std.qww* a)
		{
			return a;
		}

		internal static unsafe global::std.qww* box_allocator_construct(global::std.qww* a, global::std.qww* other)
		{
			return a;
		}

		/// <summary>
		/// Returns the fixed limit used by tile_id_vector_buy; the vector argument is not read.
		/// </summary>
		internal static unsafe uint tile_id_vector_max_size(global::std.dl* a)
		{
			return 268435455u;
		}

		/// <summary>
		/// Empty: tile id ranges get no per-element call, while box ranges call ajlq on each
		/// element.
		/// </summary>
		internal static unsafe void tile_id_vector_destroy_range(global::std.dl* a, global::SoLDMTileID* _First, global::SoLDMTileID* _Last)
		{
		}

		/// <summary>
		/// Frees the block with delete; count is ignored.
		/// </summary>
		internal static unsafe void tile_id_allocator_deallocate(global::std.er* a, global::SoLDMTileID* _Ptr, uint count)
		{
			delete((void*)_Ptr);
		}

		/// <summary>
		/// Returns the same limit that box_vector_buy checks against.
		/// </summary>
		internal static unsafe uint box_vector_max_size(global::std.iq* a)
		{
			return 178956970u;
		}

		/// <summary>
		/// Calls ajlq on each box from _First up to _Last in 24-byte steps; an empty range does
		/// nothing. _Last must lie a whole number of 24-byte steps after _First for the loop to
		/// end.
		/// </summary>
		internal static unsafe void box_vector_destroy_range(global::std.iq* a, global::SbBox3i32* _First, global::SbBox3i32* _Last)
		{
			global::SbBox3i32* current = _First;
			while (current != _Last)
			{
				ajlq(current);
				current = (global::SbBox3i32*)((byte*)current + 24);
			}
		}

		/// <summary>
		/// Frees with delete; count is ignored.
		/// </summary>
		internal static unsafe void box_allocator_deallocate(global::std.qww* a, global::SbBox3i32* _Ptr, uint count)
		{
			delete((void*)_Ptr);
		}

		internal static unsafe uint tile_id_allocator_max_size(global::std.er* a)
		{
			return 268435455u;
		}

		internal static unsafe uint box_allocator_max_size(global::std.qww* a)
		{
			return 178956970u;
		}

		internal static unsafe void tile_id_destroy_range(global::SoLDMTileID* _First, global::SoLDMTileID* _Last, global::std.er* _Al)
		{
		}

		/// <summary>
		/// Performs the same walk as box_vector_destroy_range; the allocator argument is unused.
		/// </summary>
		internal static unsafe void box_destroy_range(global::SbBox3i32* _First, global::SbBox3i32* _Last, global::std.qww* _Al)
		{
			global::SbBox3i32* current = _First;
			while (current != _Last)
			{
				ajlq(current);
				current = (global::SbBox3i32*)((byte*)current + 24);
			}
		}

		/// <summary>
		/// Returns a default tag; neither pointer argument is read.
		/// </summary>
		internal static unsafe global::std._Nonscalar_ptr_iterator_tag tile_id_ptr_category(global::SoLDMTileID** first, global::SoLDMTileID** last)
		{
			return default(global::std._Nonscalar_ptr_iterator_tag);
		}

		internal static unsafe void tile_id_destroy_range(global::SoLDMTileID* _First, global::SoLDMTileID* _Last, global::std.er* _Al, global::std._Nonscalar_ptr_iterator_tag category)
		{
		}

		internal static unsafe global::std._Nonscalar_ptr_iterator_tag box_ptr_category(global::SbBox3i32** first, global::SbBox3i32** last)
		{
			return default(global::std._Nonscalar_ptr_iterator_tag);
		}

		/// <summary>
		/// Steps _First itself forward 24 bytes at a time, calling ajlq on each box until it equals
		/// _Last.
		/// </summary>
		internal static unsafe void box_destroy_range(global::SbBox3i32* _First, global::SbBox3i32* _Last, global::std.qww* _Al, global::std._Nonscalar_ptr_iterator_tag category)
		{
			while (_First != _Last)
			{
				ajlq(_First);
				_First = (global::SbBox3i32*)((byte*)_First + 24);
			}
		}

		internal static unsafe void tile_id_allocator_destroy(global::std.er* a, global::SoLDMTileID* _Ptr)
		{
		}

		/// <summary>
		/// Calls ajlq on the single box; the memory is not freed here.
		/// </summary>
		internal static unsafe void box_allocator_destroy(global::std.qww* a, global::SbBox3i32* _Ptr)
		{
			ajlq(_Ptr);
		}

		internal static unsafe void tile_id_destroy(global::SoLDMTileID* _Ptr)
		{
		}

		internal static unsafe void box_destroy(global::SbBox3i32* _Ptr)
		{
			ajlq(_Ptr);
		}

		/// <summary>
		/// Bit 0 of flags decides whether the box memory is freed after ajlq. With flags 0 only
		/// ajlq runs; with flags 1 the block is also deleted. The pointer is returned in both
		/// cases.
		/// </summary>
		internal static unsafe void* box_deleting_destructor(global::SbBox3i32* a, uint flags)
		{
			ajlq(a);
			if ((flags & 1u) != 0u)
			{
				delete((void*)a);
			}
			return (void*)a;
		}

		/// <summary>
		/// Zeroes the first 32-bit word of the iterator base and returns the same pointer.
		/// </summary>
		internal static unsafe global::std._Iterator_base* iterator_base_construct(global::std._Iterator_base* a)
		{
			*(int*)a = 0;
			return a;
		}

		/// <summary>
		/// Placement form: it ignores size and returns _Where, so no memory is allocated.
		/// </summary>
		internal static unsafe void* @new(uint size, void* _Where)
		{
			return _Where;
		}

		/// <summary>
		/// Forwards to ajpm, with the custom manager reinterpreted as the native tile manager.
		/// </summary>
		internal static unsafe void custom_tile_manager_call_base(SoLDMTileManager.SoCustomLDMTileManager* a)
		{
			ajpm((global::SoLDMTileManager*)a);
		}

		/// <summary>
		/// Reads the GCHandle stored as a 32-bit value at byte offset 8 of the custom tile manager
		/// and forwards id and entry. Only IsAllocated is checked, not Target, and no lock is
		/// taken.
		/// </summary>
		internal static unsafe void marshal_cb_start_num_data_notify(SoLDMTileManager.SoCustomLDMTileManager* a, int id, int entry)
		{
			// The tile manager notifications below all read the handle from this same offset 8.
			IntPtr userData = new IntPtr(*(int*)((byte*)a + 8));
			GCHandle gCHandle = (GCHandle)userData;
			if (gCHandle.IsAllocated)
			{
				((SoLDMTileManager)gCHandle.Target).StartNumDataNotify(id, entry);
			}
		}

		/// <summary>
		/// The three flags arrive as single bytes through the U1 marshalling and are passed on
		/// unchanged.
		/// </summary>
		internal static unsafe void marshal_cb_end_num_data_notify(SoLDMTileManager.SoCustomLDMTileManager* a, [MarshalAs(UnmanagedType.U1)] bool isAdded, [MarshalAs(UnmanagedType.U1)] bool sync, [MarshalAs(UnmanagedType.U1)] bool shouldInit)
		{
			IntPtr userData = new IntPtr(*(int*)((byte*)a + 8));
			GCHandle gCHandle = (GCHandle)userData;
			if (gCHandle.IsAllocated)
			{
				((SoLDMTileManager)gCHandle.Target).EndNumDataNotify(isAdded, sync, shouldInit);
			}
		}

		/// <summary>
		/// Calls StartTransaction on the managed tile manager found through the offset-8 handle.
		/// </summary>
		internal static unsafe void marshal_cb_start_transaction(SoLDMTileManager.SoCustomLDMTileManager* a)
		{
			IntPtr userData = new IntPtr(*(int*)((byte*)a + 8));
			GCHandle gCHandle = (GCHandle)userData;
			if (gCHandle.IsAllocated)
			{
				((SoLDMTileManager)gCHandle.Target).StartTransaction();
			}
		}

		/// <summary>
		/// Calls EndTransaction through the same offset-8 handle.
		/// </summary>
		internal static unsafe void marshal_cb_end_transaction(SoLDMTileManager.SoCustomLDMTileManager* a)
		{
			IntPtr userData = new IntPtr(*(int*)((byte*)a + 8));
			GCHandle gCHandle = (GCHandle)userData;
			if (gCHandle.IsAllocated)
			{
				((SoLDMTileManager)gCHandle.Target).EndTransaction();
			}
		}

		/// <summary>
		/// Passes the regions pointer and count unchanged to ajpp.
		/// </summary>
		internal static unsafe void custom_tile_manager_call_base_regions(SoLDMTileManager.SoCustomLDMTileManager* a, global::SbBox3i32* regions, int numRegions)
		{
			ajpp((global::SoLDMTileManager*)a, regions, numRegions);
		}

		internal static unsafe void custom_tile_manager_call_base_other(SoLDMTileManager.SoCustomLDMTileManager* a)
		{
			ajpo((global::SoLDMTileManager*)a);
		}

		/// <summary>
		/// Skips the call when numRegions is 0 or regions is null. Otherwise it reads each 24-byte
		/// native box into a managed SbBox3i32 array and passes the array to NotifyDataChange. For
		/// example, numRegions 3 reads boxes at regions, regions + 24 and regions + 48.
		/// </summary>
		internal static unsafe void marshal_cb_notify_data_change(SoLDMTileManager.SoCustomLDMTileManager* a, global::SbBox3i32* regions, int numRegions)
		{
			if (numRegions != 0 && regions != null)
			{
				IntPtr userData = new IntPtr(*(int*)((byte*)a + 8));
				GCHandle gCHandle = (GCHandle)userData;
				if (gCHandle.IsAllocated)
				{
					SoLDMTileManager tileManager = (SoLDMTileManager)gCHandle.Target;
					SbBox3i32[] boxes = new SbBox3i32[numRegions];
					boxes.Initialize();
					global::SbBox3i32* current = regions;
					for (int index = 0; index < numRegions; index++)
					{
						boxes[index] = SbBox3i32.marshall(new IntPtr((void*)current));
						current = (global::SbBox3i32*)((byte*)current + 24);
					}
					tileManager.NotifyDataChange(boxes);
				}
			}
		}
	}
}
