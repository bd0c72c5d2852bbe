/*
 * Wraps a native collision helper attached to a viewer. Setters and getters forward distance, step
 * count, collision detection and z-buffer flags to Module1 entries, with booleans crossing as int
 * 0 or 1. Two managed callback lists are kept: a multicast delegate, and a Hashtable keyed by
 * delegate that pairs each callback with its user data. InvokeCollisionCallbacks fires the
 * delegate first, then the table entries. Every constructor runs ExtraConstructor to reset both
 * lists, and the public constructor allocates and builds its own native object under
 * ConstructorMutex.
 */
namespace CYNOVIA.Inventor.Win.Viewers
{
   using System;
   using System.Runtime.InteropServices;
   using CYNOVIA.Inventor;
   using Devices;
   using CYNOVIA.Inventor.EventHandlers;

   public class SoWinCollisionViewer : SoNetBase
   {
      public delegate void CollisionCB(SoWinCollisionViewer collisionViewer);
      public delegate void CollisionUserDataCB(SoWinCollisionViewer collisionViewer, object userData);

      #region Public Fields
      /// <summary>
      /// Multicast delegate. Adding the same callback twice makes it run twice, and each removal
      /// takes off one occurrence.
      /// </summary>
      public CollisionCB collisionCB;

      #endregion
      
      protected GCHandle m_weakReference;
      /// <summary>
      /// Keyed by the callback delegate itself. Hashtable.Add throws ArgumentException if an equal
      /// delegate is already present, and Remove of an absent key does nothing.
      /// </summary>
      protected System.Collections.Hashtable m_collisionCBWithUserData = null;
      /// <summary>
      /// Pairs a callback with the object passed back to it on each invocation.
      /// </summary>
      protected class CollisionUserDataCBData
      {
          public CollisionUserDataCB cb = null;
          public Object userData = null;
      }

      /// <summary>
      /// Clears the plain delegate and gives the instance an empty table. All three constructors
      /// call it, so the table is non-null after any successful construction.
      /// </summary>
      private void ExtraConstructor()
      {
         collisionCB = null;
         m_collisionCBWithUserData = new System.Collections.Hashtable();
      }

      //
      //  M E T H O D S
      //

      protected void InitializeManagedFields()
      {
      }


      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool GetZBufferOptimistation()
      {
         bool __ret;
        IntPtr nativeOperand = m_HandleContainer.Handle;
         // Any nonzero native result reads as true.
         __ret = (Module1.aibi((global::SoWinCollisionViewer *) nativeOperand.ToPointer()) == 0) ? false : true;


         return __ret;
      }
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool GetCollisionDetection()
      {
         bool __ret;
        IntPtr nativeOperand = m_HandleContainer.Handle;
         __ret = (Module1.aibg((global::SoWinCollisionViewer *) nativeOperand.ToPointer()) == 0) ? false : true;


         return __ret;
      }
      public unsafe void SetZBufferOptimization( [MarshalAs(UnmanagedType.U1)] bool value)
      {

         int bool_argument_value;
         if (!value) bool_argument_value = 0; else bool_argument_value = 1;
        IntPtr nativeOperand = m_HandleContainer.Handle;


         // The one-argument form sends 0 for the second flag.
         Module1.aibh((global::SoWinCollisionViewer *) nativeOperand.ToPointer(), bool_argument_value, 0);
      }
      public unsafe void SetZBufferOptimization()
      {
        IntPtr nativeOperand = m_HandleContainer.Handle;


         // The no-argument form sends 1 and 0, the same as SetZBufferOptimization(true, false).
         Module1.aibh((global::SoWinCollisionViewer *) nativeOperand.ToPointer(), 1, 0);
      }
      public unsafe void SetZBufferOptimization( [MarshalAs(UnmanagedType.U1)] bool value, [MarshalAs(UnmanagedType.U1)] bool useZBufferOnly)
      {

         int bool_argument_value;         int bool_argument_useZBufferOnly;
         if (!value) bool_argument_value = 0; else bool_argument_value = 1;
         if (!useZBufferOnly) bool_argument_useZBufferOnly = 0; else bool_argument_useZBufferOnly = 1;
        IntPtr nativeOperand = m_HandleContainer.Handle;


         Module1.aibh((global::SoWinCollisionViewer *) nativeOperand.ToPointer(), bool_argument_value, bool_argument_useZBufferOnly);
      }
      public unsafe void SetCollisionDetection( [MarshalAs(UnmanagedType.U1)] bool value)
      {

         int bool_argument_value;
         if (!value) bool_argument_value = 0; else bool_argument_value = 1;
        IntPtr nativeOperand = m_HandleContainer.Handle;


         Module1.aibf((global::SoWinCollisionViewer *) nativeOperand.ToPointer(), bool_argument_value);
      }
      public unsafe void SetCollisionDetection()
      {
        IntPtr nativeOperand = m_HandleContainer.Handle;


         // The no-argument form sends 1, the same as SetCollisionDetection(true).
         Module1.aibf((global::SoWinCollisionViewer *) nativeOperand.ToPointer(), 1);
      }
      public unsafe SoWinViewer GetViewer()
      {
         global::SoWinViewer * __ret;
         SoWinViewer __result;
        IntPtr nativeOperand = m_HandleContainer.Handle;
         __ret = Module1.aiba((global::SoWinCollisionViewer *) nativeOperand.ToPointer());
         // A null native viewer pointer yields null rather than a wrapper.
         if (__ret == null) return null;
         {
            IntPtr __retPtr = new IntPtr((void*)__ret);
            // Maps the native pointer to a SoWinViewer wrapper through PanObjectManager, passing
            // false as its last argument.
            __result = (SoWinViewer) PanObjectManager.GetManagedObjectFor( __retPtr, typeof(SoWinViewer), false);
         }
         return __result;
      }
      public unsafe void SetDistance( float distance )
      {
        IntPtr nativeOperand = m_HandleContainer.Handle;


         Module1.aibb((global::SoWinCollisionViewer *) nativeOperand.ToPointer(), distance);
      }
      public unsafe int GetNumSteps()
      {
        IntPtr nativeOperand = m_HandleContainer.Handle;


         return Module1.aibe((global::SoWinCollisionViewer *) nativeOperand.ToPointer());
      }
      public unsafe float GetDistance()
      {

        IntPtr nativeOperand = m_HandleContainer.Handle;


         return Module1.aibc((global::SoWinCollisionViewer *) nativeOperand.ToPointer());
      }
      public unsafe void SetNumSteps( int num_steps )
      {
        IntPtr nativeOperand = m_HandleContainer.Handle;


         Module1.aibd((global::SoWinCollisionViewer *) nativeOperand.ToPointer(), num_steps);
      }
      public void AddCollisionCallback(CollisionUserDataCB cb, Object userData)
      {
        // Each entry holds both the callback and its userData, so one delegate can be registered
        // with only one userData at a time.
        m_collisionCBWithUserData.Add(cb, new CollisionUserDataCBData(){cb = cb, userData=userData});
      }
      public void AddCollisionCallback(CollisionCB cb)
      {
        collisionCB += cb;
      }
      public void RemoveCollisionCallback(CollisionUserDataCB cb)
      {
        // Delegates with the same target and method compare equal, so a separately created
        // delegate for the same method still removes the entry.
        m_collisionCBWithUserData.Remove(cb);
      }
      public void RemoveCollisionCallback(CollisionCB cb)
      {
        collisionCB -= cb;
      }
      internal void InvokeCollisionCallbacks()
      {
         // Reads the delegate into a local before the null check, so a removal between the check
         // and the call cannot make the call hit null.
         var tempCollisionCB = collisionCB;
         if (tempCollisionCB!=null)
            tempCollisionCB(this);
         // Iterates over a copy of the values, so callbacks may add or remove entries without
         // breaking the enumeration. Hashtable order is unspecified, so these callbacks have no
         // fixed order among themselves.
         foreach (var __cbData in new System.Collections.ArrayList(m_collisionCBWithUserData.Values))
         {
            var __tempCB = ((CollisionUserDataCBData)__cbData).cb;
            if (__tempCB!=null)
               ((CollisionUserDataCBData)__cbData).cb(this, ((CollisionUserDataCBData)__cbData).userData);
         }
      }

