/// <summary>
/// Integer codes for map object kinds, compared against each object's type by ObjList's lookups and
/// faction switching.
/// </summary>
public class ObjType
{
	public const int TREASURE = 0;
	public const int ALLY_BARRACKS = 1;
	public const int ENEMY_BARRACKS = 2;
	public const int ALLY_PALISADE = 3;
	public const int ENEMY_PALISADE = 4;
	public const int TARGET_MARKER = 5;
	public const int DECISION_POINT = 6;
	public const int LOAD_GAME = 7;
	public const int SAVE_GAME = 8;
	public const int TARGET_MARKER_ENEMY = 9;
	public const int OPTIONS = 10;
	public const int BARRACKS_RANDOM_FACTION = 11;
}
