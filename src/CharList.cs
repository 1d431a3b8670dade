using System.Collections.Generic;

/// <summary>
/// The characters on the map.
/// </summary>
public class CharList: List<Character>
{
	/// <summary>
	/// The character standing at the cell, or null when none is there.
	/// </summary>
	public Character Get(Coord coord)
	{
		foreach (var character in this)
		{
			if (character.GetXY().Equals(coord))
			{
				return character;
			}
		}
		return null;
	}
}
