/*
 * Static wrappers that pass per-attribute override flags between managed code and a native state
 * object. Each setter turns the managed SoState and SoNode into unmanaged handles, converts the
 * bool to 0 or 1, and passes all three to its own Module1 entry point. Each getter converts only
 * the state, calls a different Module1 entry point, and maps any nonzero int result to true. A
 * setter and the getter for the same attribute share nothing managed; they are linked only through
 * the native state behind the handle. Instances come either from the command-based constructor or
 * from wrapping an existing native pointer, and aldd ends an instance's life early by suppressing
 * the finalizer and running finalization directly.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Reflection;
using System.Runtime.InteropServices;

	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;

	/// <summary>
	/// Declares no fields of its own, so the static members keep no managed state between calls;
	/// whatever they read or write lives behind the SoState handle passed in, and no
	/// SoOverrideElement instance is needed to call them.
	/// </summary>
	public class SoOverrideElement : SoElement
	{
		/// <summary>
		/// Hides the base method with new rather than overriding it, so only a call made through a
		/// SoOverrideElement-typed reference reaches this version, such as the one in the
		/// pointer-wrapping constructor; it adds nothing beyond the base initialization.
		/// </summary>
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Writes the draw-style override flag into the native state and passes p0_Argument along
		/// as the node that goes with the flag; nothing is returned, so the stored value can only
		/// be read back afterwards with GetDrawStyleOverride.
		/// </summary>
		public static unsafe void SetDrawStyleOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			// Evaluates ConstructorMutex and discards the value, so whatever that access triggers
			// happens before any handle is taken; every wrapper in this class begins with this
			// line.
			_ = ConstructorMutex;
			int dwOverride3;
			// The state and the node are both converted to raw handles before the native call; the
			// casts further down only reinterpret these handles as typed pointers.
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			// The native entry takes an int rather than a bool, so the flag is widened by hand:
			// @override = true reaches afgl as 1, and false reaches it as 0.
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			// afgl receives state, node and flag in that order; the other setters have the same
			// shape and differ only in which Module1 entry they call.
			Module1.afgl((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Same shape as SetDrawStyleOverride but routed to afhd; the flag is read back by
		/// GetDiffuseColorOverride through affl, a separate entry point.
		/// </summary>
		public static unsafe void SetDiffuseColorOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afhd((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Crease-angle counterpart, written through afgk and read back by GetCreaseAngleOverride
		/// via affk; passing false sends 0.
		/// </summary>
		public static unsafe void SetCreaseAngleOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgk((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Emissive-colour flag, written through afgm; GetEmissiveColorOverride reads it with affn.
		/// </summary>
		public static unsafe void SetEmissiveColorOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgm((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Font render style flag, written through afgp; the matching getter calls affq.
		/// </summary>
		public static unsafe void SetFontRenderStyleOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgp((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Font size flag, written through afgo; GetFontSizeOverride reads it back with affp.
		/// </summary>
		public static unsafe void SetFontSizeOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgo((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Font name flag, written through afgn; GetFontNameOverride reads it with affo.
		/// </summary>
		public static unsafe void SetFontNameOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgn((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Reports the full-scene antialiasing flag using only the state handle; unlike the setter,
		/// no node is passed when reading.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetFullSceneAntialiasingOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			// Any nonzero result counts as set. If afgf returns 0, the result is false; if it
			// returns 1, or another value such as 4, num becomes 1 and the result is true.
			if (Module1.afgf((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// num can only be 0 or 1 here, so this comparison simply turns it into a bool for the
			// one-byte return declared above.
			return num != 0;
		}

		/// <summary>
		/// Reads the pattern flag via afge; the matching setter, SetPatternOverride, writes through
		/// afhb.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetPatternOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.afge((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the polygon-offset flag via afgd; it is written by SetPolygonOffsetOverride
		/// through afha.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetPolygonOffsetOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.afgd((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Ambient-colour flag, written through afgg; GetAmbientColorOverride reads it via affg.
		/// </summary>
		public static unsafe void SetAmbientColorOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgg((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Complexity-type flag, sent through afgj; it is read back with affj.
		/// </summary>
		public static unsafe void SetComplexityTypeOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgj((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Complexity flag, sent through afgi, a different entry from the complexity-type setter's
		/// afgj; it is read back with affi.
		/// </summary>
		public static unsafe void SetComplexityOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgi((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Colour-index flag, written through afgh; GetColorIndexOverride reads it with affh.
		/// </summary>
		public static unsafe void SetColorIndexOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgh((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Light-model flag, written through afgq; the getter uses affr.
		/// </summary>
		public static unsafe void SetLightModelOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgq((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Transparency-type flag, written through afgy; GetTransparencyTypeOverride reads it with
		/// afgb.
		/// </summary>
		public static unsafe void SetTransparencyTypeOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgy((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Transparency flag, written through afhf, not the transparency-type setter's afgy; it is
		/// read back with afga.
		/// </summary>
		public static unsafe void SetTransparencyOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afhf((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Specular-colour flag, written through afgx; it is read back through affz.
		/// </summary>
		public static unsafe void SetSpecularColorOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgx((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Environment flag, written through afgz; GetEnvironmentOverride reads it with afgc.
		/// </summary>
		public static unsafe void SetEnvironmentOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgz((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Full-scene antialiasing flag, written through afhc; GetFullSceneAntialiasingOverride
		/// reads it with afgf.
		/// </summary>
		public static unsafe void SetFullSceneAntialiasingOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afhc((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Pattern flag, written through afhb; it is read back by GetPatternOverride via afge.
		/// </summary>
		public static unsafe void SetPatternOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afhb((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Polygon-offset flag, written through afha; GetPolygonOffsetOverride reads it with afgd.
		/// </summary>
		public static unsafe void SetPolygonOffsetOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afha((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Material-binding flag, written through afhe; GetMaterialBindingOverride reads it via
		/// affu.
		/// </summary>
		public static unsafe void SetMaterialBindingOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afhe((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Line-width flag, written through afgs; it is read back with afft.
		/// </summary>
		public static unsafe void SetLineWidthOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgs((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Line-pattern flag, written through afgr; GetLinePatternOverride reads it via affs.
		/// </summary>
		public static unsafe void SetLinePatternOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgr((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Pick-style flag, written through afgt; GetPickStyleOverride reads it with affw.
		/// </summary>
		public static unsafe void SetPickStyleOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgt((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Shininess flag, written through afgw; it is read back with affy.
		/// </summary>
		public static unsafe void SetShininessOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgw((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Shape-hints flag, written through afgv; GetShapeHintsOverride reads it via affx.
		/// </summary>
		public static unsafe void SetShapeHintsOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgv((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Point-size flag, written through afgu; it is read back with affv.
		/// </summary>
		public static unsafe void SetPointSizeOverride(SoState state, SoNode p0_Argument, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			_ = ConstructorMutex;
			int dwOverride3;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			int num;
			if (@override)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			dwOverride3 = num;
			Module1.afgu((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2, dwOverride3);
		}

		/// <summary>
		/// Reads the crease-angle flag through affk; as in every getter, a zero result gives false
		/// and anything else gives true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetCreaseAngleOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affk((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the complexity-type flag through affj, which is separate from the complexity
		/// getter's affi.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetComplexityTypeOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affj((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the complexity flag through affi; it pairs with SetComplexityOverride, which
		/// writes via afgi.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetComplexityOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affi((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the diffuse-colour flag through affl, the partner of the setter's afhd.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetDiffuseColorOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affl((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the font-name flag through affo, which pairs with afgn.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetFontNameOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affo((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the emissive-colour flag through affn, which pairs with afgm.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetEmissiveColorOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affn((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the draw-style flag through affm, which pairs with afgl in SetDrawStyleOverride.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetDrawStyleOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affm((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the colour-index flag through affh, which pairs with afgh.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetColorIndexOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affh((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the ambient-colour flag through affg, which pairs with afgg.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetAmbientColorOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affg((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the shininess flag through affy, which pairs with afgw.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetShininessOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affy((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the shape-hints flag through affx, which pairs with afgv.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetShapeHintsOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affx((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the pick-style flag through affw, which pairs with afgt.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetPickStyleOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affw((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the specular-colour flag through affz, which pairs with afgx.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetSpecularColorOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affz((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the environment flag through afgc, which pairs with afgz.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetEnvironmentOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.afgc((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the transparency-type flag through afgb, which pairs with afgy.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetTransparencyTypeOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.afgb((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the transparency flag through afga, which pairs with afhf.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetTransparencyOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.afga((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the light-model flag through affr, which pairs with afgq.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetLightModelOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affr((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the font render style flag through affq, which pairs with afgp.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetFontRenderStyleOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affq((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the font-size flag through affp, which pairs with afgo.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetFontSizeOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affp((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the line-pattern flag through affs, which pairs with afgr.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetLinePatternOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affs((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the point-size flag through affv, which pairs with afgu.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetPointSizeOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affv((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the material-binding flag through affu, which pairs with afhe.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetMaterialBindingOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.affu((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Reads the line-width flag through afft, which pairs with afgs.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetLineWidthOverride(SoState state)
		{
			_ = ConstructorMutex;
			nint unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			int num;
			if (Module1.afft((global::SoState*)(void*)unmanagedHandle) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Passes the command straight to the base constructor, so whether a native instance is
		/// created is decided there and not in this class.
		/// </summary>
		protected internal SoOverrideElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Wraps an existing native object instead of creating one: the base is told
		/// DontCreateInstance, and obj is then adopted as the handle.
		/// </summary>
		protected internal unsafe SoOverrideElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Records whether setup finished; it becomes true only after both the handle and the
			// managed fields are in place.
			bool flag = false;
			try
			{
				*(System.IntPtr*)(&obj) = new System.IntPtr(obj.ToPointer());
				// The handle is stored first, so the managed-field setup that follows runs on an
				// object that already has its native pointer.
				SetUnmanagedHandle(obj, false);
				// Because of how InitializeManagedFields is declared, this call resolves to this
				// class's version, which forwards to the base.
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				// If either step threw, flag is still false and ajwj runs. The finally block does
				// not catch the exception, so it still leaves the constructor after ajwj returns.
				if (!flag)
				{
					ajwj();
				}
			}
		}

		/// <summary>
		/// Lets a caller end the object's life early by running its finalization once, directly,
		/// instead of waiting for the garbage collector.
		/// </summary>
		public void aldd()
		{
			// Finalization is suppressed before the direct call below, so the garbage collector
			// will not run the finalizer a second time later.
			GC.SuppressFinalize(this);
			// Goes through reflection because C# does not allow Finalize to be called directly;
			// MethodInfo.Invoke dispatches virtually, so the most derived Finalize override of
			// this instance runs rather than the one on object.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}
