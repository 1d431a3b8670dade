/*
 * Holds a level's map objects in one list and answers queries by grid cell or by type. Lookups by
 * cell scan the list in order and return the first object whose coordinate matches, and every
 * Is... check goes through that single lookup. A running treasure count goes up in Add(Obj), down
 * in Remove(Obj) and back to zero in Clear, so treasures must pass through those calls for the
 * count to match the list. Clear and Remove(Obj) call Discard on each object they drop.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class ObjList
{
	/// <summary>
	/// Registry handed to each object built by Add(byte, ...) and used to ask the character list
	/// whether a cell is taken.
	/// </summary>
	private SystemRegistry mReg;
	private ArrayList objList;
	private int treasureCount;
	
	public ObjList(SystemRegistry reg)
	{
		mReg = reg;
		objList = new ArrayList();
		treasureCount = 0;
	}

	public void Add(byte type, string info, int gridX, int gridY)
	{
		Add(new Obj(mReg, type, info, gridX, gridY));
	}

	public void Clear()
	{
		var count = objList.Count;
		// Each object is discarded before the list itself is emptied.
		for (var i = 0; i < count; i++)
		{
			var obj = (Obj)objList[i];
			obj.Discard();
		}
		
		objList.Clear();
		treasureCount = 0;
	}
	
	public int GetSize()
	{
		return objList.Count;
	}
	
	public void Remove(Obj obj)
	{
		objList.Remove(obj);
		// Keeps treasureCount in step with the list before the object is discarded.
		if (obj.GetType() == ObjType.TREASURE)
		{
			treasureCount -= 1;
		}
		obj.Discard();
	}
	
	public int GetTreasureCount()
	{
		return treasureCount;
	}

	public bool IsType(byte type, int x, int y)
	{
		// Only the first object found at the cell is tested, so a later object of the wanted type
		// on the same cell is not seen.
		var obj = Get(x, y);
		if (obj != null && obj.GetType() == type)
		{
			return true;
		}
		return false;
	}

	public CoordList GetCoords(int type)
	{
		var returnList = new CoordList();
		var count = objList.Count;
		for (var i = 0; i < count; i++)
		{
			var obj = (Obj)objList[i];
			if (obj.GetType() == type)
			{
				returnList.Add(obj.GetXY());
			}
		}
		return returnList;
	}

	public bool ContainsType(byte type)
	{
		var count = objList.Count;
		for (var i = 0; i < count; i++)
		{
			var obj = (Obj)objList[i];
			if (obj.GetType() == type)
			{
				return true;
			}
		}
		return false;
	}

	public CoordList GetCoordsUnoccupied(int type)
	{
		var returnList = new CoordList();
		var count = objList.Count;
		for (var i = 0; i < count; i++)
		{
			var obj = (Obj)objList[i];
			if (obj.GetType() == type)
			{
				// Any character on the object's cell makes it occupied; with two barracks and a
				// unit on one, only the other's coordinate is returned.
				var character = mReg.charList.Get(obj.GetXY());
				if (character == null)
				{
					returnList.Add(obj.GetXY());
				}
			}
		}
		return returnList;
	}

	public void SwitchFaction(int x, int y)
	{
		var obj = Get(x, y);
		if (obj != null)
		{
			// Flips ally and enemy for barracks and palisades and sets the matching frame
			// sequence; other types and empty cells stay unchanged.
			switch (obj.GetType())
			{
			    case ObjType.ALLY_BARRACKS:
			        obj.SetType(ObjType.ENEMY_BARRACKS);
					obj.SetFrameSequence(new int[] { 1 });
			        break;
			    case ObjType.ENEMY_BARRACKS:
			        obj.SetType(ObjType.ALLY_BARRACKS);
					obj.SetFrameSequence(new int[] { 0 });
			        break;
			    case ObjType.ALLY_PALISADE:
			        obj.SetType(ObjType.ENEMY_PALISADE);
					obj.SetFrameSequence(new int[] { 2, 3 });
			        break;
			    case ObjType.ENEMY_PALISADE:
			        obj.SetType(ObjType.ALLY_PALISADE);
					obj.SetFrameSequence(new int[] { 0, 1 });
			        break;
			    default:
			        break;
			}
		}
	}

	public bool IsPalisade(int x, int y)
	{
		if (IsType(ObjType.ALLY_PALISADE, x, y))
			return true;
		if (IsType(ObjType.ENEMY_PALISADE, x, y))
			return true;
		return false;
	}
	
	public bool IsAllyPalisade(int x, int y)
	{
		if (IsType(ObjType.ALLY_PALISADE, x, y))
			return true;
		return false;
	}
	
	public bool IsEnemyPalisade(int x, int y)
	{
		if (IsType(ObjType.ENEMY_PALISADE, x, y))
			return true;
		return false;
	}
	
	public bool IsBarracks(int x, int y)
	{
		if (IsType(ObjType.ALLY_BARRACKS, x, y))
			return true;
		if (IsType(ObjType.ENEMY_BARRACKS, x, y))
			return true;
		return false;
	}
	
	public bool IsAllyBarracks(int x, int y)
	{
		if (IsType(ObjType.ALLY_BARRACKS, x, y))
			return true;
		return false;
	}
	
	public bool IsEnemyBarracks(int x, int y)
	{
		if (IsType(ObjType.ENEMY_BARRACKS, x, y))
			return true;
		return false;
	}

	public bool IsTreasure(int x, int y)
	{
		if (IsType(ObjType.TREASURE, x, y))
			return true;
		return false;
	}

	public void Add(Obj obj)
	{
		objList.Add(obj);
		if (obj.GetType() == ObjType.TREASURE)
		{
			treasureCount += 1;
		}
	}
	
	public Obj Get(int x, int y)
	{
		var count = objList.Count;
		for (var i = 0; i < count; i++)
		{
			var myObj = (Obj)objList[i];
			if (myObj.GetXY().Equals(x, y))
			{
				return myObj;
			}
		}
		return null;
	}
	
	public bool IsDecisionPoint(int x, int y)
	{
		if (IsType(ObjType.DECISION_POINT, x, y))
			return true;
		return false;
	}
	
	public bool IsLoadGame(int x, int y)
	{
		if (IsType(ObjType.LOAD_GAME, x, y))
			return true;
		return false;
	}
	
	public bool IsSaveGame(int x, int y)
	{
		if (IsType(ObjType.SAVE_GAME, x, y))
			return true;
		return false;
	}
	
	public bool IsOptions(int x, int y)
	{
		if (IsType(ObjType.OPTIONS, x, y))
			return true;
		return false;
	}

	public void Remove(int x, int y)
	{
		var enumerator = objList.GetEnumerator();
		// The loop breaks right after removing, because moving an ArrayList enumerator on after
		// the list has changed throws InvalidOperationException.
		while (enumerator.MoveNext())
		{
			Obj myObj = (Obj)enumerator.Current;
			if (myObj.GetXY().Equals(x, y))
			{
				objList.Remove(myObj);
				break;
			}
		}
	}
	
	/// <summary>
	/// Callers walk the live list, so it must not be changed during that walk.
	/// </summary>
	public IEnumerator GetEnumerator()
	{
		return objList.GetEnumerator();
	}
}
