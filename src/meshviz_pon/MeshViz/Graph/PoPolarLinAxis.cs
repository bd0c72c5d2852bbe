/*
 * Managed wrapper for a native linear polar axis. The public constructor creates the native object
 * with a step of 0, then binds the public step and gradFit fields to native fields at fixed byte
 * offsets inside it. SetFormat passes a display format to native code and keeps the managed format
 * alive with a strong GCHandle while this axis holds it. That handle is freed when another format
 * is set or when the axis is disposed.
 */
namespace CYNOVIA.MeshViz.Graph
{
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
	public unsafe class PoPolarLinAxis : PoPolarAxis
	{
		public enum GradFits
		{
			GRAD_FIT = 0,
			GRAD_UNFIT = 1
		}

		public SoSFFloat step;
		public SoSFEnum gradFit;
		/// <summary>
		/// Strong handle on the format last passed to SetFormat. It stays unallocated while no
		/// format is held.
		/// </summary>
		private GCHandle m_setFormat_format_StrongReference;

		protected new void InitializeManagedFields() {
			// Each offset is fixed by the native object's layout and added to the current handle:
			// step at 3972 and gradFit at 4008, 36 bytes later. The handle must be set before this
			// runs, or the wrappers would point at unrelated memory.
			IntPtr zero = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3972);
			step = new SoSFFloat(zero, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr zero2 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 4008);
			gradFit = new SoSFEnum(zero2, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
			// The format handle is freed only if not yet disposed and a handle is allocated. Base
			// disposal then runs in either case.
			if (!m_hasDispose && m_setFormat_format_StrongReference.IsAllocated) {
				m_setFormat_format_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

		private void CommonConstructor(float offset, float startRadius, float endRadius, float theta, float step) {
			// Passes true to SetUnmanagedHandle for the object created here by PoPolarLinAxis_New.
			// The pointer-wrapping constructor passes false for a native object it receives.
			SetUnmanagedHandle(new IntPtr(global::Module1.PoPolarLinAxis_New(offset, startRadius, endRadius, theta, step)), true);
			InitializeManagedFields();
		}

		public float GetStep() {
			IntPtr handle = m_HandleContainer.Handle;
			return global::Module1.PoPolarLinAxis_GetStep((global::PoPolarLinAxis*)handle.ToPointer());
		}

		public PbNumericDisplayFormat GetFormat() {
			IntPtr handle = m_HandleContainer.Handle;
			global::PbNumericDisplayFormat* pPbNumericDisplayFormat = global::Module1.PoPolarLinAxis_GetFormat((global::PoPolarLinAxis*)handle.ToPointer());
			if (pPbNumericDisplayFormat == null) {
				return null;
			}
			IntPtr obj = new IntPtr((void*)pPbNumericDisplayFormat);
			return (PbNumericDisplayFormat) PanObjectManager.GetManagedObjectFor(obj, typeof(PbNumericDisplayFormat));
		}

		protected internal PoPolarLinAxis(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal PoPolarLinAxis(IntPtr obj, SoNetBase.ConstructorCommand c) :
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bInit = false;
			try
			{
				global::PoPolarLinAxis* ptr = (global::PoPolarLinAxis*) (void*)obj;
				IntPtr obj2 = new IntPtr((void*)ptr);
				SetUnmanagedHandle(obj2, false);
				InitializeManagedFields();
				bInit = true;
			}
			finally
			{
				if (!bInit)
				{
					FinalizePoPolarAxis();
				}
			}
		}

		/// <summary>
		/// Always passes 0 as the step to the native constructor. Any exception in
		/// CommonConstructor triggers FinalizePoPolarAxis before it propagates.
		/// </summary>
		public PoPolarLinAxis(float offset, float startRadius, float endRadius, float theta) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool flag = false;
			try {
				CommonConstructor(offset, startRadius, endRadius, theta, 0f);
				flag = true;
			} finally {
				if (!flag) {
					FinalizePoPolarAxis();
				}
			}
		}

		public static SoNodekitCatalog GetClassNodekitCatalog() {
			object constructorMutex = SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* pSoNodekitCatalog = global::Module1.PoPolarLinAxis_GetClassNodekitCatalog();
			if (pSoNodekitCatalog == null) {
				return null;
			}
			IntPtr obj = new IntPtr((void*)pSoNodekitCatalog);
			return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(obj, typeof(SoNodekitCatalog));
		}

		public void SetFormat(PbNumericDisplayFormat format) {
			// The previous handle is freed first, so calling with null releases the old format and
			// allocates no new handle. A non-null format is pinned before its native pointer is
			// passed on.
			if (m_setFormat_format_StrongReference.IsAllocated) {
				m_setFormat_format_StrongReference.Free();
			}
			if (format != null) {
				GCHandle gCHandle = GCHandle.Alloc(format, GCHandleType.Normal);
				m_setFormat_format_StrongReference = gCHandle;
			}
			global::PbNumericDisplayFormat* pPbNumericDisplayFormat = (global::PbNumericDisplayFormat*) (void*)SoNetBase.GetUnmanagedHandle(format);
			IntPtr handle = m_HandleContainer.Handle;
			global::Module1.PoPolarLinAxis_SetFormat_PbNumericDisplayFormat((global::PoPolarLinAxis*)handle.ToPointer(), pPbNumericDisplayFormat);
		}

		public void FinalizePoPolarLinAxis()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