      //
      //  C O N S T R U C T O R S
      //

      protected internal SoWinCollisionViewer(ConstructorCommand c) : base(c)
      {
        // The base constructor runs first. If ExtraConstructor then throws, Destruct undoes the
        // partial construction.
        bool constructorNotComplete = true;
        try
        {
          ExtraConstructor();
          constructorNotComplete = false;
        }
        finally
        {
          if ( constructorNotComplete == true)
          {
            Destruct();
          }
        }
      }


      protected internal unsafe SoWinCollisionViewer( IntPtr obj, ConstructorCommand c ) : base(ConstructorCommand.DontCreateInstance)
      {
        bool constructorNotComplete = true;
        try
        {
          // Binds an existing native object without allocating, passing false to
          // SetUnmanagedHandle, then resets the callback lists.
          IntPtr nativeOperand;
          global::SoWinCollisionViewer * operand = (global::SoWinCollisionViewer*) obj.ToPointer();
          nativeOperand = new IntPtr((void*)operand);
          this.SetUnmanagedHandle(nativeOperand, false);
          ExtraConstructor();
          constructorNotComplete = false;
        }
        finally
        {
          if ( constructorNotComplete == true)
          {
            Destruct();
          }
        }
      }


      public unsafe SoWinCollisionViewer( SoWinViewer viewer )  : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        bool constructorNotComplete = true;
        try
        {
          global::SoWinCollisionViewer * __ret;
          IntPtr __retPtr;
          // The viewer's native pointer is obtained before the lock is taken.
          IntPtr param0 = SoNetBase.GetUnmanagedHandle(viewer);
          // Allocation and the native call that follows run under ConstructorMutex, which the
          // outer finally always releases.
          System.Threading.Monitor.Enter(SoNetBase.ConstructorMutex);
          try
          {
            // Allocates a 168-byte block through Module1.@new.
            global::SoWinCollisionViewer * __constructedObj = (global::SoWinCollisionViewer*)Module1.@new(168);
            bool __constructorNotComplete = true;
            try
            {
              // If allocation returned null, __ret stays null and aiaz is skipped. Otherwise aiaz
              // receives the block and the viewer pointer, and its result becomes __ret.
              __ret = (__constructedObj == null)
                    ? __constructedObj
                    : Module1.aiaz(__constructedObj, (global::SoWinViewer *) param0.ToPointer());
              __constructorNotComplete = false;
            }
            finally
            {
              if (__constructorNotComplete == true)
              {
                // If aiaz throws, the block is released through Module1.delete before the
                // exception propagates.
                Module1.delete(__constructedObj);
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
          }
          __retPtr = new IntPtr((void*)__ret);
          // Passes true here, whereas the IntPtr constructor, which wraps an existing pointer,
          // passes false.
          SetUnmanagedHandle(__retPtr, true);
          ExtraConstructor();
          constructorNotComplete = false;
        }
        finally
        {
          if ( constructorNotComplete == true)
          {
            Destruct();
          }
        }
      }
      /// <summary>
      /// Suppresses finalization and lets the base class undo a construction that threw.
      /// </summary>
      public void Destruct()
      {
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }

      #region Get/Set Methods

      #endregion
   }
}
