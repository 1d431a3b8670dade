// Plays the engine's part and the player's: the scripts are loaded by the engine, which is not here.
// Usage: dotnet run --project example [folder]
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		// With no argument the run uses a fresh temporary folder, so each run starts with no saves
		// and no cloud files.
		var folder = args.Length > 0 ? args[0] : Directory.CreateTempSubdirectory().FullName;
		// The scripts read and write saved games under Application.persistentDataPath, so it
		// points at a saves subfolder before any of them runs. The folder is created because
		// File.WriteAllText below does not create directories.
		Application.persistentDataPath = Path.Combine(folder, "saves");
		Directory.CreateDirectory(Application.persistentDataPath);
		var cloudFolder = Path.Combine(folder, "cloud");
		Console.WriteLine("Folder: " + folder);
		// Lists the bare file names in the cloud folder. It is called only after the confirmation
		// code has been read from that folder, so the folder exists by then.
		string CloudFiles() => string.Join(", ", Array.ConvertAll(Directory.GetFiles(cloudFolder), Path.GetFileName));

		var reg = new SystemRegistry();
		IMyCloud cloud = new BoxitWrapper(reg, new Boxit2.BoxitClient(cloudFolder));
		var objList = new ObjList(reg);
		var cameraFade = new CameraFade();

		Console.WriteLine("== Cloud saves: " + cloud.GetCloudName());
		Console.WriteLine("IsLinked: " + cloud.IsLinked());
		// The first attempt is answered with an empty code, which fails and leaves a message box
		// open. Closing that box with button 0 lets the second attempt start clean.
		cloud.Link();
		Console.WriteLine("Dialog: " + DlgInputField.GetInstance().GetTitle() + ", answered with an empty code");
		DlgInputField.GetInstance().Ok(string.Empty);
		Console.WriteLine("Message box: " + reg.game.GetMessageBoxText());
		reg.game.CloseMessageBox(0);
		Console.WriteLine("IsLinked: " + cloud.IsLinked());
		cloud.Link();
		// The code the player would type is read from the confirmation_code file in the cloud
		// folder, as the tests also do.
		var code = File.ReadAllText(Path.Combine(cloudFolder, "confirmation_code"));
		Console.WriteLine("Dialog: " + DlgInputField.GetInstance().GetTitle() + ", answered with " + code);
		DlgInputField.GetInstance().Ok(code);
		Console.WriteLine("Message box: " + reg.game.GetMessageBoxText());
		reg.game.CloseMessageBox(0);
		Console.WriteLine("IsLinked: " + cloud.IsLinked());
		// Backup copies these local saves to the cloud. Deleting slot1 and restoring then shows it
		// come back with its old content.
		File.WriteAllText(Path.Combine(Application.persistentDataPath, "Info"), "info");
		File.WriteAllText(Path.Combine(Application.persistentDataPath, "slot1"), "saved game 1");
		cloud.Backup();
		Console.WriteLine("Backup: cloud holds " + CloudFiles() + "; IsBackupError: " + cloud.IsBackupError());
		File.Delete(Path.Combine(Application.persistentDataPath, "slot1"));
		cloud.Restore();
		Console.WriteLine("Restore: slot1 reads \"" + File.ReadAllText(Path.Combine(Application.persistentDataPath, "slot1")) + "\"");
		Console.WriteLine("Message box: " + reg.game.GetMessageBoxText());
		cloud.DelteFile("Info");
		Console.WriteLine("DelteFile(Info): cloud holds " + CloudFiles());
		cloud.Unlink();
		Console.WriteLine("Unlink, IsLinked: " + cloud.IsLinked());

		Console.WriteLine("== Map objects");
		// The two treasures give a count of 2. The character at (3, 3) stands on the first
		// barracks, so only (4, 4) is listed as unoccupied.
		objList.Add(ObjType.TREASURE, string.Empty, 1, 1);
		objList.Add(ObjType.TREASURE, string.Empty, 2, 5);
		objList.Add(ObjType.ALLY_BARRACKS, string.Empty, 3, 3);
		objList.Add(ObjType.ALLY_BARRACKS, string.Empty, 4, 4);
		objList.Add(ObjType.ENEMY_PALISADE, string.Empty, 6, 2);
		reg.charList.Add(new Character(3, 3));
		objList.SwitchFaction(6, 2);
		Console.WriteLine("SwitchFaction(6, 2), IsAllyPalisade: " + objList.IsAllyPalisade(6, 2));
		Console.WriteLine("Treasure count: " + objList.GetTreasureCount());
		foreach (var coord in objList.GetCoordsUnoccupied(ObjType.ALLY_BARRACKS))
		{
			Console.WriteLine("Unoccupied barracks: (" + coord.GetX() + ", " + coord.GetY() + ")");
		}

		Console.WriteLine("== Fade");
		// Awake and OnGUI are non-public, so reflection calls them in the engine's order: Awake
		// once, then OnGUI for each GUI event.
		var awake = typeof(CameraFade).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic);
		var onGUI = typeof(CameraFade).GetMethod("OnGUI", BindingFlags.Instance | BindingFlags.NonPublic);
		awake.Invoke(cameraFade, null);
		// Nothing is drawn, so the fade level is read from the alpha of pixel (0, 0) of the
		// private fade texture, fetched after Awake has run.
		var texture = (Texture2D)typeof(CameraFade).GetField("m_FadeTexture", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cameraFade);
		Time.deltaTime = 0.25f;
		cameraFade.FadeIn();
		Event.current = new Event();
		// Each frame sends a Layout and then a Repaint event. The loop ends once alpha reads 0,
		// which the tests expect a fade-in to reach and keep.
		for (var frame = 1; texture.GetPixel(0, 0).a > 0f; frame++)
		{
			foreach (var type in new[] { EventType.Layout, EventType.Repaint })
			{
				Event.current.type = type;
				onGUI.Invoke(cameraFade, null);
			}
			Console.WriteLine("Frame " + frame + ": alpha " + texture.GetPixel(0, 0).a.ToString("0.000"));
		}

		Console.WriteLine("== Portrait");
		Console.WriteLine("GetImageIndex(CLASS_KNIGHT): " + Portrait.GetImageIndex(Portrait.CLASS_KNIGHT));
	}
}
