/*
 * Wraps a native VRML material node and exposes its eight material fields as managed field
 * wrappers, each bound at a fixed byte offset from the native object's address. The pointer
 * constructor stores the handle first and then binds those fields and the inherited ones. Dispose
 * finalizes the wrapper directly.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using Microsoft.VisualC;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.GeomBundles;
using CYNOVIA.Inventor.Mathematical;
using CYNOVIA.Inventor.Matrices;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Renderers;
using CYNOVIA.Inventor.Scene;
using CYNOVIA.Inventor.Sound;

	public class SoVRMLMaterial : SoVRMLNode
	{
		public SoSFColor diffuseColor;

		public SoSFFloat ambientIntensity;

		public SoSFColor specularColor;

		public SoSFColor emissiveColor;

		public SoSFFloat shininess;

		public SoSFFloat transparency;

		public SoSFColor reflectiveColor;

		public SoSFBool receiveShadow;

		protected void InitializeManagedFields()
		{
			// Offsets must match the native node's layout, for example diffuseColor at handle +
			// 244 and receiveShadow at handle + 528. Calling this before a handle is set would
			// build every wrapper from whatever the handle holds at that moment.
			diffuseColor = new SoSFColor(m_HandleContainer.Handle + 244, SoNetBase.ConstructorCommand.CreateFromInstance);
			ambientIntensity = new SoSFFloat(m_HandleContainer.Handle + 288, SoNetBase.ConstructorCommand.CreateFromInstance);
			specularColor = new SoSFColor(m_HandleContainer.Handle + 324, SoNetBase.ConstructorCommand.CreateFromInstance);
			emissiveColor = new SoSFColor(m_HandleContainer.Handle + 368, SoNetBase.ConstructorCommand.CreateFromInstance);
			shininess = new SoSFFloat(m_HandleContainer.Handle + 412, SoNetBase.ConstructorCommand.CreateFromInstance);
			transparency = new SoSFFloat(m_HandleContainer.Handle + 448, SoNetBase.ConstructorCommand.CreateFromInstance);
			reflectiveColor = new SoSFColor(m_HandleContainer.Handle + 484, SoNetBase.ConstructorCommand.CreateFromInstance);
			receiveShadow = new SoSFBool(m_HandleContainer.Handle + 528, SoNetBase.ConstructorCommand.CreateFromInstance);
			// The inherited fields are bound only after the material fields.
			base.InitializeManagedFields();
		}

		protected internal SoVRMLMaterial(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected unsafe internal SoVRMLMaterial(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				global::SoVRMLMaterial* ptr = (global::SoVRMLMaterial*)obj.ToPointer();
				IntPtr unmanagedHandle = new IntPtr(ptr);
				SetUnmanagedHandle(unmanagedHandle, false);
				// Calls this class's own InitializeManagedFields so the material fields are
				// assigned. base.InitializeManagedFields alone would leave all eight fields null.
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					// Runs only when setting the handle or binding fields threw, so the partial
					// wrapper is finalized.
					FinalizeInstance();
				}
			}
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			FinalizeInstance();
		}
	}
}
