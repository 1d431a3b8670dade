using System.Collections.Generic;

/// <summary>
/// A list of grid coordinates.
/// </summary>
public class CoordList: List<Coord>
{
}
