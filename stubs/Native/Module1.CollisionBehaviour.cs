// Stand-in for the native toolkit (not rebuilt here; see the README): the custom dual scene collider, the collision
// manager and the collision viewer. It computes no collision; when a collider is activated (asked to check), it calls
// the managed collider back as the toolkit does.
using System;

internal unsafe partial class Module1
{
	internal static CYNOVIA.Inventor.Collision.SoDualSceneCollider.SoCustomDualSceneCollider* SoCustomDualSceneCollider_new(void* gcHandle)
	{
		byte* collider = (byte*)NewObject();
		*(int*)(collider + 128) = (int)gcHandle;
		return (CYNOVIA.Inventor.Collision.SoDualSceneCollider.SoCustomDualSceneCollider*)collider;
	}

	internal static void ajar(SoDualSceneCollider* collider, SoTransform* transform)
	{
		Keep(collider, "Activate", (System.IntPtr)transform);
		var custom = (CYNOVIA.Inventor.Collision.SoDualSceneCollider.SoCustomDualSceneCollider*)collider;
		if (*(int*)((byte*)collider + 128) != 0 && CYNOVIA.Inventor.Module1.cb_do_collider_callback_impl(custom) != 0)
			CYNOVIA.Inventor.Module1.cb_search_next_collider_callback_impl(custom);
	}
}

// the collision manager: it keeps its object, scene and transform, and watches the transform with a node sensor;
// when the transform is touched while the manager is activated, idle processing runs its check, which hands the
// filter callback (the managed trampoline, with the manager's GCHandle) the object and the scene as the pair to
// test; it computes no geometry: where the toolkit would find a collision of a pair that passes the filter, it
// reports the object and the scene paths to the bounding-box collision callback's trampoline, and the object and
// the scene (a triangle each, vertices zero) to the collision callback's trampoline
internal unsafe partial class Module1
{
	internal static void* NativeSoCollisionManagerSoPathSoGroupSoTransform(void* p0, void* p1, void* p2, void* p3)
	{
		void* sensor = NewObject();
		Keep(sensor, "collisionManager", (IntPtr)p0);
		Keep(p0, "sensor", (IntPtr)sensor);
		NativeSetObject(p0, p1);
		NativeSetScene(p0, p2);
		NativeSetTransform(p0, p3);
		return p0;
	}

	internal static void NativeSetObject(void* p0, void* p1) { Keep(p0, "Object", (IntPtr)p1); }
	internal static void NativeSetScene(void* p0, void* p1)
	{
		Keep(p0, "Scene", (IntPtr)p1);
		Keep(p0, "ScenePath", IntPtr.Zero);
	}
	internal static void NativeSetTransform(void* p0, void* p1)
	{
		if (KeptPtr(p0, "sensor") != null)
			AttachSensor(KeptPtr(p0, "sensor"), p1);
	}
	internal static void NativeActivate(void* p0, int p1) { Keep(p0, "Activated", p1); }
	internal static int NativeIsActivated(void* p0) { return Kept<int>(p0, "Activated"); }
	internal static void NativeSetFilterCallback(void* p0, void* p1) { Keep(p0, "FilterCallback.userData", (IntPtr)p1); }
	internal static void NativeAddCollisionCallback(void* p0, void* p1) { Keep(p0, "CollisionCallback.userData", (IntPtr)p1); }
	internal static void NativeAddBBoxCollisionCallback(void* p0, void* p1) { Keep(p0, "BBoxCollisionCallback.userData", (IntPtr)p1); }

	internal static void CheckCollisions(void* manager)
	{
		void* userData = KeptPtr(manager, "FilterCallback.userData"), collisionUserData = KeptPtr(manager, "CollisionCallback.userData");
		if (NativeIsActivated(manager) == 0 || (userData == null && collisionUserData == null))
			return;
		void* scene = KeptPtr(manager, "ScenePath");
		if (scene == null)
		{
			Keep(manager, "ScenePath", (IntPtr)(scene = NewObject()));
			PathAdd(scene, (IntPtr)KeptPtr(manager, "Scene"), -1);
		}
		if (userData != null && CYNOVIA.Inventor.Module1.marshal_cb_filter_callback(userData, (SoPath*)KeptPtr(manager, "Object"), (SoPath*)scene) == 0)
			return;
		if (KeptPtr(manager, "BBoxCollisionCallback.userData") != null)
			CYNOVIA.Inventor.Module1.marshal_cb_bbox_collision_callback(KeptPtr(manager, "BBoxCollisionCallback.userData"), (SoPath*)KeptPtr(manager, "Object"), (SoPath*)scene);
		if (collisionUserData != null)
			CYNOVIA.Inventor.Module1.marshal_cb_collision_callback(collisionUserData, CollidingTriangle(KeptPtr(manager, "Object")), CollidingTriangle(scene));
	}

	private static global::SoCollidingPrimitive* CollidingTriangle(void* path)
	{
		byte* primitive = (byte*)NewObject();
		*(void**)primitive = path;
		*(int*)(primitive + sizeof(void*)) = 3;
		return (global::SoCollidingPrimitive*)primitive;
	}
}

// the collision viewer: made on a viewer, which it keeps; its z-buffer optimization is kept as it is set
internal unsafe partial class Module1
{
	internal static global::SoWinCollisionViewer* aiaz(global::SoWinCollisionViewer* p0, global::SoWinViewer* p1)
	{
		Keep(p0, "Viewer", (IntPtr)p1);
		return p0;
	}

	internal static void aibh(global::SoWinCollisionViewer* p0, int p1, int p2) { Keep(p0, "ZBufferOptimization", p1); }
	internal static int aibi(global::SoWinCollisionViewer* p0) { return Kept<int>(p0, "ZBufferOptimization"); }
}
