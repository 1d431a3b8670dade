using System.Collections;

/// <summary>
/// The untyped list that ObjList keeps its objects in.
/// </summary>
public class FlexList: ArrayList
{
}
