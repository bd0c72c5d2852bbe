/*
 * Wraps a native chart label node and exposes its native fields (string index, axis, value type,
 * position, threshold, offset, font size) as managed field objects. Each field is bound at a fixed
 * byte offset from the native address. The protected pointer constructor sets the handle first and
 * then binds these wrappers and the inherited ones. GetClassNodekitCatalog returns the class-wide
 * native catalog as a managed wrapper, or null.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Base;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Editors;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.GeomBundles;
using CYNOVIA.Inventor.ManipPanels;
using CYNOVIA.Inventor.Mathematical;
using CYNOVIA.Inventor.Matrices;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Renderers;
using CYNOVIA.Inventor.Scene;
using CYNOVIA.Inventor.Sound;
using CYNOVIA.Inventor.VRMLnodes;
	public class PoLabel : PoChart
	{
		public enum Positions
		{
			THRESHOLD_POS = 2,
			MIDDLE_POS = 1,
			VALUE_POS = 0
		}

		public enum ValueTypes
		{
			NAME = 1,
			VALUE = 0
		}

		public enum AxisType
		{
			Y = 1,
			X = 0
		}

		public CYNOVIA.Inventor.Fields.SoSFInt32 stringsIndex;

		public CYNOVIA.Inventor.Fields.SoSFEnum axis;

		/// <summary>
		/// Unlike axis and position, this is a bit-mask field rather than an enum field.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFBitMask valueType;

		public CYNOVIA.Inventor.Fields.SoSFEnum position;

		public CYNOVIA.Inventor.Fields.SoSFFloat threshold;

		public CYNOVIA.Inventor.Fields.SoMFVec3f offset;

		public CYNOVIA.Inventor.Fields.SoSFFloat fontSize;

		protected void InitializeManagedFields()
		{
			// Offsets rise from 984 to 1272 in declaration order, for example axis at handle +
			// 1020. They must match the native label's layout.
			stringsIndex = new CYNOVIA.Inventor.Fields.SoSFInt32(m_HandleContainer.Handle + 984, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			axis = new CYNOVIA.Inventor.Fields.SoSFEnum(m_HandleContainer.Handle + 1020, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			valueType = new CYNOVIA.Inventor.Fields.SoSFBitMask(m_HandleContainer.Handle + 1072, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			position = new CYNOVIA.Inventor.Fields.SoSFEnum(m_HandleContainer.Handle + 1124, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			threshold = new CYNOVIA.Inventor.Fields.SoSFFloat(m_HandleContainer.Handle + 1176, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			offset = new CYNOVIA.Inventor.Fields.SoMFVec3f(m_HandleContainer.Handle + 1212, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			fontSize = new CYNOVIA.Inventor.Fields.SoSFFloat(m_HandleContainer.Handle + 1272, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			// The inherited fields are bound after this class's own fields.
			base.InitializeManagedFields();
		}

		protected internal PoLabel(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected unsafe internal PoLabel(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				global::PoLabel* ptr = (global::PoLabel*)obj.ToPointer();
				IntPtr unmanagedHandle = new IntPtr(ptr);
				SetUnmanagedHandle(unmanagedHandle, false);
				// Calls this class's InitializeManagedFields, not the base one, so the label
				// fields get bound. It must run after SetUnmanagedHandle because each offset is
				// added to the stored handle.
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					// Reached only if setting the handle or binding the fields threw, so the
					// partly built wrapper is finalized before the exception propagates.
					FinalizeInstance();
				}
			}
		}

		public unsafe static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Reading this static member makes SoNetBase's type initialization run first, if it
			// has not already.
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* catalog = NativeMethods.PoLabel_GetClassNodekitCatalog();
			if (catalog == null)
			{
				// A null native catalog gives null rather than a wrapper around a null pointer.
				return null;
			}
			IntPtr obj = new IntPtr(catalog);
			return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(obj, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			FinalizeInstance();
		}
	}
}
