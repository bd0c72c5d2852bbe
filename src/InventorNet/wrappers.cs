#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 1572
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Misc.FieldContainers;
using CYNOVIA.Inventor.Misc.ViewerComponents;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.SbLinear;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Viewers;
using CYNOVIA.HardCopy;
using CYNOVIA.MeshViz.Actions;
using CYNOVIA.MeshViz.Elements;
using CYNOVIA.MeshViz.Nodes;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace CYNOVIA.Inventor.Fields
{
/// <summary>
/// Multiple-value string field wrapper. Reading, deleting text and the editing bracket all go
/// through the native field at this object's handle, and no string data is cached on the managed
/// side.
/// </summary>
public class SoMFString : SoMField
{
   /// <summary>
   /// Strong GCHandle that keeps some managed data from being collected while native code may refer
   /// to it. It is released in DisposeInternal only when it has been allocated.
   /// </summary>
   private GCHandle m_setValuesPointer_data_StrongReference;

   /// <summary>
   /// Releases the strong handle before the base class tears down the native side. The m_hasDispose
   /// guard keeps the handle from being freed a second time on a repeated dispose.
   /// </summary>
   protected override void DisposeInternal(bool disposingManaged)
   {
      if (!m_hasDispose)
      {
         // GCHandle.Free throws InvalidOperationException on a handle that was never allocated or
         // was already freed, so the IsAllocated check is what makes this step harmless when no
         // handle was taken.
         if (m_setValuesPointer_data_StrongReference.IsAllocated)
         {
            m_setValuesPointer_data_StrongReference.Free();
         }
      }
      // The base disposal runs whatever the guard decided, so native cleanup happens on every
      // call.
      base.DisposeInternal(disposingManaged);
   }

   protected void InitializeManagedFields()
   {
      base.InitializeManagedFields();
   }

   /// <summary>
   /// Native counterpart of StartEditing. It is called on the same native field whose storage
   /// StartEditing exposed.
   /// </summary>
   public void FinishEditing()
   {
      unsafe
      {
         IntPtr objPtr = this.m_HandleContainer.Handle;
         NativeInterface.SoMFString_finishEditing(
            (global::SoMFString*)objPtr.ToPointer());
      }
   }

   /// <summary>
   /// Passes the line and character bounds unchanged to the native deleteText. No managed range
   /// check is done, so interpreting and validating the positions is left to native code.
   /// </summary>
   public void DeleteText(int fromLine, int fromChar, int toLine, int toChar)
   {
      unsafe
      {
         IntPtr objPtr = this.m_HandleContainer.Handle;
         NativeInterface.SoMFString_deleteText(
            (global::SoMFString*)objPtr.ToPointer(), fromLine, fromChar, toLine, toChar);
      }
   }

   /// <summary>
   /// Read-only indexer. It fetches the native string object at index i and builds a new managed
   /// string from its character data, so later changes to the field do not alter a string already
   /// returned. The index is handed to native get without a managed range check, unlike GetValues.
   /// </summary>
   public string this[int i]
   {
      get
      {
         unsafe
         {
            IntPtr objPtr = this.m_HandleContainer.Handle;
            return new string(
               NativeInterface.SbString_getString(
                  NativeInterface.SoMFString_get(
                     (global::SoMFString*)objPtr.ToPointer(), i)));
         }
      }
   }

   /// <summary>
   /// Inequality on native content. The same reference (including both null) gives false. Exactly
   /// one null gives true. Otherwise the native neq result, returned as an int, is true only when
   /// it equals 1.
   /// </summary>
   public static bool operator !=(SoMFString dst, SoMFString otherField)
   {
      unsafe
      {
         // The other field's native handle is fetched here, before the null checks, and is used
         // only in the branch where both operands are non-null.
         IntPtr p = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
         bool ret;
         if (object.ReferenceEquals(dst, otherField))
         {
            return false;
         }
         // This branch is reached only when both operands exist and are different managed objects.
         // Two distinct wrappers around equal native fields can therefore compare equal here.
         if ((object.ReferenceEquals(dst,null) == false) && (object.ReferenceEquals(otherField , null) == false))
         {
            IntPtr obj = dst.m_HandleContainer.Handle;
            ret = NativeInterface.SoMFString_operator_neq(
               (global::SoMFString*)obj.ToPointer() , (global::SoMFString*)p.ToPointer()  ) == 1;
            return ret;
         }
         // Reached when exactly one side is null, because the both-null case already returned at
         // the reference check.
         return true;
      }
   }

   /// <summary>
   /// Equality mirrors != case for case. For example, a == a gives true without a native call, a ==
   /// null gives false, and two separate wrappers go to native eqeq, counting as equal only when it
   /// returns 1.
   /// </summary>
   public static bool operator ==(SoMFString dst, SoMFString otherField)
   {
      unsafe
      {
         IntPtr p  = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
         bool ret;
         if (object.ReferenceEquals(dst, otherField))
         {
            return true;
         }
         if ((object.ReferenceEquals(dst, null) == false) && (object.ReferenceEquals(otherField, null) == false))
         {
            IntPtr obj = dst.m_HandleContainer.Handle;
            ret = NativeInterface.SoMFString_operator_eqeq(
               (global::SoMFString*)obj.ToPointer(), (global::SoMFString*)p.ToPointer()) == 1;
            return ret;
         }
         return false;
      }
   }

   /// <summary>
   /// Passes the construction command straight to the base class, which decides whether a native
   /// instance is created.
   /// </summary>
   protected internal SoMFString(SoNetBase.ConstructorCommand c)
      : base(c)
   {
   }

   /// <summary>
   /// Wraps an existing native field. The base is told not to create an instance, so the managed
   /// object adopts the given pointer instead of allocating its own.
   /// </summary>
   protected internal SoMFString(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
   {
      unsafe
      {
         // The ok flag stays false if SetUnmanagedHandle or InitializeManagedFields throws. The
         // finally block then calls DeallocateInstance, so a half-built wrapper does not keep its
         // handle.
         bool ok = false;
         try
         {
            global::SoMFString* ptr = (global::SoMFString*)obj.ToPointer();
            var objPtr = new IntPtr(ptr);
            this.SetUnmanagedHandle(objPtr, false);
            this.InitializeManagedFields();
            ok = true;
         }
         finally
         {
            if (!ok)
            {
               DeallocateInstance();
            }
         }
      }
   }

   /// <summary>
   /// Returns a view of the native values from index start to the end. For example, with 5 values
   /// and start 2, the array covers 3 entries, 5 - 2, beginning at the third value.
   /// </summary>
   public SbNativeStringArray GetValues(int start)
   {
      unsafe
      {
         global::SoMFString* ptr;
         IntPtr objPtr = this.m_HandleContainer.Handle;
         ptr = (global::SoMFString*)objPtr.ToPointer();
         // Valid starts are 0 through count - 1. An empty field has count 0, so every start fails,
         // including 0.
         if (start >= 0 && start < NativeInterface.SoMField_getNum((global::SoMField*)ptr))
         {
            return new SbNativeStringArray(
               NativeInterface.SoMFString_getValues(ptr, start),
               NativeInterface.SoMField_getNum((global::SoMField*)ptr) - start,
               SbNativeStringArray.NativeType.SoMFString);
         }
         // Thrown for a negative start or one at or past the current count, before any native
         // values pointer is requested.
         throw new System.IndexOutOfRangeException();
      }
   }

   /// <summary>
   /// Exposes the native storage returned by startEditing as an array sized to the current value
   /// count. Edits through it are bracketed by FinishEditing on the same field.
   /// </summary>
   public SbNativeStringArray StartEditing()
   {
      unsafe
      {
         global::SoMFString* ptr;
         IntPtr objPtr = this.m_HandleContainer.Handle;
         ptr = (global::SoMFString*)objPtr.ToPointer();
         return new SbNativeStringArray(
            NativeInterface.SoMFString_startEditing(ptr),
            NativeInterface.SoMField_getNum((global::SoMField*)ptr),
            SbNativeStringArray.NativeType.SoMFString);
      }
   }
}
}
namespace CYNOVIA.Inventor.Engines
{
/// <summary>
/// Wrapper for an engine output on the native side. It only switches the output on or off and
/// reports that state.
/// </summary>
public class SoEngineOutput : SoNetBase
{
   protected void InitializeManagedFields()
   {
   }

   /// <summary>
   /// Native code receives 1 for true and 0 for false, never another integer.
   /// </summary>
   public void Enable(bool flag)
   {
      unsafe
      {
         int flagValue;
         if (!flag) 
            flagValue = 0;
         else flagValue = 1;
         int nativeFlag = flagValue;
         IntPtr objPtr = this.m_HandleContainer.Handle;
         NativeInterface.SoEngineOutput_enable(
            (global::SoEngineOutput*)objPtr.ToPointer(), nativeFlag);
      }
   }

   /// <summary>
   /// Any nonzero native result maps to true. For example, a native return of 2 gives enabledValue
   /// 1 and the method returns true, while only 0 gives false.
   /// </summary>
   public bool IsEnabled()
   {
      unsafe
      {
         IntPtr objPtr = this.m_HandleContainer.Handle;
         bool ret;
         int enabledValue;
         var nativeResult = NativeInterface.SoEngineOutput_isEnabled(
               (global::SoEngineOutput*)objPtr.ToPointer());
         if (nativeResult == 0)
            enabledValue = 0;
         else enabledValue = 1; 
         ret = enabledValue != 0;
         return ret;
      }
   }

   protected internal SoEngineOutput(SoNetBase.ConstructorCommand c)
      : base(c)
   {
   }

   /// <summary>
   /// Adopts an existing native engine output without creating one. If storing the handle throws,
   /// the finally block deallocates the instance.
   /// </summary>
   protected internal SoEngineOutput(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
   {
      unsafe
      {
         bool ok = false;
         try
         {
            global::SoEngineOutput* ptr = (global::SoEngineOutput*)obj.ToPointer();
            var objPtr = new IntPtr(ptr);
            this.SetUnmanagedHandle(objPtr, false);
            ok = true;
         }
         finally
         {
            if (!ok)
            {
               DeallocateInstance();
            }
         }
      }
   }
}
}
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 1572

namespace CYNOVIA.Inventor.Engines
{
   /// <summary>
   /// Calculator engine wrapper. It exposes 25 public members, all bound to native objects inside
   /// the engine: eight float fields, eight vector fields, one string field and eight outputs.
   /// </summary>
   public class SoCalculator : SoEngine
   {
       /// <summary>
       /// Lowercase a to h are multiple-value float fields. Each wraps the native field at its own
       /// offset inside this engine.
       /// </summary>
       public CYNOVIA.Inventor.Fields.SoMFFloat a;
       public CYNOVIA.Inventor.Fields.SoMFFloat b;
       public CYNOVIA.Inventor.Fields.SoMFFloat c;
       public CYNOVIA.Inventor.Fields.SoMFFloat d;
       public CYNOVIA.Inventor.Fields.SoMFFloat e;
       public CYNOVIA.Inventor.Fields.SoMFFloat f;
       public CYNOVIA.Inventor.Fields.SoMFFloat g;
       public CYNOVIA.Inventor.Fields.SoMFFloat h;
       /// <summary>
       /// Uppercase A to H are multiple-value 3-component vector fields, laid out after h at
       /// offsets 564 through 984.
       /// </summary>
       public CYNOVIA.Inventor.Fields.SoMFVec3f A;
       public CYNOVIA.Inventor.Fields.SoMFVec3f B;
       public CYNOVIA.Inventor.Fields.SoMFVec3f C;
       public CYNOVIA.Inventor.Fields.SoMFVec3f D;
       public CYNOVIA.Inventor.Fields.SoMFVec3f E;
       public CYNOVIA.Inventor.Fields.SoMFVec3f F;
       public CYNOVIA.Inventor.Fields.SoMFVec3f G;
       public CYNOVIA.Inventor.Fields.SoMFVec3f H;
       /// <summary>
       /// Multiple-value string field at offset 1044, using the SoMFString wrapper defined above.
       /// </summary>
       public CYNOVIA.Inventor.Fields.SoMFString expression;
       /// <summary>
       /// Outputs oa to od and oA to oD are SoEngineOutput wrappers at offsets 1104 through 1384.
       /// </summary>
       public CYNOVIA.Inventor.Engines.SoEngineOutput oa;
       public CYNOVIA.Inventor.Engines.SoEngineOutput ob;
       public CYNOVIA.Inventor.Engines.SoEngineOutput oc;
       public CYNOVIA.Inventor.Engines.SoEngineOutput od;
       public CYNOVIA.Inventor.Engines.SoEngineOutput oA;
       public CYNOVIA.Inventor.Engines.SoEngineOutput oB;
       public CYNOVIA.Inventor.Engines.SoEngineOutput oC;
       public CYNOVIA.Inventor.Engines.SoEngineOutput oD;
        /// <summary>
        /// Builds every child wrapper from the engine's own native address plus a fixed byte
        /// offset, using CreateFromInstance so no new native field or output is allocated. It needs
        /// the handle to be set first, which is why the pointer constructor calls it after
        /// SetUnmanagedHandle. Offsets step by 60 across the seventeen field wrappers (84 to 1044)
        /// and by 40 across the eight outputs (1104 to 1384), so a wrong offset makes a wrapper
        /// point into the wrong part of the native object.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr aHandle;
            IntPtr bHandle;
            IntPtr cHandle;
            IntPtr dHandle;
            IntPtr eHandle;
            IntPtr fHandle;
            IntPtr gHandle;
            IntPtr hHandle;
            IntPtr AHandle;
            IntPtr BHandle;
            IntPtr CHandle;
            IntPtr DHandle;
            IntPtr EHandle;
            IntPtr FHandle;
            IntPtr GHandle;
            IntPtr HHandle;
            IntPtr expressionHandle;
            IntPtr oaHandle;
            IntPtr obHandle;
            IntPtr ocHandle;
            IntPtr odHandle;
            IntPtr oAHandle;
            IntPtr oBHandle;
            IntPtr oCHandle;
            IntPtr oDHandle;
            aHandle = this.m_HandleContainer.Handle;
            // Worked case: with the engine at address X, field a wraps X + 84, field b wraps X +
            // 144, and so on.
            var aAddress = new IntPtr((void*)((long)aHandle.ToPointer() + 84));
            this.a = new CYNOVIA.Inventor.Fields.SoMFFloat(aAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            bHandle = this.m_HandleContainer.Handle;
            var bAddress = new IntPtr((void*)((long)bHandle.ToPointer() + 144));
            this.b = new CYNOVIA.Inventor.Fields.SoMFFloat(bAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            cHandle = this.m_HandleContainer.Handle;
            var cAddress = new IntPtr((void*)((long)cHandle.ToPointer() + 204));
            this.c = new CYNOVIA.Inventor.Fields.SoMFFloat(cAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            dHandle = this.m_HandleContainer.Handle;
            var dAddress = new IntPtr((void*)((long)dHandle.ToPointer() + 264));
            this.d = new CYNOVIA.Inventor.Fields.SoMFFloat(dAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            eHandle = this.m_HandleContainer.Handle;
            var eAddress = new IntPtr((void*)((long)eHandle.ToPointer() + 324));
            this.e = new CYNOVIA.Inventor.Fields.SoMFFloat(eAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            fHandle = this.m_HandleContainer.Handle;
            var fAddress = new IntPtr((void*)((long)fHandle.ToPointer() + 384));
            this.f = new CYNOVIA.Inventor.Fields.SoMFFloat(fAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            gHandle = this.m_HandleContainer.Handle;
            var gAddress = new IntPtr((void*)((long)gHandle.ToPointer() + 444));
            this.g = new CYNOVIA.Inventor.Fields.SoMFFloat(gAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            hHandle = this.m_HandleContainer.Handle;
            var hAddress = new IntPtr((void*)((long)hHandle.ToPointer() + 504));
            this.h = new CYNOVIA.Inventor.Fields.SoMFFloat(hAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            AHandle = this.m_HandleContainer.Handle;
            var AAddress = new IntPtr((void*)((long)AHandle.ToPointer() + 564));
            this.A = new CYNOVIA.Inventor.Fields.SoMFVec3f(AAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            BHandle = this.m_HandleContainer.Handle;
            var BAddress = new IntPtr((void*)((long)BHandle.ToPointer() + 624));
            this.B = new CYNOVIA.Inventor.Fields.SoMFVec3f(BAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            CHandle = this.m_HandleContainer.Handle;
            var CAddress = new IntPtr((void*)((long)CHandle.ToPointer() + 684));
            this.C = new CYNOVIA.Inventor.Fields.SoMFVec3f(CAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            DHandle = this.m_HandleContainer.Handle;
            var DAddress = new IntPtr((void*)((long)DHandle.ToPointer() + 744));
            this.D = new CYNOVIA.Inventor.Fields.SoMFVec3f(DAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            EHandle = this.m_HandleContainer.Handle;
            var EAddress = new IntPtr((void*)((long)EHandle.ToPointer() + 804));
            this.E = new CYNOVIA.Inventor.Fields.SoMFVec3f(EAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            FHandle = this.m_HandleContainer.Handle;
            var FAddress = new IntPtr((void*)((long)FHandle.ToPointer() + 864));
            this.F = new CYNOVIA.Inventor.Fields.SoMFVec3f(FAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            GHandle = this.m_HandleContainer.Handle;
            var GAddress = new IntPtr((void*)((long)GHandle.ToPointer() + 924));
            this.G = new CYNOVIA.Inventor.Fields.SoMFVec3f(GAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            HHandle = this.m_HandleContainer.Handle;
            var HAddress = new IntPtr((void*)((long)HHandle.ToPointer() + 984));
            this.H = new CYNOVIA.Inventor.Fields.SoMFVec3f(HAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            expressionHandle = this.m_HandleContainer.Handle;
            var expressionAddress = new IntPtr((void*)((long)expressionHandle.ToPointer() + 1044));
            this.expression = new CYNOVIA.Inventor.Fields.SoMFString(expressionAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            oaHandle = this.m_HandleContainer.Handle;
            var oaAddress = new IntPtr((void*)((long)oaHandle.ToPointer() + 1104));
            this.oa = new CYNOVIA.Inventor.Engines.SoEngineOutput(oaAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            obHandle = this.m_HandleContainer.Handle;
            var obAddress = new IntPtr((void*)((long)obHandle.ToPointer() + 1144));
            this.ob = new CYNOVIA.Inventor.Engines.SoEngineOutput(obAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            ocHandle = this.m_HandleContainer.Handle;
            var ocAddress = new IntPtr((void*)((long)ocHandle.ToPointer() + 1184));
            this.oc = new CYNOVIA.Inventor.Engines.SoEngineOutput(ocAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            odHandle = this.m_HandleContainer.Handle;
            var odAddress = new IntPtr((void*)((long)odHandle.ToPointer() + 1224));
            this.od = new CYNOVIA.Inventor.Engines.SoEngineOutput(odAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            oAHandle = this.m_HandleContainer.Handle;
            var oAAddress = new IntPtr((void*)((long)oAHandle.ToPointer() + 1264));
            this.oA = new CYNOVIA.Inventor.Engines.SoEngineOutput(oAAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            oBHandle = this.m_HandleContainer.Handle;
            var oBAddress = new IntPtr((void*)((long)oBHandle.ToPointer() + 1304));
            this.oB = new CYNOVIA.Inventor.Engines.SoEngineOutput(oBAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            oCHandle = this.m_HandleContainer.Handle;
            var oCAddress = new IntPtr((void*)((long)oCHandle.ToPointer() + 1344));
            this.oC = new CYNOVIA.Inventor.Engines.SoEngineOutput(oCAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            oDHandle = this.m_HandleContainer.Handle;
            var oDAddress = new IntPtr((void*)((long)oDHandle.ToPointer() + 1384));
            this.oD = new CYNOVIA.Inventor.Engines.SoEngineOutput(oDAddress, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Runs only after all 25 child wrappers exist, so base initialisation sees a fully
            // populated object.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Passes the command to the base class. The child field wrappers are created only by the
        /// pointer constructor shown next.
        /// </summary>
        protected internal SoCalculator(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native calculator and then builds its child wrappers. If any offset
        /// wrapper fails to construct, ok stays false and DeallocateInstance runs.
        /// </summary>
        protected internal SoCalculator(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool ok = false;
                try
                {
                    global::SoCalculator* ptr = (global::SoCalculator*)obj.ToPointer();
                    var objPtr = new IntPtr(ptr);
                    this.SetUnmanagedHandle(objPtr, false);
                    InitializeManagedFields();
                    ok = true;
                }
                finally
                {
                    if (!ok)
                    {
                        DeallocateInstance();
                    }
                }
            }
        }
    }
}

namespace CYNOVIA.HardCopy
{
    public  partial class SoVectorizeAction : CYNOVIA.Inventor.Actions.SoAction
    {
		/// <summary>
		/// The numeric values of these enums are what native code receives or returns through the
		/// int casts. Renumbering a member changes which native setting it selects, and the
		/// declaration order does not follow the numbers.
		/// </summary>
		public enum ColorTranslationMethods
		{
			AS_IS = 1,
			REVERSE_ONLY_BLACK_AND_WHITE = 0,
			REVERSE = 2,
		}
		/// <summary>
		/// Unit selector for the pen descriptions. The overloads without a unit default to MM,
		/// which is 1.
		/// </summary>
		public enum DimensionUnits
		{
			METER = 2,
			MM = 1,
			INCH = 0,
		}
		public enum EndLineStyles
		{
			ROUND_END = 3,
			TRIANGULAR_END = 2,
			SQUARE_END = 1,
			BUTT_END = 0,
		}
		/// <summary>
		/// Hidden-line and hidden-surface mode returned by GetHLHSRMode, which casts the native int
		/// directly. A native value outside 0 to 5 still casts, producing an unnamed enum value.
		/// </summary>
		public enum HLHSRModes
		{
			HIDDEN_LINES_REMOVAL = 5,
			HLHSR_RASTER = 4,
			HLHSR_PAINTER_SURFACE_REMOVAL = 3,
			HLHSR_PAINTER = 2,
			HLHSR_SIMPLE_PAINTER = 1,
			NO_HLHSR = 0,
		}
		public enum JoinLineStyles
		{
			ROUNDED_JOIN = 5,
			TRIANGULAR_JOIN = 4,
			BEVELED_JOIN = 3,
			MITERED_BEVELED_JOIN = 2,
			MITERED_JOIN = 1,
			NO_JOIN = 0,
		}
		public enum Orientations
		{
			PORTRAIT = 0,
			LANDSCAPE = 1,
		}
		public enum ShadeModels
		{
			SMOOTH = 1,
			FLAT = 0,
		}
        /// <summary>
        /// Adds nothing beyond the base initialisation. This action wrapper has no child field
        /// wrappers.
        /// </summary>
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Sends the enum as its int value, for example SMOOTH as 1. GetShadeModel casts the native
        /// int back the same way.
        /// </summary>
        public void SetShadeModel(SoVectorizeAction.ShadeModels model)
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                NativeInterface.SoVectorizeAction_setShadeModel((global::SoVectorizeAction*)objPtr.ToPointer(), (int)model);
            }
        }

        public SoVectorizeAction.ShadeModels GetShadeModel()
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                return
                (SoVectorizeAction.ShadeModels)NativeInterface.SoVectorizeAction_getShadeModel(
                (global::SoVectorizeAction*)objPtr.ToPointer());
            }
        }

        /// <summary>
        /// Any nonzero native result reads as true. Only 0 gives false.
        /// </summary>
        public bool IsLightingEnabled()
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                bool ret;
                int enabledValue;
                var nativeResult = NativeInterface.SoVectorizeAction_isLightingEnabled(
                        (global::SoVectorizeAction*)objPtr.ToPointer());
                if (nativeResult == 0)
                    enabledValue = 0;
                else enabledValue = 1;
                ret = enabledValue != 0;
                return ret;
            }
        }

        /// <summary>
        /// Forwards the offset float unchanged to native code. The matching getter returns the
        /// native value, with no managed copy kept in between.
        /// </summary>
        public void SetPolygonOffset(float offset)
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                NativeInterface.SoVectorizeAction_setPolygonOffset((global::SoVectorizeAction*)objPtr.ToPointer(), offset);
            }
        }

        public float GetPolygonOffset()
        {
            unsafe
            {
                float ret;
                IntPtr objPtr = this.m_HandleContainer.Handle;
                ret = NativeInterface.SoVectorizeAction_getPolygonOffset((global::SoVectorizeAction*)objPtr.ToPointer());
                return ret;
            }
        }

        public float GetLineOffset()
        {
            unsafe
            {
                float ret;
                IntPtr objPtr = this.m_HandleContainer.Handle;
                ret = NativeInterface.SoVectorizeAction_getLineOffset((global::SoVectorizeAction*)objPtr.ToPointer());
                return ret;
            }
        }

        public void SetLineOffset(float offset)
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                NativeInterface.SoVectorizeAction_setLineOffset((global::SoVectorizeAction*)objPtr.ToPointer(), offset);
            }
        }

        public void SetMarkerOffset(float offset)
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                NativeInterface.SoVectorizeAction_setMarkerOffset((global::SoVectorizeAction*)objPtr.ToPointer(), offset);
            }
        }

        public bool GetHLHSRRasterCaching()
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                bool ret;
                int cachingValue;
                var nativeResult = NativeInterface.SoVectorizeAction_getHLHSRRasterCaching(
                        (global::SoVectorizeAction*)objPtr.ToPointer());
                if (nativeResult == 0)
                    cachingValue = 0;
                else cachingValue = 1;
                ret = cachingValue != 0;
                return ret;
            }
        }

        /// <summary>
        /// Two-array read that uses millimetres, delegating to the three-argument overload.
        /// </summary>
        public void GetPenDescription(CYNOVIA.Inventor.SbColor[] colors, float[] widths)
        {
            this.GetPenDescription(colors, widths,
            CYNOVIA.HardCopy.SoVectorizeAction.DimensionUnits.MM);
        }

        public float GetHLHSRRasterQuality()
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                float ret;
                ret = NativeInterface.SoVectorizeAction_getHLHSRRasterQuality((global::SoVectorizeAction*)objPtr.ToPointer());
                return ret;
            }
        }

        /// <summary>
        /// Converts the flag to 1 or 0 before crossing to native code, and GetHLHSRRasterCaching
        /// reads it back treating any nonzero value as true.
        /// </summary>
        public void SetHLHSRRasterCaching(bool enable)
        {
            unsafe
            {
                int enableValue;
                if (!enable)
                    enableValue = 0;
                else enableValue = 1;
                int nativeEnable = enableValue;
                IntPtr objPtr = this.m_HandleContainer.Handle;
                NativeInterface.SoVectorizeAction_setHLHSRRasterCaching(
                (global::SoVectorizeAction*)objPtr.ToPointer(), nativeEnable);
            }
        }

        public SoVectorizeAction.HLHSRModes GetHLHSRMode()
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                return
                (SoVectorizeAction.HLHSRModes)NativeInterface.SoVectorizeAction_getHLHSRMode(
                (global::SoVectorizeAction*)objPtr.ToPointer());
            }
        }

        public void SetHLHSRRasterQuality(float quality)
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                NativeInterface.SoVectorizeAction_setHLHSRRasterQuality((global::SoVectorizeAction*)objPtr.ToPointer(), quality);
            }
        }

        /// <summary>
        /// Count, colour pointer, width pointer and unit go to native code in one call.
        /// </summary>
        public void SetPenDescription(CYNOVIA.Inventor.SbColor[] colors, float[] widths, SoVectorizeAction.DimensionUnits unit)
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                // Both arrays are pinned for the call so their addresses stay put while native
                // code uses them. A null or empty array yields a null pointer under fixed.
                fixed (CYNOVIA.Inventor.SbColor* colorsPtr = colors)
                fixed (float* widthsPtr = widths)
                {
                    // The count is the length of colors alone, or 0 when colors is null, and the
                    // widths length is not sent. Each SbColor is reinterpreted as the native
                    // colour type without conversion, so the managed and native colour layouts
                    // must agree.
                    NativeInterface.SoVectorizeAction_setPenDescription((global::SoVectorizeAction*)objPtr.ToPointer(),
                        colors == null ? 0 : colors.Length, (global::SbColor*)colorsPtr, widthsPtr, (int)unit);
                }
            }
        }

        /// <summary>
        /// Same pinning and count rules as the setter. The arrays are passed by address, so the
        /// caller supplies arrays of the needed length for native code to work on.
        /// </summary>
        public void GetPenDescription(CYNOVIA.Inventor.SbColor[] colors, float[] widths, SoVectorizeAction.DimensionUnits unit)
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                fixed (CYNOVIA.Inventor.SbColor* colorsPtr = colors)
                fixed (float* widthsPtr = widths)
                {
                    NativeInterface.SoVectorizeAction_getPenDescription((global::SoVectorizeAction*)objPtr.ToPointer(),
                        colors == null ? 0 : colors.Length, (global::SbColor*)colorsPtr, widthsPtr, (int)unit);
                }
            }
        }

        /// <summary>
        /// Colours only: widths go to native code as a null pointer and the unit defaults to MM.
        /// </summary>
        public void SetPenDescription(CYNOVIA.Inventor.SbColor[] colors)
        {
            this.SetPenDescription(colors, (float[])null,
            CYNOVIA.HardCopy.SoVectorizeAction.DimensionUnits.MM);
        }

        /// <summary>
        /// Colours and widths with the unit defaulting to MM, via the three-argument setter.
        /// </summary>
        public void SetPenDescription(CYNOVIA.Inventor.SbColor[] colors,
        float[] widths)
        {
            this.SetPenDescription(colors, widths,
            CYNOVIA.HardCopy.SoVectorizeAction.DimensionUnits.MM);
        }

        public float GetMarkerOffset()
        {
            unsafe
            {
                float ret;
                IntPtr objPtr = this.m_HandleContainer.Handle;
                ret = NativeInterface.SoVectorizeAction_getMarkerOffset((global::SoVectorizeAction*)objPtr.ToPointer());
                return ret;
            }
        }

        protected internal SoVectorizeAction(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native vectorize action. On failure during handle setup or
        /// initialisation, the finally block deallocates it.
        /// </summary>
        protected internal SoVectorizeAction(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
             : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool ok = false;
                try
                {
                    global::SoVectorizeAction* ptr = (global::SoVectorizeAction*)obj.ToPointer();
                    var objPtr = new IntPtr(ptr);
                    this.SetUnmanagedHandle(objPtr, false);
                    this.InitializeManagedFields();
                    ok = true;
                }
                finally
                {
                    if (!ok)
                    {
                        this.DeallocateInstance();
                    }
                }
            }
        }
    }
}
namespace CYNOVIA.HardCopy
{
    /// <summary>
    /// Subclass of the vectorize action that adds access to its output object.
    /// </summary>
    public class SoVectorizePSAction : SoVectorizeAction
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Returns null when the native action reports no output. Otherwise it asks
        /// PanObjectManager for the managed object that corresponds to the native pointer,
        /// requested as SoPSVectorOutput.
        /// </summary>
        public SoPSVectorOutput GetPSVectorOutput()
        {
            unsafe
            {
                global::SoPSVectorOutput* outputPtr;
                IntPtr objPtr = this.m_HandleContainer.Handle;
                outputPtr = NativeInterface.SoVectorizePSAction_getPSVectorOutput((global::SoVectorizePSAction*)objPtr.ToPointer());
                // This check comes before the IntPtr is built, so a null native result never
                // reaches the object manager.
                if (outputPtr == null)
                {
                    return null;
                }
                var outputHandle = new IntPtr(outputPtr);
                // The result is cast to SoPSVectorOutput, which throws InvalidCastException if the
                // manager supplies an object of another type.
                return
                (SoPSVectorOutput)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(
                outputHandle, typeof(SoPSVectorOutput), false);
            }
        }

        protected internal SoVectorizePSAction(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native action by pointer, with the same cleanup on failure as the
        /// base wrappers.
        /// </summary>
        protected internal SoVectorizePSAction(IntPtr obj, SoNetBase.ConstructorCommand c)
             : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool ok = false;
                try
                {
                    global::SoVectorizePSAction* ptr = (global::SoVectorizePSAction*)obj.ToPointer();
                    var objPtr = new IntPtr(ptr);
                    this.SetUnmanagedHandle(objPtr, false);
                    this.InitializeManagedFields();
                    ok = true;
                }
                finally
                {
                    if (!ok)
                    {
                        DeallocateInstance();
                    }
                }
            }
        }
    }
} 
namespace CYNOVIA.MeshViz.Nodes
{
    /// <summary>
    /// Node wrapper exposing five single-value fields: two strings named date1 and date2, two
    /// floats named coord1 and coord2, and a string named format. Each is bound to the native node
    /// at a fixed offset.
    /// </summary>
    public class PoDateFormatMapping : PoNode
    {
        public CYNOVIA.Inventor.Fields.SoSFString date1;
        public CYNOVIA.Inventor.Fields.SoSFString date2;
        public CYNOVIA.Inventor.Fields.SoSFFloat coord1;
        public CYNOVIA.Inventor.Fields.SoSFFloat coord2;
        public CYNOVIA.Inventor.Fields.SoSFString format;
        /// <summary>
        /// Creates each field wrapper at the node's native address plus its offset (208, 300, 392,
        /// 428 and 464), using CreateFromInstance so the wrappers refer to fields inside the node
        /// rather than new ones. It must run after the handle is set.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr date1Handle;
            IntPtr date2Handle;
            IntPtr coord1Handle;
            IntPtr coord2Handle;
            IntPtr formatHandle;
            date1Handle = this.m_HandleContainer.Handle;
            // Worked case: with the node at address X, date1 wraps X + 208 and date2 wraps X +
            // 300, 92 bytes further.
            var date1Address = new IntPtr((void*)((long)date1Handle.ToPointer() + 208));
            this.date1 = new CYNOVIA.Inventor.Fields.SoSFString(date1Address,
            CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            date2Handle = this.m_HandleContainer.Handle;
            var date2Address = new IntPtr((void*)((long)date2Handle.ToPointer() + 300));
            this.date2 = new CYNOVIA.Inventor.Fields.SoSFString(date2Address,
            CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            coord1Handle = this.m_HandleContainer.Handle;
            var coord1Address = new IntPtr((void*)((long)coord1Handle.ToPointer() + 392));
            this.coord1 = new CYNOVIA.Inventor.Fields.SoSFFloat(coord1Address,
            CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            coord2Handle = this.m_HandleContainer.Handle;
            var coord2Address = new IntPtr((void*)((long)coord2Handle.ToPointer() + 428));
            this.coord2 = new CYNOVIA.Inventor.Fields.SoSFFloat(coord2Address,
            CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            formatHandle = this.m_HandleContainer.Handle;
            var formatAddress = new IntPtr((void*)((long)formatHandle.ToPointer() + 464));
            this.format = new CYNOVIA.Inventor.Fields.SoSFString(formatAddress,
            CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base initialisation runs last, after all five field wrappers exist.
            base.InitializeManagedFields();
        }

        protected internal PoDateFormatMapping(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal PoDateFormatMapping(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
             : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool ok = false;
                try
                {
                    global::PoDateFormatMapping* ptr = (global::PoDateFormatMapping*)obj.ToPointer();
                    var objPtr = new IntPtr(ptr);
                    this.SetUnmanagedHandle(objPtr, false);
                    this.InitializeManagedFields();
                    ok = true;
                }
                finally
                {
                    if (!ok)
                    {
                        this.DeallocateInstance();
                    }
                }
            }
        }
    }
}
namespace CYNOVIA.Inventor.Fields
{
    /// <summary>
    /// Single-value trigger field wrapper. Equality, assignment and the value calls all forward to
    /// native code.
    /// </summary>
    public class SoSFTrigger : SoSField
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The same reference, including both null, gives true. Exactly one null gives false.
        /// Otherwise the native eqeq result decides, counted as true only when it equals 1.
        /// </summary>
        public static bool operator ==(SoSFTrigger dst, SoSFTrigger t)
        {
            unsafe
            {
                IntPtr tObj = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(t);
                IntPtr obj;
                bool ret;
                if (object.ReferenceEquals(dst, t))
                {
                    return true;
                }
                if ((object.ReferenceEquals(dst, null) == false) && (object.ReferenceEquals(t, null) == false))
                {
                    obj = dst.m_HandleContainer.Handle;
                    ret = NativeInterface.SoSFTrigger_operator_eqeq(
                    (global::SoSFTrigger*)obj.ToPointer(), (global::SoSFTrigger*)tObj.ToPointer()) == 1;
                    return ret;
                }
                return false;
            }
        }

        /// <summary>
        /// Mirror of ==. For example, t != t is false without a native call, t != null is true, and
        /// two distinct wrappers go to native neq.
        /// </summary>
        public static bool operator !=(SoSFTrigger dst, SoSFTrigger t)
        {
            unsafe
            {
                IntPtr tObj = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(t);
                IntPtr obj;
                bool ret;
                if (object.ReferenceEquals(dst, t))
                {
                    return false;
                }
                if ((object.ReferenceEquals(dst, null) == false) && (object.ReferenceEquals(t, null) == false))
                {
                    obj = dst.m_HandleContainer.Handle;
                    ret = NativeInterface.SoSFTrigger_operator_neq(
                    (global::SoSFTrigger*)obj.ToPointer(), (global::SoSFTrigger*)tObj.ToPointer()) == 1;
                    return ret;
                }
                return true;
            }
        }

        /// <summary>
        /// Returns nothing to the caller. The native getValue is invoked only for whatever effect
        /// reading the field has on the native side.
        /// </summary>
        public void GetValue()
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                NativeInterface.SoSFTrigger_getValue((global::SoSFTrigger*)objPtr.ToPointer());
            }
        }

        /// <summary>
        /// C# cannot overload the assignment operator, so assignment from another trigger is
        /// offered as this named static method. dst must not be null, because reading its handle
        /// container would throw NullReferenceException.
        /// </summary>
        public static void op_Assign(CYNOVIA.Inventor.Fields.SoSFTrigger dst, CYNOVIA.Inventor.Fields.SoSFTrigger f)
        {
            unsafe
            {
                IntPtr fObj = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(f);
                // The source handle is fetched before this, and both native pointers are passed to
                // the native assign operator with dst first.
                IntPtr obj = dst.m_HandleContainer.Handle;
                NativeInterface.SoSFTrigger_operator_assign(
                (global::SoSFTrigger*)obj.ToPointer(), (global::SoSFTrigger*)fObj.ToPointer());
            }
        }

        /// <summary>
        /// Takes no value and forwards a setValue call on the native trigger field.
        /// </summary>
        public void SetValue()
        {
            unsafe
            {
                IntPtr objPtr = this.m_HandleContainer.Handle;
                NativeInterface.SoSFTrigger_setValue((global::SoSFTrigger*)objPtr.ToPointer());
            }
        }

        protected internal SoSFTrigger(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
             : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native trigger field. If setup throws, ok stays false and the finally
        /// block deallocates the instance.
        /// </summary>
        protected internal SoSFTrigger(IntPtr obj, SoNetBase.ConstructorCommand c)
             : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool ok = false;
                try
                {
                    global::SoSFTrigger* ptr = (global::SoSFTrigger*)obj.ToPointer();
                    var objPtr = new IntPtr(ptr);
                    this.SetUnmanagedHandle(objPtr, false);
                    this.InitializeManagedFields();
                    ok = true;
                }
                finally
                {
                    if (!ok)
                    {
                        this.DeallocateInstance();
                    }
                }
            }
        }
    }
} 
