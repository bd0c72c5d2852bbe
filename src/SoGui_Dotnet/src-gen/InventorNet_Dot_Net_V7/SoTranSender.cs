/*
 * Forwards edits of a scene graph to a native sender object tied to an SoOutput: removing,
 * inserting, replacing and modifying nodes. Each method reads the native handle and passes the
 * unmanaged handles of its node arguments straight through. A constructor must therefore set the
 * handle before any method is called. The public constructor allocates and builds the native
 * object under the shared constructor mutex and then takes the resulting pointer as its handle.
 * GetOutput maps the stored output pointer back to a managed SoOutput.
 */
namespace CYNOVIA.Inventor.Misc
{
using System;
using System.Threading;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;

	/// <summary>
	/// Mechanism for simulated distributed graph.
	/// </summary>
	public class SoTranSender : 
		SoNetBase
	{
		/// <summary>
		/// Nothing is set up here, since this type exposes no field wrappers.
		/// </summary>
		protected void InitializeManagedFields()
		{
		}
		/// <summary>
		/// The child to remove is given by its parent and index n, not by the node itself.
		/// </summary>
		unsafe
		public
		 void Remove(SoNode parent, int n)
		{
			IntPtr parentPtr = SoNetBase.GetUnmanagedHandle(parent);
			IntPtr unmanagedObject = m_HandleContainer.Handle;
			PbR9Module.SoTranSender_remove(Module1.unsafe_cast<SoTranSender>(unmanagedObject), Module1.unsafe_cast<SoNode>(parentPtr), n);
		}
		unsafe
		public
		 void Insert(SoNode node)
		{
			IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			IntPtr unmanagedObject = m_HandleContainer.Handle;
			PbR9Module.SoTranSender_insert(Module1.unsafe_cast<SoTranSender>(unmanagedObject), Module1.unsafe_cast<SoNode>(nodePtr));
		}
		/// <summary>
		/// Places node under parent at index n. The one-argument overload above passes no parent or
		/// index.
		/// </summary>
		unsafe
		public
		 void Insert(SoNode node, SoNode parent, int n)
		{
			IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			IntPtr parentPtr = SoNetBase.GetUnmanagedHandle(parent);
			IntPtr unmanagedObject = m_HandleContainer.Handle;
			PbR9Module.SoTranSender_insert(Module1.unsafe_cast<SoTranSender>(unmanagedObject), Module1.unsafe_cast<SoNode>(nodePtr), Module1.unsafe_cast<SoNode>(parentPtr), n);
		}
		/// <summary>
		/// Puts newNode in place of child n of parent.
		/// </summary>
		unsafe
		public
		 void Replace(SoNode parent, int n, SoNode newNode)
		{
			IntPtr parentPtr = SoNetBase.GetUnmanagedHandle(parent);
			IntPtr newNodePtr = SoNetBase.GetUnmanagedHandle(newNode);
			IntPtr unmanagedObject = m_HandleContainer.Handle;
			PbR9Module.SoTranSender_replace(Module1.unsafe_cast<SoTranSender>(unmanagedObject), Module1.unsafe_cast<SoNode>(parentPtr), n, Module1.unsafe_cast<SoNode>(newNodePtr));
		}
		unsafe
		public
		 void PrepareToSend()
		{
			IntPtr unmanagedObject = m_HandleContainer.Handle;
			PbR9Module.SoTranSender_prepareToSend(Module1.unsafe_cast<SoTranSender>(unmanagedObject));
		}
		unsafe
		public
		 void Modify(SoNode node)
		{
			IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			IntPtr unmanagedObject = m_HandleContainer.Handle;
			PbR9Module.SoTranSender_modify(Module1.unsafe_cast<SoTranSender>(unmanagedObject), Module1.unsafe_cast<SoNode>(nodePtr));
		}
		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		protected internal SoTranSender
			(ConstructorCommand c) : 
		base(c)
		{
		}

		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		unsafe
		protected internal SoTranSender
			(IntPtr obj, ConstructorCommand c) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{

			unsafe
			{
			IntPtr unmanagedObject = new IntPtr(Module1.unsafe_cast<SoTranSender, IntPtr>(obj));
                // The existing pointer is adopted with the flag false, unlike the public
                // constructor below, which passes true.
                SetUnmanagedHandle(unmanagedObject, false);
                
			}

			// There are no field wrappers to build, so success follows as soon as the handle is
			// set.
			success = true;
			}
			finally
			{
				if (success == false)
				{
					FreeHandlesInCaseOfProblem();
				}
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		unsafe
		public
		SoTranSender
			(SoOutput output) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
			IntPtr outputPtr = SoNetBase.GetUnmanagedHandle(output);

			global::SoTranSender* tmpResult__ptr;
				// Native allocation and construction run while the shared constructor mutex is
				// held.
				Monitor.Enter(SoNetBase.ConstructorMutex);
                global::SoTranSender* tmpResult_ptr;

				// Raw native storage is allocated first, and the native constructor then runs on
				// it below.
				tmpResult_ptr = (global::SoTranSender*)PbR9Module.new_4(4);
				// This flag is set in both branches once the native call returns. The finally
				// below therefore deletes the storage and releases the mutex only when that call
				// throws.
				bool order22209258__Release = false;
				try
				{
					if (tmpResult_ptr != null)
					{
						tmpResult__ptr = PbR9Module.SoTranSender(tmpResult_ptr, Module1.unsafe_cast<SoOutput>(outputPtr));
						order22209258__Release = true;
					}
				else
					{
					// A failed allocation gives a null result, so the handle set below is
					// IntPtr.Zero.
					tmpResult__ptr = null;
						order22209258__Release = true;
					}
				}
				finally
				{
					if (order22209258__Release == false)
					{
						PbR9Module.delete_3(tmpResult_ptr);						
						Monitor.Exit(SoNetBase.ConstructorMutex);
					}
				}

                // On the normal path the mutex is released before the handle is set.
                Monitor.Exit(SoNetBase.ConstructorMutex);
				IntPtr tmpResult_IntPtr = new IntPtr(tmpResult__ptr);
                // The flag is true here because this constructor allocated the native object
                // itself.
                SetUnmanagedHandle(tmpResult_IntPtr, true);
				success = true;
			}
			finally
			{
				if (success == false)
				{
					FreeHandlesInCaseOfProblem();
				}
			}
		}
		unsafe
		public
		 SoOutput GetOutput()
		{
			global::SoOutput* returnValue;
			IntPtr unmanagedObject = m_HandleContainer.Handle;

			returnValue = PbR9Module.SoTranSender_getOutput(Module1.unsafe_cast<SoTranSender>(unmanagedObject));
			// A null native output gives null.
			if (returnValue== null) {return null;}
			IntPtr returnValue_ptr = new IntPtr(Module1.unsafe_cast<CYNOVIA.Inventor.SoOutput, IntPtr>(returnValue));
			// This call to the object manager passes a third argument, false, which the
			// two-argument lookups elsewhere in this code do not pass.
			return (CYNOVIA.Inventor.SoOutput)PanObjectManager.GetManagedObjectFor(returnValue_ptr, typeof(CYNOVIA.Inventor.SoOutput), false);
		}

		public void Dispose()
		{
			// Finalization is suppressed before the cleanup call, so the finalizer does not run
			// afterwards.
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}



	}
}
