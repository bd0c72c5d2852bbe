/*
 * Tests collision detection in two ways: through a collider subclass that logs the calls its base
 * class makes, and through a collision manager built from wrappers over raw unmanaged blocks. Each
 * manager test writes a file holding just the Inventor header, reads it as a scene, and then
 * triggers a check by touching the transform and running idle tasks. The tests expect the
 * manager's filter and callbacks to have run once that idle pass returns. Together they cover
 * gating by Activate, the paths reported, a callback removing itself mid-call, and an ABORT answer
 * stopping later callbacks.
 */
namespace CYNOVIA.Inventor.Tests
{
	using System.Collections.Generic;
	using System.IO;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor.Collision;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.Inventor.Win;
	using Xunit;

	// Collision detection.
	public class CollisionTests
	{
		// a caller's own collider, checked by the native custom collider
		private class Collider : SoDualSceneCollider
		{
			/// <summary>
			/// Records, in call order, each override that the base class calls, so a test can tell
			/// which ran and how often.
			/// </summary>
			internal readonly List<string> Calls = new List<string>();
			/// <summary>
			/// The answer CheckCollision gives; the tests expect a "next" call to follow only when
			/// it is true.
			/// </summary>
			private readonly bool m_collides;

			internal Collider(bool collides) : base(ConstructorCommand.CreateInstance)
			{
				m_collides = collides;
			}

			public override bool CheckCollision()
			{
				Calls.Add("check");
				return m_collides;
			}

			public override bool SearchNextIntersection()
			{
				Calls.Add("next");
				return false;
			}
		}

		/// <summary>
		/// Gets the managed wrapper the object manager gives for a fresh 8192-byte unmanaged block,
		/// the same size NewObject uses for a native object.
		/// </summary>
		private static T Native<T>()
		{
			return (T)(object)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(8192), typeof(T));
		}

		[Fact]
		public void ActivatingACustomColliderChecksItAndSearchesTheNextIntersectionOnlyOnACollision()
		{
			Collider colliding = new Collider(true), apart = new Collider(false);
			colliding.Activate(Native<SoTransform>());
			apart.Activate(Native<SoTransform>());
			// Colliding: check then next. Apart: check alone, so a search for the next
			// intersection depends on the collision answer.
			Assert.Equal(new[] { "check", "next" }, colliding.Calls);
			Assert.Equal(new[] { "check" }, apart.Calls);
		}

		[Fact]
		public void AnActivatedManagerHandsTheFilterTheObjectWhenItsTransformChanges()
		{
			string file = Path.GetTempFileName();
			// A header-only file still reads, so ReadAll has a scene to hand the manager.
			File.WriteAllText(file, "#Inventor V2.1 ascii\n");
			SoPath objectPath = Native<SoPath>();
			SoTransform transform = Native<SoTransform>();
			SoCollisionManager manager = new SoCollisionManager(objectPath, SoDB.ReadAll(file), transform);
			List<SoPath> filtered = new List<SoPath>();
			manager.SetFilterCallback((p1, p2, userData) => { ((List<SoPath>)userData).Add(p1); return true; }, filtered);

			transform.Touch();
			SoWin.DoIdleTasks();
			// Before Activate, a touch and an idle pass must leave the filter uncalled.
			Assert.Empty(filtered);

			manager.Activate();
			transform.Touch();
			SoWin.DoIdleTasks();
			// Once active, the same steps hand the filter the object path as its first path.
			Assert.Equal(new[] { objectPath }, filtered);
		}

		[Fact]
		public void AnActivatedManagerReportsTheObjectAndSceneItWasSetToItsCollisionCallbacksWithTheirUserData()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "#Inventor V2.1 ascii\n");
			SoTransform transform = Native<SoTransform>();
			SoCollisionManager manager = new SoCollisionManager(Native<SoPath>(), SoDB.ReadAll(file), transform);
			SoPath objectPath = Native<SoPath>();
			SoGroup scene = SoDB.ReadAll(file);
			// These replace the object and scene given to the constructor, and the callbacks must
			// report the new ones.
			manager.SetObject(objectPath);
			manager.SetScene(scene);
			List<SoCollidingPrimitive> reported = new List<SoCollidingPrimitive>();
			manager.AddCollisionCallback((object userData, ref SoCollidingPrimitive o, ref SoCollidingPrimitive s) =>
			{
				((List<SoCollidingPrimitive>)userData).AddRange(new[] { o, s });
				return SoCollisionManager.Resps.NEXT_PRIMITIVE;
			}, reported);
			List<SoPath> boxes = new List<SoPath>();
			manager.AddBBoxCollisionCallback((userData, p1, p2) => ((List<SoPath>)userData).AddRange(new[] { p1, p2 }), boxes);

			manager.Activate();
			transform.Touch();
			SoWin.DoIdleTasks();
			Assert.Equal(2, reported.Count);
			Assert.Same(objectPath, reported[0].Path);
			// The scene side reports a path that contains the scene root, not the root itself.
			Assert.True(reported[1].Path.ContainsNode(scene));
			Assert.Same(objectPath, boxes[0]);
			Assert.True(boxes[1].ContainsNode(scene));
		}

		[Fact]
		public void ACollisionCallbackMayRemoveItselfWhileItIsCalled()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "#Inventor V2.1 ascii\n");
			SoTransform transform = Native<SoTransform>();
			SoCollisionManager manager = new SoCollisionManager(Native<SoPath>(), SoDB.ReadAll(file), transform);
			int called = 0;
			// Declared before it is assigned so the lambda can name itself when it removes itself.
			SoCollisionManager.CollisionUserDataCB once = null;
			once = (object userData, ref SoCollidingPrimitive o, ref SoCollidingPrimitive s) =>
			{
				called++;
				manager.RemoveCollisionCallback(once, userData);
				return SoCollisionManager.Resps.NEXT_PRIMITIVE;
			};
			manager.AddCollisionCallback(once, null);

			manager.Activate();
			transform.Touch();
			SoWin.DoIdleTasks();
			// A second touch and idle pass shows the removal held: the count stays at one.
			transform.Touch();
			SoWin.DoIdleTasks();
			Assert.Equal(1, called);
		}

		// the manager's callbacks are called in turn until the first one that answers ABORT
		[Theory]
		[InlineData(SoCollisionManager.Resps.NEXT_SHAPE, 1)]
		[InlineData(SoCollisionManager.Resps.ABORT, 0)]
		public void TheFirstCollisionCallbackThatAbortsStopsTheOthers(SoCollisionManager.Resps first, int othersCalled)
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "#Inventor V2.1 ascii\n");
			SoTransform transform = Native<SoTransform>();
			SoCollisionManager manager = new SoCollisionManager(Native<SoPath>(), SoDB.ReadAll(file), transform);
			int called = 0;
			// The manager's own callback gives the answer under test; the added callback's count
			// shows whether the chain went on after it.
			manager.collisionCB = (ref SoCollidingPrimitive o, ref SoCollidingPrimitive s) => first;
			manager.AddCollisionCallback((object userData, ref SoCollidingPrimitive o, ref SoCollidingPrimitive s) =>
			{
				called++;
				return SoCollisionManager.Resps.NEXT_PRIMITIVE;
			}, null);

			manager.Activate();
			transform.Touch();
			SoWin.DoIdleTasks();
			Assert.Equal(othersCalled, called);
		}
	}
}
