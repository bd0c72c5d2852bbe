// Stand-in for the native toolkit (not rebuilt here; see the README): MeshViz meshes made from a caller's
// arrays keep those arrays and hand back the sizes that their arguments give; no geometry is computed.
internal unsafe partial class Module1
{
	internal static global::PbMesh* PbMeshNew(int is_data_duplicated)
	{
		void* mesh = NewObject();
		Keep(mesh, "DataDuplicated", is_data_duplicated);
		return (global::PbMesh*)mesh;
	}

	internal static global::PbCartesianGrid2D* PbCartesianGrid2DNew(int num_x, int num_y, float* x, float* y, float* z, int is_data_duplicate)
	{
		void* mesh = PbMeshNew(is_data_duplicate);
		Keep(mesh, "NumNodes", num_x * num_y);
		Keep(mesh, "NumCells", (num_x - 1) * (num_y - 1));
		KeepBytes(mesh, "X", x, num_x * num_y * sizeof(float));
		KeepBytes(mesh, "Y", y, num_x * num_y * sizeof(float));
		KeepBytes(mesh, "Z", z, num_x * num_y * sizeof(float));
		return (global::PbCartesianGrid2D*)mesh;
	}

	internal static global::PbIndexedMesh2D* PbIndexedMesh2DNew(int num_nodes, float* x_nod, float* y_nod, float* z_nod, int num_cells, int* cell_index, int* cell_type, int is_data_duplicate)
	{
		void* mesh = PbMeshNew(is_data_duplicate);
		int num_indices = 0;
		for (int i = 0; i < num_cells; i++)
			num_indices += cell_type[i];
		Keep(mesh, "NumNodes", num_nodes);
		Keep(mesh, "NumCells", num_cells);
		KeepBytes(mesh, "X", x_nod, num_nodes * sizeof(float));
		KeepBytes(mesh, "Y", y_nod, num_nodes * sizeof(float));
		KeepBytes(mesh, "Z", z_nod, num_nodes * sizeof(float));
		KeepBytes(mesh, "CellType", cell_type, num_cells * sizeof(int));
		KeepBytes(mesh, "CellIndex", cell_index, num_indices * sizeof(int));
		return (global::PbIndexedMesh2D*)mesh;
	}

	internal static global::PbNumericDisplayFormat* PbNumericDisplayFormat_New(int type, int tenPower, int numDecimal)
	{
		void* format = NewObject();
		KeepArgs(format, "Format", type, tenPower, numDecimal);
		return (global::PbNumericDisplayFormat*)format;
	}

	internal static global::PbDateFormatMapping* PbDateFormatMapping_New(sbyte* date1, sbyte* date2, float coord1, float coord2, sbyte* format)
	{
		void* mapping = NewObject();
		Keep(mapping, "Dates", new[] { Str(date1), Str(date2) });
		KeepArgs(mapping, "Coords", coord1, coord2);
		Keep(mapping, "Format", Str(format));
		return (global::PbDateFormatMapping*)mapping;
	}

	internal static global::PoTimeAxis* PoTimeAxis_New(sbyte* startDate, sbyte* endDate, float coord, int type)
	{
		void* axis = NewObject();
		Keep(axis, "StartDate", Str(startDate));
		Keep(axis, "EndDate", Str(endDate));
		KeepArgs(axis, "Coord", coord);
		Keep(axis, "Type", type);
		return (global::PoTimeAxis*)axis;
	}

	internal static global::PoPolarLinAxis* PoPolarLinAxis_New(float offset, float startRadius, float endRadius, float theta, float step)
	{
		void* axis = NewObject();
		KeepArgs(axis, "Geometry", offset, startRadius, endRadius, theta);
		Keep(axis, "Step", step);
		return (global::PoPolarLinAxis*)axis;
	}

	internal static void op_Assign(global::PbIndexedMesh2D* dst, global::PbIndexedMesh2D* mesh)
	{
		Keep(dst, "Value", (global::System.IntPtr)mesh);
	}
}
