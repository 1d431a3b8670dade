/// <summary>
/// Maps a unit class id to the index of its portrait image. The byte constants name the class ids,
/// grouped by kind in rising ranges, and GetImageIndex switches on them to return a fixed index for
/// each. The case for CLASS_HERO_CONSTANTIN has no body and falls through, so it shares index 31
/// with CLASS_HERO_CONSTANTIN_DEAD. Any id without a case, for example 0 or 120, gets 63, the same
/// index given to CLASS_HERO_SCARAMUS and CLASS_SHADOW_PRIEST.
/// </summary>
public class Portrait
{
	public const byte CLASS_HERO_GREGORY = 1;
	public const byte CLASS_HERO_NICOLETTE = 2;
	public const byte CLASS_HERO_WULFGARD = 3;
	public const byte CLASS_HERO_DAMIOS = 4;
	public const byte CLASS_HERO_BELAYNE = 5;
	public const byte CLASS_HERO_TAURUS = 6;
	public const byte CLASS_HERO_SCARAMUS = 7;
	public const byte CLASS_HERO_JULIET = 8;
	public const byte CLASS_HERO_CONSTANTIN = 9;
	public const byte CLASS_HERO_ADONIS = 10;
	public const byte CLASS_HERO_CONSTANTIN_DEAD = 11;
	
	public const byte CLASS_KNIGHT = 20;
	public const byte CLASS_PALADIN = 24;
	public const byte CLASS_CHAMPION = 25;
	public const byte CLASS_AMAZON = 26;
	public const byte CLASS_WARRIOR = 28;
	public const byte CLASS_WOLF_RIDER = 30;
	
	public const byte CLASS_ARCHER = 32;
	public const byte CLASS_RANGER = 35;
	
	public const byte CLASS_THIEF = 38;
	public const byte CLASS_ASSASSIN = 40;
	
	public const byte CLASS_MAGE = 42;
	public const byte CLASS_PRIEST = 44;
	public const byte CLASS_WITCH = 48;
	
	public const byte CLASS_DEATH_KNIGHT = 50;
	public const byte CLASS_FURY = 51;
	public const byte CLASS_VAMPIRE = 52;
	public const byte CLASS_HERETIC = 54;
	public const byte CLASS_SKELETON_CHAMPION = 56;
	public const byte CLASS_SKELETON = 58;
	public const byte CLASS_SKELETON_RIDER = 59;
	public const byte CLASS_ZOMBIE = 60;
	public const byte CLASS_SKELETON_ARCHER = 61;
	public const byte CLASS_LICH = 62;
	public const byte CLASS_MURDERER = 63;
	public const byte CLASS_NECROMANCER = 64;
	public const byte CLASS_SHADOW_PRIEST = 65;
	public const byte CLASS_GHOST = 68;
	
	public const byte CLASS_GRIMLOG = 70;
	public const byte CLASS_GRIMLOG_SHAMAN = 71;
	public const byte CLASS_GRIMLOG_ARCHER = 72;
	
	public const byte CLASS_BANDIT = 90;
	public const byte CLASS_BANDIT_ARCHER = 92;
	public const byte CLASS_BANDIT_MAGE = 94;
	
	public const byte CLASS_WOLF = 100;
	public const byte CLASS_GRIFFIN = 102;
	public const byte CLASS_GIANT = 104;
	public const byte CLASS_BAT = 105;
	public const byte CLASS_CLAW_BEAST = 106;
	
	public const byte CLASS_NOBLE = 110;
	public const byte CLASS_NOBLE2 = 111;
	public const byte CLASS_CIVILIAN_FEMALE = 112;
	public const byte CLASS_CIVILIAN_MALE = 113;
	public const byte CLASS_RESEARCHER = 114;
	public const byte CLASS_GREEN_LIZARD = 115;
	public const byte CLASS_BLACK_LIZARD = 116;
	
	public const byte CLASS_DEMON = 117;
	public const byte CLASS_HELLHOUND = 118;
	public const byte CLASS_WISP = 119;
	public const byte CLASS_CIVILIAN_DAMIOS = 121;
	
	public static int GetImageIndex(byte classId)
	{
		switch(classId)
		{
			case CLASS_HERO_GREGORY:
				return 24;
			case CLASS_HERO_NICOLETTE:
				return 25;
			case CLASS_HERO_WULFGARD:
				return 57;
			case CLASS_HERO_DAMIOS:
				return 26;
			case CLASS_HERO_BELAYNE:
				return 27;
			case CLASS_HERO_TAURUS:
				return 30;
			case CLASS_HERO_SCARAMUS:
				return 63;
			case CLASS_HERO_JULIET:
				return 28;
			case CLASS_HERO_CONSTANTIN:

			case CLASS_HERO_CONSTANTIN_DEAD:
				return 31;
			case CLASS_HERO_ADONIS:
				return 29;
			case CLASS_KNIGHT:
				return 0;
			case CLASS_PALADIN:
				return 1;
			case CLASS_CHAMPION:
				return 45;
			case CLASS_AMAZON:
				return 32;
			case CLASS_WARRIOR:
				return 2;
			case CLASS_WOLF_RIDER:
				return 3;
			case CLASS_ARCHER:
				return 6;
			case CLASS_RANGER:
				return 38;
			case CLASS_THIEF:
				return 50;
			case CLASS_ASSASSIN:
				return 5;
			case CLASS_MAGE:
				return 53;
			case CLASS_PRIEST:
				return 9;
			case CLASS_WITCH:
				return 62;
			case CLASS_DEATH_KNIGHT:
				return 16;
			case CLASS_FURY:
				return 33;
			case CLASS_VAMPIRE:
				return 13;
			case CLASS_HERETIC:
				return 49;
			case CLASS_SKELETON_CHAMPION:
				return 46;
			case CLASS_SKELETON:
				return 11;
			case CLASS_SKELETON_RIDER:
				return 35;
			case CLASS_ZOMBIE:
				return 15;
			case CLASS_SKELETON_ARCHER:
				return 12;
			case CLASS_LICH:
				return 52;
			case CLASS_MURDERER:
				return 55;
			case CLASS_NECROMANCER:
				return 14;
			case CLASS_SHADOW_PRIEST:
				return 63;
			case CLASS_GHOST:
				return 44;
			case CLASS_GRIMLOG:
				return 41;
			case CLASS_GRIMLOG_SHAMAN:
				return 40;
			case CLASS_GRIMLOG_ARCHER:
				return 42;
			case CLASS_BANDIT:
				return 17;
			case CLASS_BANDIT_ARCHER:
				return 18;
			case CLASS_BANDIT_MAGE:
				return 19;
			case CLASS_WOLF:
				return 20;
			case CLASS_GRIFFIN:
				return 21;
			case CLASS_GIANT:
				return 43;
			case CLASS_BAT:
				return 34;
			case CLASS_CLAW_BEAST:
				return 36;
			case CLASS_NOBLE:
				return 22;
			case CLASS_NOBLE2:
				return 59;
			case CLASS_CIVILIAN_FEMALE:
				return 23;
			case CLASS_CIVILIAN_MALE:
				return 37;
			case CLASS_RESEARCHER:
				return 39;
			case CLASS_GREEN_LIZARD:
				return 47;
			case CLASS_BLACK_LIZARD:
				return 58;
			case CLASS_DEMON:
				return 51;
			case CLASS_HELLHOUND:
				return 60;
			case CLASS_WISP:
				return 48;
			case CLASS_CIVILIAN_DAMIOS:
				return 61;
			default:
				return 63;
		}
	}
}
