/*
 * Exposes a legend editor whose value legend is filtered by bit masks; both masks go, with the
 * handle, straight to the native function.
 */
namespace CYNOVIA.MeshViz.Graph.Editors
{
using System;
using System.Runtime.CompilerServices;
	public class PoXtValueLegendEditor : PoXtLegendEditor
	{
		/// <summary>
		/// Bit flags meant to be combined. ALL_VALUE_MASK (0x1F) is the OR of the five single bits
		/// 0x10, 0x8, 0x4, 0x2 and 0x1, and NO_VALUE_MASK sets none of them.
		/// </summary>
		public enum ValueLegendMasks
		{
			ALL_VALUE_MASK = 0x1F,
			LAST_VALUE = 0x10,
			FIRST_VALUE = 0x8,
			PERIOD_VALUE = 0x4,
			LOWER_UNDEF_STRING = 0x2,
			UPPER_UNDEF_STRING = 0x1,
			NO_VALUE_MASK = 0x0
		}

		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		internal unsafe static void PoXtValueLegendEditor_SetValueLegendFilter(global::PoXtValueLegendEditor* thisRef, uint inclusionMask, uint exclusionMask)
		{
			global::Module1.PoXtValueLegendEditor_SetValueLegendFilter(thisRef, inclusionMask, exclusionMask);
		}

		/// <summary>
		/// The masks are plain uint values, so enum members must be cast and can be ORed; for
		/// example, FIRST_VALUE | LAST_VALUE gives 0x18.
		/// </summary>
		public unsafe void SetValueLegendFilter(uint inclusionMask, uint exclusionMask)
		{
			IntPtr ptr = m_HandleContainer.Handle;
			PoXtValueLegendEditor_SetValueLegendFilter((global::PoXtValueLegendEditor*)(void*)ptr, inclusionMask, exclusionMask);
		}

		protected internal unsafe PoXtValueLegendEditor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Attaches an existing native object without creating one; this class has no fields of its
		/// own to wrap.
		/// </summary>
		protected internal unsafe PoXtValueLegendEditor(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			IntPtr ptr = (IntPtr)(void*)obj;
			SetUnmanagedHandle(ptr, false);
			base.InitializeManagedFields();
		}
	}
}
