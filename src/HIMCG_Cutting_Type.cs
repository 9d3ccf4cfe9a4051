/// <summary>
/// Two enums: cutting geometry output as lines, polylines, or faces from 0, and body kinds from 1,
/// segment then shell.
/// </summary>
public enum HIMCG_Cutting_Type 
{
					HIM_CUTTING_GEOMETRY_TYPE_LINES,
					HIM_CUTTING_GEOMETRY_TYPE_POLYLINES,
					HIM_CUTTING_GEOMETRY_TYPE_FACES
}
public enum HIMCG_Body_Type 
{
					HIM_CUTTING_GEOMETRY_SEGMENT_BODY = 1,
					HIM_CUTTING_GEOMETRY_SHELL_BODY	
}
