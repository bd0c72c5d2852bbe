/*
 * Wraps a native multi-valued field that holds uniform shader parameter nodes. Each method turns
 * the field's own handle, and any parameter nodes, into native pointers and forwards them to one
 * native call. Insert, remove, add and set calls first run OnSetValue or OnSet1Value, while the
 * lookup and replace calls go straight to native code. Equality is decided by reference first, and
 * by a native comparison only when both sides are non-null. SetValues builds a temporary native
 * array of node pointers, passes it with the start index and count, and frees it after the call.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Nodes;

    public unsafe class SoMFUniformShaderParameter : CYNOVIA.Inventor.Fields.SoMField
    {
        private GCHandle m_setValuesPointer_data_StrongReference;
        /// <summary>
        /// Frees the strong GCHandle only when it is allocated and m_hasDispose is false, and does
        /// so before the base disposes the native side.
        /// </summary>
        protected override void DisposeInternal([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
        {
            if (!m_hasDispose && m_setValuesPointer_data_StrongReference.IsAllocated)
            {
                m_setValuesPointer_data_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }
        protected new void InitializeManagedFields()
        { 
            base.InitializeManagedFields();
        }
        public int GetNumShaderParameters() { System.IntPtr ptr28 = this.m_HandleContainer.Handle; return Module1.agtr((global::SoMFUniformShaderParameter*)ptr28.ToPointer()); }
        /// <summary>
        /// Removes a node by identity. The overload below passes an int to the same native name
        /// agtg, so the argument type alone picks the native overload.
        /// </summary>
        public void RemoveShaderParameter( CYNOVIA.Inventor.Nodes.SoUniformShaderParameter shaderParameter) {
            this.OnSetValue();
            IntPtr ptr30; IntPtr ptr32 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(shaderParameter); 
            ptr30 = this.m_HandleContainer.Handle; 
            
            Module1.agtg((global::SoMFUniformShaderParameter*)ptr30.ToPointer(),(global::SoUniformShaderParameter*)ptr32.ToPointer());
        }
        public void RemoveShaderParameter(int index) {
            this.OnSetValue();
            System.IntPtr ptr28 = this.m_HandleContainer.Handle;
            
            Module1.agtg((global::SoMFUniformShaderParameter*)ptr28.ToPointer(),index);
        }
        /// <summary>
        /// The node and its target index go to native code together, after OnSetValue has run.
        /// </summary>
        public void InsertShaderParameter( CYNOVIA.Inventor.Nodes.SoUniformShaderParameter shaderParameter,  int newUniformShaderParameterIndex) {
            this.OnSetValue();
            
            IntPtr ptr30;
            IntPtr ptr32 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(shaderParameter); 
            ptr30 = this.m_HandleContainer.Handle; 
            
            Module1.agtn((global::SoMFUniformShaderParameter*)ptr30.ToPointer(),(global::SoUniformShaderParameter*)ptr32.ToPointer(),newUniformShaderParameterIndex);
        }
        /// <summary>
        /// Returns the native lookup result unchanged and does not call OnSetValue, unlike the
        /// remove and insert methods.
        /// </summary>
        public int FindShaderParameter( CYNOVIA.Inventor.Nodes.SoUniformShaderParameter shaderParameter) {
            
            IntPtr ptr30;
            IntPtr ptr32 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(shaderParameter); 
            ptr30 = this.m_HandleContainer.Handle; 
            return Module1.agtp((global::SoMFUniformShaderParameter*)ptr30.ToPointer(),(global::SoUniformShaderParameter*)ptr32.ToPointer());
        }
        public void FinishEditing() {
            System.IntPtr ptr28 = this.m_HandleContainer.Handle;
            Module1.agtt((global::SoMFUniformShaderParameter*)ptr28.ToPointer());
        }
        /// <summary>
        /// addIfNotFound crosses as 1 or 0; the result is whatever index the native lookup returns.
        /// </summary>
        public  int  Find( CYNOVIA.Inventor.Nodes.SoUniformShaderParameter targetValue, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound) {
            int p02;
            IntPtr ptr30;
            IntPtr ptr32 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(targetValue); 
            p02 = addIfNotFound ? 1 : 0; 
            ptr30 = this.m_HandleContainer.Handle; 
            return Module1.agti((global::SoMFUniformShaderParameter*)ptr30.ToPointer(),(global::SoUniformShaderParameter*)ptr32.ToPointer(),p02);
        }
        /// <summary>
        /// Behaves like Find(targetValue, false): the flag is passed as 0.
        /// </summary>
        public int Find( CYNOVIA.Inventor.Nodes.SoUniformShaderParameter targetValue) {
            
            IntPtr ptr30;
            IntPtr ptr32 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(targetValue); 
            ptr30 = this.m_HandleContainer.Handle; 
            return Module1.agti((global::SoMFUniformShaderParameter*)ptr30.ToPointer(),(global::SoUniformShaderParameter*)ptr32.ToPointer(),0);
        }
        /// <summary>
        /// Replaces the entry at index. The overload below instead takes the old node and the new
        /// one; both reach the native name agth, and neither calls OnSetValue.
        /// </summary>
        public void ReplaceShaderParameter( int index,  CYNOVIA.Inventor.Nodes.SoUniformShaderParameter newUniformShaderParameter) {
            
            IntPtr ptr30;
            IntPtr ptr32 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newUniformShaderParameter); 
            ptr30 = this.m_HandleContainer.Handle; 
            
            Module1.agth((global::SoMFUniformShaderParameter*)ptr30.ToPointer(),index,(global::SoUniformShaderParameter*)ptr32.ToPointer());
        }
        public void ReplaceShaderParameter( CYNOVIA.Inventor.Nodes.SoUniformShaderParameter oldUniformShaderParameter,  CYNOVIA.Inventor.Nodes.SoUniformShaderParameter newUniformShaderParameter) {
            
            IntPtr ptr30,ptr32;
            IntPtr ptr34 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(oldUniformShaderParameter); 
            ptr32 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newUniformShaderParameter); 
            ptr30 = this.m_HandleContainer.Handle; 
            
            Module1.agth((global::SoMFUniformShaderParameter*)ptr30.ToPointer(),(global::SoUniformShaderParameter*)ptr34.ToPointer(),(global::SoUniformShaderParameter*)ptr32.ToPointer());
        }
        public void RemoveAllShaderParameters() {
            this.OnSetValue();
            System.IntPtr ptr28 = this.m_HandleContainer.Handle;
            
            Module1.agts((global::SoMFUniformShaderParameter*)ptr28.ToPointer());
        }
        /// <summary>
        /// OnSet1Value is given the index, whereas the whole-field setters call OnSetValue with no
        /// argument.
        /// </summary>
        public void Set1Value( int index,  CYNOVIA.Inventor.Nodes.SoUniformShaderParameter newValue) {
            this.OnSet1Value(index);
            
            IntPtr ptr30;
            IntPtr ptr32 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue); 
            ptr30 = this.m_HandleContainer.Handle; 
            
            Module1.agtj((global::SoMFUniformShaderParameter*)ptr30.ToPointer(),index,(global::SoUniformShaderParameter*)ptr32.ToPointer());
        }
        /// <summary>
        /// SetValue and op_Assign both start with OnSetValue and pass one node, but they reach
        /// different native calls, agtk and agte.
        /// </summary>
        public void SetValue( CYNOVIA.Inventor.Nodes.SoUniformShaderParameter newValue) {
            this.OnSetValue();
            
            IntPtr ptr30;
            IntPtr ptr32 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue); 
            ptr30 = this.m_HandleContainer.Handle; 
            
            Module1.agtk((global::SoMFUniformShaderParameter*)ptr30.ToPointer(),(global::SoUniformShaderParameter*)ptr32.ToPointer());
        }
        /// <summary>
        /// A static assignment helper: dst is the field being assigned, and its handle, rather than
        /// a this reference, is what native code receives.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void op_Assign(SoMFUniformShaderParameter dst, SoUniformShaderParameter newValue) {
            dst.OnSetValue();
            
            IntPtr ptr30;
            IntPtr ptr32 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue); 
            ptr30 = dst.m_HandleContainer.Handle; 
            
            Module1.agte((global::SoMFUniformShaderParameter*)ptr30.ToPointer(),(global::SoUniformShaderParameter*)ptr32.ToPointer());
        }
        public void AddShaderParameter( CYNOVIA.Inventor.Nodes.SoUniformShaderParameter shaderParameter) {
            this.OnSetValue();
            
            IntPtr ptr30;
            IntPtr ptr32 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(shaderParameter); 
            ptr30 = this.m_HandleContainer.Handle; 
            
            Module1.agtm((global::SoMFUniformShaderParameter*)ptr30.ToPointer(),(global::SoUniformShaderParameter*)ptr32.ToPointer());
        }
        /// <summary>
        /// Checks identity first, so the same object, including two nulls, gives true. When both
        /// sides are non-null, the native comparison decides, and only a result of exactly 1 counts
        /// as equal. A null on one side only gives false. For example, comparing a field with null
        /// returns false without running the native comparison.
        /// </summary>
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator == (CYNOVIA.Inventor.Fields.SoMFUniformShaderParameter dst, CYNOVIA.Inventor.Fields.SoMFUniformShaderParameter otherField) {
            bool result;
            IntPtr ptr36;IntPtr ptr38 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
            if((object) dst == (object) otherField)
                return true;
            if((object) dst != null && (object) otherField != null) {
                ptr36 = dst.m_HandleContainer.Handle; result = (global::Module1.agtl((global::SoMFUniformShaderParameter*)ptr36.ToPointer(),(global::SoMFUniformShaderParameter*)ptr38.ToPointer()) == 1);
                return result;
            }
            
            return false;
        }
        /// <summary>
        /// Mirrors ==: identity gives false, a null on one side gives true, and otherwise the
        /// separate native call agtf decides, again counting only a result of exactly 1.
        /// </summary>
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator != (CYNOVIA.Inventor.Fields.SoMFUniformShaderParameter dst, CYNOVIA.Inventor.Fields.SoMFUniformShaderParameter otherField) {
            bool result;
            IntPtr ptr36;IntPtr ptr38 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
            if((object) dst == (object) otherField)
                return false;
            if((object) dst != null && (object) otherField != null) {
                ptr36 = dst.m_HandleContainer.Handle; result = (global::Module1.agtf((global::SoMFUniformShaderParameter*)ptr36.ToPointer(),(global::SoMFUniformShaderParameter*)ptr38.ToPointer()) == 1);
                return result;
            }
            
            return true;
        }

        protected internal SoMFUniformShaderParameter(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (c) {
        }
        /// <summary>
        /// Adopts an existing native field object. If setting the handle or the field setup throws,
        /// ajwp runs in the finally block before the exception propagates.
        /// </summary>
        protected internal SoMFUniformShaderParameter(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool fullyConstructed = false;
            try {
                System.IntPtr h;
                global::SoMFUniformShaderParameter* ptr62 = (global::SoMFUniformShaderParameter*) obj.ToPointer(); h = new System.IntPtr(ptr62);
                this.SetUnmanagedHandle(h, false);
                this.InitializeManagedFields();
                fullyConstructed = true;
            } finally {
                if(!fullyConstructed)
                    this.ajwp();
            }
        }
        /// <summary>
        /// Builds a temporary native array holding one pointer per managed element, in the same
        /// order, for the native bulk write.
        /// </summary>
        public void SetValues( int start,  int num, CYNOVIA.Inventor.Nodes.SoUniformShaderParameter[] values) {
            int i;
            global::SoUniformShaderParameter** ptr64;
            // The byte count is Length times the pointer size, clamped to UInt32.MaxValue if that
            // product would overflow. For 3 nodes in a 64-bit process this gives 3 * 8 = 24 bytes.
            UInt32 num68 = (uint) values.Length; UInt32 num66; 
            if(num68 <= UInt32.MaxValue / (uint)IntPtr.Size) { num66 = num68 * (uint)IntPtr.Size; } else {    num66 = UInt32.MaxValue;    } 
            // Each slot gets the unwrapped native handle of values[i], so index 0 of the managed
            // array becomes index 0 of the native array.
            ptr64 = (global::SoUniformShaderParameter**)Module1.adnk(num66); for(i = 0; i < values.Length; i++)  {
            System.IntPtr ptr26 = SoNetBase.GetUnmanagedHandle(values[i]); ptr64[i] = (global::SoUniformShaderParameter*)ptr26.ToPointer(); }
            
            // start and num pass through unchanged alongside the array.
            System.IntPtr ptr60 = this.m_HandleContainer.Handle; Module1.agtv((global::SoMFUniformShaderParameter*)ptr60.ToPointer(), start,num,ptr64);
            // The temporary pointer array is released with abxe right after the native call, so
            // the native side must not hold on to that pointer.
            Module1.abxe((void*)ptr64);
        }
        public void DestroySoMFUniformShaderParameter() {
          System.GC.SuppressFinalize(this);
          this.FinalizeFailedConstruction();
        }
    }
}
