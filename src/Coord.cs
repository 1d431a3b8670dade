using System;
using UnityEngine;

/// <summary>
/// Coord.
/// </summary>
public class Coord
{
	private int x;
	private int y;
	
	public Coord()
	{
		SetX(0);
		SetY(0);
	}
	
	public Coord(Coord coord)
	{
		SetX(coord.GetX());
		SetY(coord.GetY());
	}	
	
	public Coord(int x, int y)
	{
		SetX(x);
		SetY(y);
	}
	
	public void Set(int x, int y)
	{
		SetX(x);
		SetY(y);
	}
	
	public void Set(Coord coord)
	{
		if (coord == null)
		{
			return;
		}
		SetX(coord.GetX());
		SetY(coord.GetY());
	}	
	
	public void SetX(int x)
	{
		this.x = x;
	}

	public int GetX()
	{
		return x;
	}
	
	public void SetY(int y)
	{
		this.y = y;
	}

	public int GetY()
	{
		return y;
	}

	/// <summary>
	/// Determines whether the specified x and y are equal to the current coord.
	/// </summary>
	/// <returns><c>true</c> if the specified x and y are equal to the current coord; otherwise, <c>false</c>.</returns>
	/// <param name="x">The x coordinate.</param>
	/// <param name="y">The y coordinate.</param>
	public bool Equals(int x, int y)
	{
		if(this.x == x && this.y == y)
		{
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Determines whether the specified System.Object is equal to the current Coord.
	/// </summary>
	/// <returns><c>true</c> if the specified System.Object is equal to the current Coord; otherwise, <c>false</c>.</returns>
	/// <param name="o">The Object to compare with the current Coord.</param>
	public override bool Equals(object o)
	{
		// This throws if o is null or not a Coord.
		if(this.x == ((Coord)o).x && this.y == ((Coord)o).y)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Distinct for y in 0..999 at a given x. For example, (2,5) hashes to 2005.
	/// </summary>
	public override int GetHashCode() {
		return x*1000+y;
	}

	public float GetDistanceEuclidean(int x0, int y0)
	{
		float xDist = Mathf.Pow(x-x0, 2);
		float yDist = Mathf.Pow(y-y0, 2);
		return Mathf.Sqrt(xDist + yDist);
	}
	
	/// <summary>
	/// GetDistance.
	/// </summary>
	public int GetDistance(int x0, int y0)
	{
		int xDist = Mathf.Abs(x-x0);
		int yDist = Mathf.Abs(y-y0);
		return xDist + yDist;
	}
	
	public int GetDistance(Coord coord)
	{
		if (coord == null)
		{
			// Very large number so the cloest opponent does not get targetted if there is no valid coordination
			return 100000;
		}
		return GetDistance(coord.GetX(), coord.GetY());
	}
	
	public void AddX(int toAdd)
	{
		x += toAdd;
	}
	
	public void AddY(int toAdd)
	{
		y += toAdd;
	}
	
	/// <summary>
	/// Determines whether this coordination lines on the way to destination.
	/// </summary>
	/// <returns><c>true</c> if this line on the way to destination; otherwise, <c>false</c>.</returns>
	/// <param name="a">Start.</param>
	/// <param name="b">End.</param>
	public bool IsOnTheWayBetween(Coord a, Coord b)
	{
		int maxDist = a.GetDistance(b);
		if (GetDistance(a) < maxDist && GetDistance(b) < maxDist)
			return true;
		else
			return false;
	}
}
