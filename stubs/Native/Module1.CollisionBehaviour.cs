// Stand-in for the native toolkit (not rebuilt here; see the README): the custom dual scene collider. It computes
// no collision; when it is activated (asked to check), it calls the managed collider back as the toolkit does.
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
