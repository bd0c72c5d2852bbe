/*
 * Gives managed code access to a native reorganize action. Every instance method reads the native
 * pointer from m_HandleContainer.Handle and forwards it to a Module1 function. Bools go in as 1 or
 * 0, and any nonzero result comes back as true. The public constructor creates a new native object
 * through CommonConstructor while holding ConstructorMutex; the protected pointer constructor
 * wraps an object that already exists. GetSimplifier maps the native simplifier pointer back to a
 * managed SoSimplifier, or to null when there is none.
 */
namespace CYNOVIA.Inventor.Actions;

using CYNOVIA.Inventor.Simplifier;
using System;
using System.Runtime.InteropServices;

public class SoReorganizeAction : SoSimplifyAction
{
	protected void InitializeManagedFields()
	{
		base.InitializeManagedFields();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool AreVPNodesGenerated()
	{
		// Any nonzero value from Module1.aisl becomes true, and only 0 gives false; the other Are…
		// queries follow the same rule.
		bool result = global::Module1.aisl((global::SoReorganizeAction*)this.m_HandleContainer.Handle.ToPointer()) != 0;
		return result;
	}

	public unsafe void MatchIndexArrays([MarshalAs(UnmanagedType.U1)] bool g)
	{
		// Converts true to 1 and false to 0 because the native call takes an int; the other
		// setters convert their argument the same way.
		int g2 = (!g) ? 0 : 1;
		global::Module1.aism((global::SoReorganizeAction*)this.m_HandleContainer.Handle.ToPointer(), g2);
	}

	public unsafe void GenerateVPNodes([MarshalAs(UnmanagedType.U1)] bool g)
	{
		int g2 = (!g) ? 0 : 1;
		global::Module1.aisk((global::SoReorganizeAction*)this.m_HandleContainer.Handle.ToPointer(), g2);
	}

	public unsafe void GenerateTexCoords([MarshalAs(UnmanagedType.U1)] bool g)
	{
		int g2 = (!g) ? 0 : 1;
		global::Module1.aisi((global::SoReorganizeAction*)this.m_HandleContainer.Handle.ToPointer(), g2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool AreTexCoordsGenerated()
	{
		bool result = global::Module1.aisj((global::SoReorganizeAction*)this.m_HandleContainer.Handle.ToPointer()) != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool AreIndexArraysMatched()
	{
		bool result = global::Module1.aisn((global::SoReorganizeAction*)this.m_HandleContainer.Handle.ToPointer()) != 0;
		return result;
	}

	public static void FinishReport()
	{
		_ = SoNetBase.ConstructorMutex;
		// Static: no instance handle is involved, only the call to Module1.aisr.
		global::Module1.aisr();
	}

	protected internal SoReorganizeAction(SoNetBase.ConstructorCommand c)
		: base(c)
	{
	}

	protected internal unsafe SoReorganizeAction(IntPtr obj, SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		// flag becomes true only after the handle is set and the fields are initialized. If either
		// step throws, the finally block sees false and calls akbs before the exception leaves the
		// constructor.
		bool flag = false;
		try
		{
			IntPtr instance = new IntPtr((void*)(global::SoReorganizeAction*)obj.ToPointer());
			// Passes false for an object that already exists, whereas CommonConstructor passes
			// true for the object it has just created.
			this.SetUnmanagedHandle(instance, false);
			base.InitializeManagedFields();
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				this.akbs();
			}
		}
	}

	private unsafe void CommonConstructor(SoSimplifier simplifier)
	{
		// Native creation and handle registration happen together under ConstructorMutex, so other
		// code that locks the same mutex cannot run between the two steps.
		lock (ConstructorMutex)
		{
			// The simplifier's native handle comes from SoNetBase.GetUnmanagedHandle; the public
			// constructor calls this method with null.
			global::SoReorganizeAction* action = global::Module1.SoReorganizeAction_New((global::SoSimplifier*)SoNetBase.GetUnmanagedHandle(simplifier).ToPointer());
			this.SetUnmanagedHandle(new IntPtr((void*)action), true);
		}
	}

	public SoReorganizeAction()
		: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool flag = false;
		try
		{
			this.CommonConstructor(null);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				this.akbs();
			}
		}
	}

	public unsafe SoSimplifier GetSimplifier()
	{
		global::SoSimplifier* ptr = global::Module1.aiso((global::SoReorganizeAction*)this.m_HandleContainer.Handle.ToPointer());
		// A null native pointer yields null instead of a wrapper.
		if (ptr == null)
		{
			return null;
		}
		IntPtr obj = new IntPtr((void*)ptr);
		// Otherwise PanObjectManager supplies the managed SoSimplifier for that pointer, requested
		// with false as its third argument.
		return (SoSimplifier)PanObjectManager.GetManagedObjectFor(obj, typeof(SoSimplifier), false);
	}

	public unsafe void GenerateTriangleStrips([MarshalAs(UnmanagedType.U1)] bool g)
	{
		int g2 = (!g) ? 0 : 1;
		global::Module1.aisg((global::SoReorganizeAction*)this.m_HandleContainer.Handle.ToPointer(), g2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool AreTriangleStripGenerated()
	{
		bool result = global::Module1.aish((global::SoReorganizeAction*)this.m_HandleContainer.Handle.ToPointer()) != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool AreNormalGenerated()
	{
		bool result = global::Module1.aisf((global::SoReorganizeAction*)this.m_HandleContainer.Handle.ToPointer()) != 0;
		return result;
	}

	public unsafe void GenerateNormals([MarshalAs(UnmanagedType.U1)] bool g)
	{
		int g2 = (!g) ? 0 : 1;
		global::Module1.aise((global::SoReorganizeAction*)this.m_HandleContainer.Handle.ToPointer(), g2);
	}

	public void FinalizeNow()
	{
		// Finalization is suppressed first, so the runtime does not run this object's finalizer
		// after FinalizeFailedConstruction has been called.
		System.GC.SuppressFinalize((object)this);
		((SoNetBase)this).FinalizeFailedConstruction();
	}
}
