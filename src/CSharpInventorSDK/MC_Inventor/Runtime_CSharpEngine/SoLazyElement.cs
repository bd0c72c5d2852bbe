/*
 * Static accessors read and write lighting and material values such as colors, shininess,
 * transparency, blending and light model on a native SoState. Each call converts the managed state
 * to its unmanaged handle and forwards it to a Module1 entry point. Color results are copied back
 * through SbColor.marshall, and array results are wrapped in native-array views. The instance
 * methods query this element's own native object through m_HandleContainer, and the GetDefault
 * methods (except GetDefaultPackedInternal) return constants without calling into native code.
 */
namespace CYNOVIA.Inventor.Elements
{
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;

	public class SoLazyElement : SoElement
	{
		/// <summary>
		/// Case numbers 0 to 9, where each case n pairs with the masks value 1 &lt;&lt; n.
		/// </summary>
		public enum cases
		{
			PATTERN_CASE = 9,
			TRANSPARENCY_CASE = 8,
			BLENDING_CASE = 7,
			SHININESS_CASE = 6,
			SPECULAR_CASE = 5,
			EMISSIVE_CASE = 4,
			AMBIENT_CASE = 3,
			DIFFUSE_CASE = 2,
			COLOR_MATERIAL_CASE = 1,
			LIGHT_MODEL_CASE = 0
		}
		public enum LightModels
		{
			PHONG = 1,
			BASE_COLOR = 0
		}
		/// <summary>
		/// Each mask is 1 shifted left by the matching case number; for example, PATTERN_CASE 9
		/// gives 1 &lt;&lt; 9 = 512 = PATTERN_MASK. ALL_MASK 1023 is bits 0 through 9 all set,
		/// which is the OR of the ten single masks.
		/// </summary>
		public enum masks
		{
			PATTERN_MASK = 512,
			ALL_MASK = 1023,
			BLENDING_MASK = 128,
			TRANSPARENCY_MASK = 256,
			SHININESS_MASK = 64,
			SPECULAR_MASK = 32,
			EMISSIVE_MASK = 16,
			AMBIENT_MASK = 8,
			DIFFUSE_MASK = 4,
			COLOR_MATERIAL_MASK = 2,
			LIGHT_MODEL_MASK = 1
		}
		protected void InitializeManagedFields()
		{
			
			
			base.InitializeManagedFields();
			
		}
		public static unsafe float GetShininess(CYNOVIA.Inventor.Misc.SoState p0_Argument)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			float result;
			// The managed SoState is reduced to its unmanaged handle, and the float from
			// Module1.afcg is returned unchanged.
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
			void* state = stateHandle.ToPointer();
			result = global::Module1.afcg((global::SoState*)state);
			return result;
		}
		public static unsafe CYNOVIA.Inventor.SbColor GetSpecular(CYNOVIA.Inventor.Misc.SoState p0_Argument)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			System.IntPtr colorHandle;
			void* color;
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
			void* state = stateHandle.ToPointer();
			// Module1.afcf returns a pointer to a native color, and SbColor.marshall builds the
			// managed SbColor from the memory at that pointer.
			color = global::Module1.afcf((global::SoState*)state);
			colorHandle = new System.IntPtr(color);
			return SbColor.marshall(colorHandle);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetColorMaterial(CYNOVIA.Inventor.Misc.SoState p0_Argument)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			bool result;
			int flag;
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
			void* state = stateHandle.ToPointer();
			// The native int result is mapped to bool: 0 gives false and any nonzero value gives
			// true.
			if (global::Module1.afch((global::SoState*)state) == 0) { flag = 0; } else { flag = 1; }; result = flag != 0;
			return result;
		}
		public static unsafe int GetLightModel(CYNOVIA.Inventor.Misc.SoState p0_Argument)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			int result;
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
			void* state = stateHandle.ToPointer();
			// The light model comes back as a plain int; its values line up with the LightModels
			// enum (0 for BASE_COLOR, 1 for PHONG).
			result = global::Module1.afcj((global::SoState*)state);
			return result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetBlending(CYNOVIA.Inventor.Misc.SoState p0_Argument)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			bool result;
			int flag;
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
			void* state = stateHandle.ToPointer();
			// As with GetColorMaterial, a zero native result gives false and any nonzero result
			// gives true.
			if (global::Module1.afci((global::SoState*)state) == 0) { flag = 0; } else { flag = 1; }; result = flag != 0;
			return result;
		}
		public static unsafe CYNOVIA.Inventor.SbColor GetEmissive(CYNOVIA.Inventor.Misc.SoState p0_Argument)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			System.IntPtr colorHandle;
			void* color;
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
			void* state = stateHandle.ToPointer();
			// The emissive color is marshalled from the native pointer in the same way as the
			// other color getters.
			color = global::Module1.afce((global::SoState*)state);
			colorHandle = new System.IntPtr(color);
			return SbColor.marshall(colorHandle);
		}
		public static unsafe SbNativeUInt32Array GetPackedColors(CYNOVIA.Inventor.Misc.SoState p0_Argument)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			void* colors;
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
			void* state = stateHandle.ToPointer();
			// The native pointer is wrapped directly in SbNativeUInt32Array without a null check,
			// so the array views the native memory rather than a managed copy.
			colors = global::Module1.afca((global::SoState*)state);
			return new SbNativeUInt32Array(colors);
		}
		public static unsafe float GetTransparency(CYNOVIA.Inventor.Misc.SoState p0_Argument, int index)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			float result;
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
			void* state = stateHandle.ToPointer();
			// The index is forwarded unchanged to Module1.afbz; this wrapper does not check its
			// range.
			result = global::Module1.afbz((global::SoState*)state, index);
			return result;
		}
		public static unsafe SbNativeInt32Array GetColorIndices(CYNOVIA.Inventor.Misc.SoState p0_Argument)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			void* indices;
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
			void* state = stateHandle.ToPointer();
			// The result wraps the native indices pointer in SbNativeInt32Array, in the same way
			// as GetPackedColors.
			indices = global::Module1.afcb((global::SoState*)state);
			return new SbNativeInt32Array(indices);
		}
		public static unsafe CYNOVIA.Inventor.SbColor GetAmbient(CYNOVIA.Inventor.Misc.SoState p0_Argument)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			System.IntPtr colorHandle;
			void* color;
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
			void* state = stateHandle.ToPointer();
			color = global::Module1.afcd((global::SoState*)state);
			colorHandle = new System.IntPtr(color);
			return SbColor.marshall(colorHandle);
		}
		public static unsafe int GetColorIndex(CYNOVIA.Inventor.Misc.SoState p0_Argument, int num)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			int result;
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
			void* state = stateHandle.ToPointer();
			// num is forwarded unchanged, and the int from Module1.afcc is returned as is.
			result = global::Module1.afcc((global::SoState*)state, num);
			return result;
		}
		public static uint GetDefaultPacked()
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			
			// Returns a fixed constant without consulting native code, while
			// GetDefaultPackedInternal takes its value from Module1.afcl.
			return 3435973887;
		}
		public static uint GetDefaultPackedInternal()
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			uint result;
			// Unlike GetDefaultPacked, this value is read from the native side on each call.
			result = global::Module1.afcl();
			return result;
		}
		public static float GetDefaultTransparency()
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			
			return 0.0f;
		}
		public static int GetDefaultColorIndex()
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			
			// Returns the constant 1 without any native call.
			return 1;
		}
		public static int GetDefaultLightModel()
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			
			// The constant 1 matches LightModels.PHONG.
			return 1;
		}
		public static float GetDefaultShininess()
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			
			// Returns the constant 0.2, which is the same as GetDefaultAmbientIntensity.
			return 0.2f;
		}
		public static float GetDefaultAmbientIntensity()
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			
			return 0.2f;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsTransparent()
		{
			bool result;
			int flag;
			
			// Queries this element's own native object rather than a state, so the handle must
			// have been set by a constructor before this is called.
			flag = global::Module1.afck((global::SoLazyElement*)m_HandleContainer.Handle.ToPointer());
			
			// Zero becomes false and any nonzero value becomes true.
			if (flag == 0) { result = false; } else { result = true; }; return result;
		}
		public unsafe int GetNumDiffuse()
		{
			int result;
			
			// The count comes from the native object at this instance's handle.
			result = global::Module1.afbe((global::SoLazyElement*)m_HandleContainer.Handle.ToPointer());
			
			return result;
		}
		public unsafe int GetNumTransparencies()
		{
			int result;
			
			result = global::Module1.afbf((global::SoLazyElement*)m_HandleContainer.Handle.ToPointer());
			
			return result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsPacked()
		{
			bool result;
			int flag;
			
			// As with IsTransparent, the native int is reduced to a bool, where nonzero means
			// packed.
			flag = global::Module1.afbh((global::SoLazyElement*)m_HandleContainer.Handle.ToPointer());
			
			if (flag == 0) { result = false; } else { result = true; }; return result;
		}
		public unsafe int GetNumColorIndices()
		{
			int result;
			
			result = global::Module1.afbg((global::SoLazyElement*)m_HandleContainer.Handle.ToPointer());
			
			return result;
		}
		public static unsafe void SetColorMaterial(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] bool value)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			int flag;
			
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			void* nativeState = stateHandle.ToPointer();
			// The bool is passed to native code as 1 or 0.
			flag = value ? 1 : 0;
			global::Module1.afbv((global::SoState*)nativeState, flag);
		}
		public static unsafe void SetShininess(CYNOVIA.Inventor.Misc.SoState state, float value)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			void* nativeState = stateHandle.ToPointer();
			// The shininess value is forwarded unchanged, with no clamping in this wrapper.
			global::Module1.afbu((global::SoState*)nativeState, value);
			return;
		}
		public static unsafe void SetBlending(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] bool value)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			int flag;
			
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			void* nativeState = stateHandle.ToPointer();
			// The same bool-to-int conversion as SetColorMaterial, where true sends 1 and false
			// sends 0.
			flag = value ? 1 : 0;
			global::Module1.afbw((global::SoState*)nativeState, flag);
		}
		public static unsafe CYNOVIA.Inventor.SbColor GetDiffuse(CYNOVIA.Inventor.Misc.SoState state, int index)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			System.IntPtr colorHandle;
			void* color;
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			void* nativeState = stateHandle.ToPointer();
			// index selects one diffuse color; the native pointer is then marshalled into a
			// managed SbColor.
			color = global::Module1.afby((global::SoState*)nativeState, index);
			colorHandle = new System.IntPtr(color);
			return SbColor.marshall(colorHandle);
		}
		public static unsafe void SetLightModel(CYNOVIA.Inventor.Misc.SoState state, int model)
		{
			var _mutexobject = SoNetBase.ConstructorMutex;
			
			
			System.IntPtr stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			void* nativeState = stateHandle.ToPointer();
			// model is passed as a raw int, so callers typically use the LightModels values 0 or
			// 1; no check is made here.
			global::Module1.afbx((global::SoState*)nativeState, model);
			return;
		}
		#region Private/Protected Constructors...
		//
		// This constructor is for instances that already exist and that have
		//	simply been wrapped in a managed container...
		//
		protected internal SoLazyElement(SoNetBase.ConstructorCommand c) : base(c)
		{
			
		}
		protected internal unsafe SoLazyElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		var _alloc_succeeded = false;
		try {
			
			void* native = (void*)obj;
			System.IntPtr handle = new System.IntPtr(native);
			// The handle is stored before InitializeManagedFields so that any field setup in the
			// base classes can read it.
			SetUnmanagedHandle(handle, false);
			InitializeManagedFields();
			
			_alloc_succeeded = true;
		}
			finally {
			 // Runs only when the try block threw before _alloc_succeeded was set.
			 if(_alloc_succeeded==false) global::Module1.ajwj(); 
			}
		}
		
		#endregion
		#region Runtime/Garbage collection Private/Protected Support
		
		public void ReleaseInstance()
		{
			// Suppressing finalization first means the collector will not repeat the cleanup done
			// by FinalizeFailedConstruction.
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
		#endregion
	}
}
