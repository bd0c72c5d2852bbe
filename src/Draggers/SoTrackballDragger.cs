/*
 * Extends the dragger wrapper with rotation and scaleFactor fields, bound at fixed offsets inside
 * the native trackball object, plus native calls to switch animation on or off and query it. It
 * also fetches this class's nodekit catalog. Both constructors pass through SoDragger's command
 * constructor, which creates the callback tables. The pointer constructor then attaches the handle
 * and builds the field wrappers.
 */
namespace CYNOVIA.Inventor.Draggers
{
	public class SoTrackballDragger : SoDragger
	{
		public CYNOVIA.Inventor.Fields.SoSFRotation rotation;
		public CYNOVIA.Inventor.Fields.SoSFVec3f scaleFactor;

		/// <summary>
		/// Declared with new rather than override, so virtual calls still reach SoDragger's
		/// version. This method runs only when called through a SoTrackballDragger reference, as
		/// the constructor below does. It builds rotation and scaleFactor and then chains to
		/// SoDragger's isActive and enableCallbacks.
		/// </summary>
		protected new void InitializeManagedFields()
		{
			unsafe
			{
				System.IntPtr rotationBaseHandle = m_HandleContainer.Handle;
				System.IntPtr rotationHandle = new System.IntPtr((byte*)rotationBaseHandle.ToPointer() + 2180);
				rotation = new CYNOVIA.Inventor.Fields.SoSFRotation(rotationHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr scaleFactorBaseHandle = m_HandleContainer.Handle;
				System.IntPtr scaleFactorHandle = new System.IntPtr((byte*)scaleFactorBaseHandle.ToPointer() + 2228);
				scaleFactor = new CYNOVIA.Inventor.Fields.SoSFVec3f(scaleFactorHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			}

			base.InitializeManagedFields();
		}

		/// <summary>
		/// Sends 1 for true and 0 for false.
		/// </summary>
		public void SetAnimationEnabled([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
bool newVal)
		{
			int _newVal;
			unsafe
			{
				if (!newVal)
				{
					_newVal = 0;
				}
				else
				{
					_newVal = 1;
				}
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				global::Module1.aizh(
					(global::SoTrackballDragger*)thisHandle.ToPointer(),
					_newVal);
			}
		}

		/// <summary>
		/// Any nonzero native result reads as true.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool IsAnimationEnabled()
		{
			unsafe
			{
				bool returnResult;
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				if (global::Module1.aize((global::SoTrackballDragger*)thisHandle.ToPointer()) == 0)
				{
					returnResult = false;
				}
				else
				{
					returnResult = true;
				}
				return returnResult;
			}
		}

		/// <summary>
		/// Same null handling and PanObjectManager lookup as SoDragger.GetClassNodekitCatalog, over
		/// a different native call.
		/// </summary>
		public static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			_ = SoNetBase.ConstructorMutex;
			unsafe
			{
				global::SoNodekitCatalog* returnResult = global::Module1.aizf();
				if (returnResult == null)
				{
					return null;
				}
				System.IntPtr catalogHandle = new System.IntPtr(returnResult);
				return PanObjectManager.GetManagedObjectFor(catalogHandle, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) as CYNOVIA.Inventor.Nodekits.SoNodekitCatalog;
			}
		}

		/// <summary>
		/// The call to base runs SoDragger's command constructor, so the callback tables exist
		/// before the handle is attached. On failure, SoDragger's Finalize suppresses finalization
		/// and runs FinalizeFailedConstruction.
		/// </summary>
		protected internal unsafe SoTrackballDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoTrackballDragger* correctPointer = (global::SoTrackballDragger*)obj.ToPointer();
				System.IntPtr wrapperHandle = new System.IntPtr(correctPointer);
				SetUnmanagedHandle(wrapperHandle, false);
				InitializeManagedFields();
				OOisInitialized = true;
			}
			finally
			{
				if (OOisInitialized == false)
				{
					base.Finalize();
				}
			}
		}

		/// <summary>
		/// Only forwards c; the SoDragger command constructor then creates the callback tables.
		/// </summary>
		protected internal SoTrackballDragger(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		public void Finalize()
		{
System.GC.SuppressFinalize(this);
((SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
