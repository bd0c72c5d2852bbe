/*
 * Exposes a native scene-graph field to managed code. Each method casts the wrapper's handle,
 * m_HandleContainer.Handle, to a native SoField pointer and forwards to a matching Module1 entry
 * point, and native int results become bool by testing against zero. A connection source can be
 * another field, an engine output or a VRML interpolator output. ConnectFrom, AppendConnection and
 * Disconnect each take all three kinds and fetch the source's native pointer through
 * SoNetBase.GetUnmanagedHandle. The equality operators compare by reference first and ask the
 * native side only when both operands are non-null.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.Engines;

	public class SoField : SoNetBase
	{
		protected override void InitializeManagedFields()
		{
		}

		/// <summary>
		/// Resolves the native container pointer to a managed object through PanObjectManager and
		/// casts it to SoFieldContainer; the cast throws InvalidCastException if the lookup yields
		/// an object of an unrelated type.
		/// </summary>
		public unsafe SoFieldContainer GetContainer()
		{
			IntPtr container = new IntPtr(Module1.SoField_getContainer((global::SoField*)m_HandleContainer.Handle.ToPointer()));
			return (SoFieldContainer)PanObjectManager.GetManagedObjectFor(container, typeof(SoFieldContainer));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsConnectedFromField()
		{
			return 0 != global::Module1.SoField_isConnectedFromField((global::SoField*)m_HandleContainer.Handle.ToPointer());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsConnectedFromEngine()
		{
			return 0 != global::Module1.SoField_isConnectedFromEngine((global::SoField*)m_HandleContainer.Handle.ToPointer());
		}

		/// <summary>
		/// The Disconnect overloads differ only in the native pointer type the source handle is
		/// cast to, which selects the matching native overload; the parameterless one passes no
		/// source at all.
		/// </summary>
		public unsafe void Disconnect(SoField field)
		{
			global::Module1.SoField_disconnect((global::SoField*)m_HandleContainer.Handle.ToPointer(),(global::SoField*)SoNetBase.GetUnmanagedHandle(field).ToPointer());
		}

		public unsafe void Disconnect(SoVRMLInterpOutput interpOutput)
		{
			global::Module1.SoField_disconnect((global::SoField*)m_HandleContainer.Handle.ToPointer(),(global::SoVRMLInterpOutput*)SoNetBase.GetUnmanagedHandle(interpOutput).ToPointer());
		}

		public unsafe void Disconnect(SoEngineOutput engineOutput)
		{
			global::Module1.SoField_disconnect((global::SoField*)m_HandleContainer.Handle.ToPointer(),(global::SoEngineOutput*)SoNetBase.GetUnmanagedHandle(engineOutput).ToPointer());
		}

		public unsafe void Disconnect()
		{
			global::Module1.SoField_disconnect((global::SoField*)m_HandleContainer.Handle.ToPointer());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsConnectedFromVRMLInterp()
		{
			return 0 != global::Module1.SoField_isConnectedFromVRMLInterp((global::SoField*)m_HandleContainer.Handle.ToPointer());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsConnected()
		{
			return 0 != global::Module1.SoField_isConnected((global::SoField*)m_HandleContainer.Handle.ToPointer());
		}

		/// <summary>
		/// The same reference, including both null, gives true and exactly one null gives false.
		/// Otherwise the two native fields are compared, and only a native result of exactly 1
		/// counts as equal. For example, field == null with a live field returns false without any
		/// native comparison.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool operator == (SoField dst, SoField f)
		{
			IntPtr ptr = SoNetBase.GetUnmanagedHandle(f);

			if (object.ReferenceEquals(dst,f))
			{
				return true;
			}
			if ((default(object) != dst) && (default(object) != f))
			{
				IntPtr ptr2 = dst.m_HandleContainer.Handle;
				return 1 == global::Module1.SoField_equal_op__1((global::SoField*)ptr2.ToPointer(),(global::SoField*)ptr.ToPointer());
			}
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool operator != (SoField dst, SoField f)
		{
			IntPtr ptr = SoNetBase.GetUnmanagedHandle(f);

			if (object.ReferenceEquals(dst, f))
			{
				return false;
			}
			if ((default(object) != dst) && (default(object) != f))
			{
				IntPtr ptr2 = dst.m_HandleContainer.Handle;
				return 1 == global::Module1.SoField_notequal_op__1((global::SoField*)ptr2.ToPointer(), (global::SoField*)ptr.ToPointer());
			}
			return true;
		}

		public unsafe int GetNumConnections()
		{
			return global::Module1.SoField_getNumConnections((global::SoField*)m_HandleContainer.Handle.ToPointer());
		}

		/// <summary>
		/// The bool crosses to the native side as the int 1 or 0.
		/// </summary>
		public unsafe void EnableConnection([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			global::Module1.SoField_enableConnection((global::SoField*)m_HandleContainer.Handle.ToPointer(),(flag ? 1 : 0));
		}

		/// <summary>
		/// Returns true for any non-zero native result; the three overloads differ only in the
		/// native pointer type the source's handle is cast to.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ConnectFrom(SoField field)
		{
			return 0 != global::Module1.SoField_connectFrom((global::SoField*)m_HandleContainer.Handle.ToPointer(),(global::SoField*)SoNetBase.GetUnmanagedHandle(field).ToPointer());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ConnectFrom(SoVRMLInterpOutput interpOutput)
		{
			return 0 != global::Module1.SoField_connectFrom((global::SoField*)m_HandleContainer.Handle.ToPointer(),(global::SoVRMLInterpOutput*)SoNetBase.GetUnmanagedHandle(interpOutput).ToPointer());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ConnectFrom(SoEngineOutput engineOutput)
		{
			return 0 != global::Module1.SoField_connectFrom((global::SoField*)m_HandleContainer.Handle.ToPointer(),(global::SoEngineOutput*)SoNetBase.GetUnmanagedHandle(engineOutput).ToPointer());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsConnectionEnabled()
		{
			return 0 != global::Module1.SoField_isConnectionEnabled((global::SoField*)m_HandleContainer.Handle.ToPointer());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsIgnored()
		{
			return 0 != global::Module1.SoField_isIgnored((global::SoField*)m_HandleContainer.Handle.ToPointer());
		}

		public unsafe void SetIgnored([MarshalAs(UnmanagedType.U1)] bool ig)
		{
			global::Module1.SoField_setIgnored((global::SoField*)m_HandleContainer.Handle.ToPointer(),(ig ? 1 : 0));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsDefault()
		{
			return 0 != global::Module1.SoField_isDefault((global::SoField*)m_HandleContainer.Handle.ToPointer());
		}

		/// <summary>
		/// Goes through the native appendConnection entry point rather than connectFrom, with the
		/// same non-zero-means-true conversion and the same three source kinds.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AppendConnection(SoEngineOutput engineOutput)
		{
			return 0 != global::Module1.SoField_appendConnection((global::SoField*)m_HandleContainer.Handle.ToPointer(),(global::SoEngineOutput*)SoNetBase.GetUnmanagedHandle(engineOutput).ToPointer());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AppendConnection(SoField field)
		{
			return 0 != global::Module1.SoField_appendConnection((global::SoField*)m_HandleContainer.Handle.ToPointer(),(global::SoField*)SoNetBase.GetUnmanagedHandle(field).ToPointer());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AppendConnection(SoVRMLInterpOutput interpOutput)
		{
			return 0 != global::Module1.SoField_appendConnection((global::SoField*)m_HandleContainer.Handle.ToPointer(),(global::SoVRMLInterpOutput*)SoNetBase.GetUnmanagedHandle(interpOutput).ToPointer());
		}

		/// <summary>
		/// Hands the construction command to the base constructor unchanged.
		/// </summary>
		protected internal SoField( SoNetBase.ConstructorCommand c ) : base ( c )
		{
		}

		/// <summary>
		/// Wraps an existing native pointer: the command argument is ignored, DontCreateInstance is
		/// always passed to the base, and obj is then installed as this wrapper's handle.
		/// </summary>
		protected internal unsafe SoField(IntPtr obj, SoNetBase.ConstructorCommand c) : base ( SoNetBase.ConstructorCommand.DontCreateInstance )
		{
			SetUnmanagedHandle(new IntPtr((global::SoField*)obj.ToPointer()),false);
		}

	}
}
