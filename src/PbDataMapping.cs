namespace CYNOVIA.MeshViz.Graph;

using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodesets;
using System.Security;
using System.Diagnostics.CodeAnalysis;

/*!
<summary> Information to map the data</summary>

<SuperClass>PbBase </SuperClass>
*/
public unsafe partial class PbDataMapping : PbBase
{
    /// <summary>
    /// Set the managed fields with the unmanaged values
    /// </summary>
    protected override void InitializeManagedFields() { base.InitializeManagedFields(); }
    /*!
        <summary>Method getting unmanaged DLL</summary>
        <param name="min">   </param>
        <param name="max">   </param>
        <group>Public</group>
    */
    public void EnableThresholds([MarshalAs(UnmanagedType.U1)] bool min,[MarshalAs(UnmanagedType.U1)] bool max)
    {
        Module1.PbDataMapping_EnableThresholds(((global::PbDataMapping*)m_HandleContainer.Handle),((min == true)? 1 : 0),((max == true)? 1 : 0));
    }
    /*!
        <summary>Method getting unmanaged DLL</summary>
        <param name="threshold_min">   </param>
        <group>Public</group>
    */
    public void SetMinThreshold(float threshold_min)
    {
        Module1.PbDataMapping_SetMinThreshold(((global::PbDataMapping*)m_HandleContainer.Handle),threshold_min);
    }

    /*!
        <summary>Method getting unmanaged DLL</summary>
        <param name="threshold_min">   </param>
        <param name="cmin">   </param>
        <group>Public</group>
    */
    public void SetMinThreshold(float threshold_min,float[] cmin)
    {
        SetMinThreshold(threshold_min, cmin,0.0F);
        
    }

    /*!
        <summary>Method getting unmanaged DLL</summary>
        <param name="threshold_max">   </param>
        <group>Public</group>
    */
    public void SetMaxThreshold(float threshold_max)
    {
       Module1. PbDataMapping_SetMaxThreshold(((global::PbDataMapping*)m_HandleContainer.Handle),threshold_max);
    }

    /*!
        <summary>Method getting unmanaged DLL</summary>
        <param name="threshold_max">   </param>
        <param name="cmax">   </param>
        <group>Public</group>
    */
    private void SetMinThreshold(float threshold_min,float[] cmin,float transparency)
    {
        fixed (float* color = cmin) Module1.PbDataMapping_SetMinThreshold_Color(((global::PbDataMapping*)m_HandleContainer.Handle),threshold_min,color,transparency);
    }

    private void SetMaxThreshold(float threshold_max,float[] cmax,float transparency)
    {
        fixed (float* color = cmax) Module1.PbDataMapping_SetMaxThreshold_Color(((global::PbDataMapping*)m_HandleContainer.Handle),threshold_max,color,transparency);
    }

    public void SetMaxThreshold(float threshold_max,float[] cmax)
    {
        SetMaxThreshold(threshold_max, cmax,0.0F);
    }

    /*!
        <summary>Method getting unmanaged DLL</summary>
        <group>Public</group>
    */
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsTransparencyEnabled()
    {
        return (Module1.PbDataMapping_IsTransparencyEnabled(((global::PbDataMapping*)m_HandleContainer.Handle))==0?false:true);
    }
    /*!
        <summary>Method getting unmanaged DLL</summary>
        <param name="flag">   </param>
        <group>Public</group>
    */
    public void EnableTransparency([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        Module1.PbDataMapping_EnableTransparency(((global::PbDataMapping*)m_HandleContainer.Handle),((flag == true)? 1 : 0));
    }
    /*!
        <summary>Method getting unmanaged DLL</summary>
        <group>Public</group>
    */
    public float GetTransparencyValueDeletedParts()
    {
        return(Module1.PbDataMapping_GetTransparencyValueDeletedParts(((global::PbDataMapping*)m_HandleContainer.Handle)));
    }

    /*!
        <summary>Method getting unmanaged DLL</summary>
        <param name="value">   </param>
        <group>Public</group>
    */
    public void SetTransparencyValueDeletedParts(float value)
    {
        Module1.PbDataMapping_SetTransparencyValueDeletedParts(((global::PbDataMapping*)m_HandleContainer.Handle),value);
    }

    /*!
        <summary>Method getting unmanaged DLL</summary>
        <param name="value">   </param>
        <group>Public</group>
    */
    public SbColor GetRGBColor(float value)
    {
        return SbColor.marshall(
        (IntPtr)(Module1.PbDataMapping_GetRGBColor(((global::PbDataMapping*)m_HandleContainer.Handle),value)));
    }

    /*!
        <summary>Method getting unmanaged DLL</summary>
        <param name="value">   </param>
        <group>Public</group>
    */
    public SbNativeFloatArray GetHLSColor(float value)
    {
        return (new SbNativeFloatArray(Module1.PbDataMapping_GetHLSColor(((global::PbDataMapping*)m_HandleContainer.Handle),value)));
    }

    /*!
        <summary>Method getting unmanaged DLL</summary>
        <param name="dataMapping">   </param>
        <group>Nested Types</group>
    */
    [System.Runtime.CompilerServices.SpecialName]
    static public void op_Assign(PbDataMapping dst,PbDataMapping dataMapping)
    {
        System.IntPtr f = SoNetBase.GetUnmanagedHandle(dataMapping);
        
        Module1.PbDataMapping__Copy_PbDataMapping(((global::PbDataMapping*)dst.m_HandleContainer.Handle),((global::PbDataMapping*)f));
    }
    //! Constructor for C#-derived class
    protected internal PbDataMapping(SoNetBase.ConstructorCommand c) : base( c ) {}
    //! Constructor for new C# object from an existing unmanaged one
    protected internal PbDataMapping(IntPtr obj,SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
    {
        bool constructorOK=false;
        try 
        { 
            SetUnmanagedHandle(new IntPtr((global::PbDataMapping*)(obj.ToPointer())),false);
            
            InitializeManagedFields();
    
            constructorOK=true;
        }
        finally { if(!constructorOK) Dispose(); }
    }
    //! Copy constructor
    protected PbDataMapping(PbDataMapping dataMapping) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
    {
        bool constructorOK=false;
        try 
        { 
            System.IntPtr f = SoNetBase.GetUnmanagedHandle(dataMapping);
            SetUnmanagedHandle(f,false);
            constructorOK=true;
        }
        finally { if(!constructorOK) Dispose(); 
        }
    }
    //! Constructor for C#-derived classes
    protected PbDataMapping() : base(SoNetBase.ConstructorCommand.DontCreateInstance ) { }
    //! Finalizer
    public new void Dispose()
    {
        GC.SuppressFinalize(this);
        base.Dispose ();
    }
};
