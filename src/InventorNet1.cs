using System.Reflection;
using System.Runtime.InteropServices;

[assembly: Guid("90A98FAB-0B4D-43BA-9BD3-C0CAEF34D942")]
[assembly: AssemblyVersion("7.1.1.0")]
[assembly: AssemblyCompany("Northwind Graphics Ltd.")]
[assembly: AssemblyProduct("Amira")]
[assembly: AssemblyTitle("InventorNet")]
