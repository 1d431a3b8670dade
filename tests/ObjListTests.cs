/*
 * Fills an ObjList built on a fresh SystemRegistry per test. It checks lookups by cell and type,
 * the treasure count, faction switching, and which cells have no character on them.
 */
using Xunit;

public class ObjListTests
{
	private SystemRegistry reg = new SystemRegistry();
	private ObjList objList;

	public ObjListTests()
	{
		objList = new ObjList(reg);
	}

	[Fact]
	public void LookupsFindTheTypeAtTheCell()
	{
		// One object per cell along row 1. (9, 9) is empty, so lookups there give null or false.
		objList.Add(ObjType.ALLY_PALISADE, string.Empty, 1, 1);
		objList.Add(ObjType.ENEMY_BARRACKS, string.Empty, 2, 1);
		objList.Add(ObjType.TREASURE, string.Empty, 3, 1);
		objList.Add(ObjType.DECISION_POINT, "choice", 4, 1);
		objList.Add(ObjType.SAVE_GAME, string.Empty, 5, 1);
		// GetType here is the Obj method returning the ObjType code, not object.GetType.
		Assert.Equal(ObjType.ENEMY_BARRACKS, objList.Get(2, 1).GetType());
		Assert.Null(objList.Get(9, 9));
		Assert.True(objList.IsPalisade(1, 1));
		Assert.True(objList.IsAllyPalisade(1, 1));
		Assert.False(objList.IsEnemyPalisade(1, 1));
		Assert.True(objList.IsBarracks(2, 1));
		Assert.True(objList.IsEnemyBarracks(2, 1));
		Assert.False(objList.IsAllyBarracks(2, 1));
		Assert.True(objList.IsTreasure(3, 1));
		Assert.False(objList.IsTreasure(2, 1));
		Assert.True(objList.IsDecisionPoint(4, 1));
		Assert.True(objList.IsSaveGame(5, 1));
		Assert.False(objList.IsLoadGame(5, 1));
		Assert.False(objList.IsOptions(9, 9));
		Assert.True(objList.ContainsType(ObjType.SAVE_GAME));
		Assert.False(objList.ContainsType(ObjType.OPTIONS));
	}

	[Fact]
	public void TreasureCountFollowsAddRemoveAndClear()
	{
		objList.Add(ObjType.TREASURE, string.Empty, 1, 1);
		objList.Add(ObjType.TREASURE, string.Empty, 2, 2);
		objList.Add(ObjType.ALLY_BARRACKS, string.Empty, 3, 3);
		Assert.Equal(2, objList.GetTreasureCount());
		objList.Remove(objList.Get(1, 1));
		Assert.Equal(1, objList.GetTreasureCount());
		// Removing a non-treasure object leaves the treasure count as it was, while Clear below
		// resets it to 0.
		objList.Remove(objList.Get(3, 3));
		Assert.Equal(1, objList.GetTreasureCount());
		objList.Remove(2, 2);
		Assert.Null(objList.Get(2, 2));
		Assert.Equal(0, objList.GetSize());
		Assert.Equal(1, objList.GetTreasureCount());
		objList.Add(ObjType.TREASURE, string.Empty, 4, 4);
		objList.Clear();
		Assert.Equal(0, objList.GetSize());
		Assert.Equal(0, objList.GetTreasureCount());
	}

	[Fact]
	public void SwitchFactionFlipsBarracksAndPalisadesOnly()
	{
		objList.Add(ObjType.ALLY_BARRACKS, string.Empty, 1, 1);
		objList.Add(ObjType.ENEMY_BARRACKS, string.Empty, 2, 1);
		objList.Add(ObjType.ALLY_PALISADE, string.Empty, 3, 1);
		objList.Add(ObjType.ENEMY_PALISADE, string.Empty, 4, 1);
		objList.Add(ObjType.BARRACKS_RANDOM_FACTION, string.Empty, 5, 1);
		// The loop reaches (6, 1), which holds no object, so SwitchFaction must accept an empty
		// cell. The random-faction barracks keeps its type.
		for (var x = 1; x <= 6; x++)
		{
			objList.SwitchFaction(x, 1);
		}
		Assert.True(objList.IsEnemyBarracks(1, 1));
		Assert.True(objList.IsAllyBarracks(2, 1));
		Assert.True(objList.IsEnemyPalisade(3, 1));
		Assert.True(objList.IsAllyPalisade(4, 1));
		Assert.True(objList.IsType(ObjType.BARRACKS_RANDOM_FACTION, 5, 1));
		Assert.Null(objList.Get(6, 1));
	}

	[Fact]
	public void UnoccupiedCoordsLeaveOutTheCellsWithACharacter()
	{
		objList.Add(ObjType.ALLY_BARRACKS, string.Empty, 1, 1);
		objList.Add(ObjType.ALLY_BARRACKS, string.Empty, 2, 2);
		objList.Add(ObjType.ENEMY_BARRACKS, string.Empty, 3, 3);
		// The character goes into reg.charList, part of the registry this ObjList was built with.
		reg.charList.Add(new Character(1, 1));
		// Assert.Equal compares in order and by Coord equality. The ally barracks are expected in
		// the order they were added, and the enemy barracks is left out by its type.
		Assert.Equal(new[] { new Coord(1, 1), new Coord(2, 2) }, objList.GetCoords(ObjType.ALLY_BARRACKS));
		Assert.Equal(new[] { new Coord(2, 2) }, objList.GetCoordsUnoccupied(ObjType.ALLY_BARRACKS));
	}
}
