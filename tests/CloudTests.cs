/*
 * Joins the cloud wrapper to a SystemRegistry, the singleton input dialog and the message boxes,
 * and checks linking, backup, restore, upload, pull and delete against a local cloud folder.
 * Application.persistentDataPath and the dialog instance are static and shared, so the assembly
 * attribute below stops tests from running in parallel.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// BoxitWrapper joined as the start joins it: a SystemRegistry and the Boxit2 stand-in on
/// temporary folders, the player answering the dialog and the message boxes.
/// </summary>
public class CloudTests
{
	private SystemRegistry reg = new SystemRegistry();
	private string cloudFolder;
	private BoxitWrapper cloud;

	/// <summary>
	/// Each test gets its own temporary folder. The saves go at its root and the cloud files in a
	/// cloud subfolder.
	/// </summary>
	public CloudTests()
	{
		var folder = Directory.CreateTempSubdirectory().FullName;
		Application.persistentDataPath = folder;
		cloudFolder = Path.Combine(folder, "cloud");
		cloud = new BoxitWrapper(reg, new Boxit2.BoxitClient(cloudFolder));
	}

	/// <summary>
	/// Link opens the dialog, and answering it with the code from the confirmation_code file
	/// completes the link.
	/// </summary>
	private void Link()
	{
		cloud.Link();
		DlgInputField.GetInstance().Ok(File.ReadAllText(Path.Combine(cloudFolder, "confirmation_code")));
	}

	private void WriteLocal(string name, string content)
	{
		File.WriteAllText(Path.Combine(Application.persistentDataPath, name), content);
	}

	[Fact]
	public void LinkWithTheSignInCodeLinks()
	{
		// Input is switched off first, so the assertion below shows that a successful link turns
		// it back on.
		reg.game.panelLoadSave.FlagInputActive = false;
		Link();
		Assert.True(cloud.IsLinked());
		Assert.True(reg.game.panelLoadSave.FlagInputActive);
		Assert.Contains("link", reg.game.GetMessageBoxText());
	}

	[Fact]
	public void LinkWithAWrongCodeKeepsInputOffUntilTheBoxCloses()
	{
		cloud.Link();
		DlgInputField.GetInstance().Ok(string.Empty);
		Assert.False(cloud.IsLinked());
		Assert.StartsWith("Link failed:", reg.game.GetMessageBoxText());
		Assert.False(reg.game.panelLoadSave.FlagInputActive);
		reg.game.CloseMessageBox(0);
		Assert.True(reg.game.panelLoadSave.FlagInputActive);
	}

	[Fact]
	public void LinkCancelledTurnsInputBackOn()
	{
		reg.game.panelLoadSave.FlagInputActive = false;
		cloud.Link();
		DlgInputField.GetInstance().Cancel();
		Assert.False(cloud.IsLinked());
		Assert.True(reg.game.panelLoadSave.FlagInputActive);
	}

	[Fact]
	public void BackupUploadsTheSaveFilesThatExistOnceLinked()
	{
		WriteLocal("Info", "info");
		WriteLocal("slot2", "two");
		WriteLocal("slot6", "six");
		// Before linking, Backup is expected to upload nothing. The folder is created so that
		// GetFiles has a folder to list.
		Directory.CreateDirectory(cloudFolder);
		cloud.Backup();
		Assert.Empty(Directory.GetFiles(cloudFolder));

		Link();
		cloud.Backup();
		Assert.False(cloud.IsBackupError());
		// The prefix filter leaves out confirmation_code. The ordinal sort makes the check
		// independent of the order GetFiles returns.
		var names = Array.ConvertAll(Directory.GetFiles(cloudFolder, "kingturn_underworld_*"), Path.GetFileName);
		Array.Sort(names, StringComparer.Ordinal);
		Assert.Equal(new[] { "kingturn_underworld_Info", "kingturn_underworld_slot2", "kingturn_underworld_slot6" }, names);
		Assert.Equal("six", File.ReadAllText(Path.Combine(cloudFolder, "kingturn_underworld_slot6")));

		// With the cloud folder gone the upload fails. That sets the backup error flag and shows
		// an Upload Failed box.
		Directory.Delete(cloudFolder, true);
		cloud.Backup();
		Assert.True(cloud.IsBackupError());
		Assert.StartsWith("Upload Failed", reg.game.GetMessageBoxText());
	}

	[Fact]
	public void RestoreBringsBackTheFilesTheCloudHas()
	{
		Link();
		File.WriteAllText(Path.Combine(cloudFolder, "kingturn_underworld_slot3"), "three");
		File.WriteAllText(Path.Combine(cloudFolder, "kingturn_underworld_slot6"), "six");
		cloud.Restore();
		Assert.Equal("three", File.ReadAllText(Path.Combine(Application.persistentDataPath, "slot3")));
		Assert.Equal("six", File.ReadAllText(Path.Combine(Application.persistentDataPath, "slot6")));
		Assert.False(File.Exists(Path.Combine(Application.persistentDataPath, "slot0")));
		Assert.Contains("copied from the cloud", reg.game.GetMessageBoxText());
	}

	[Fact]
	public void UploadFileNeedsALinkAndALocalFile()
	{
		WriteLocal("slot1", "one");
		// UploadFile gives 0 before linking and a nonzero value after a successful upload. slot5
		// has no local file, so its upload fails.
		Assert.Equal(0, cloud.UploadFile("slot1"));
		Link();
		Assert.NotEqual(0, cloud.UploadFile("slot1"));
		Assert.True(File.Exists(Path.Combine(cloudFolder, "kingturn_underworld_slot1")));
		cloud.UploadFile("slot5");
		Assert.StartsWith("Upload Failed", reg.game.GetMessageBoxText());
	}

	[Fact]
	public void SynchronizePullWithoutTheCloudShowsTheError()
	{
		Link();
		Directory.Delete(cloudFolder, true);
		// With silentMode false, the failure is expected to appear in a message box.
		cloud.SynchronizePull(false);
		Assert.StartsWith("Dropbox Error:", reg.game.GetMessageBoxText());
	}

	[Fact]
	public void DelteFileRemovesTheUploadedFileAndUnlinkUnlinks()
	{
		Link();
		WriteLocal("slot4", "four");
		cloud.UploadFile("slot4");
		// DelteFile takes the local name and removes the prefixed cloud copy.
		cloud.DelteFile("slot4");
		Assert.False(File.Exists(Path.Combine(cloudFolder, "kingturn_underworld_slot4")));
		cloud.Unlink();
		Assert.False(cloud.IsLinked());
	}

	[Fact]
	public void TruncateCutsLongTextsOnly()
	{
		// The text has 100 characters: 71 a, 6 spaces and 23 b. A limit of 80 less the 3-character
		// ellipsis leaves 77 characters, the 71 a and 6 spaces, and the expected result drops
		// those spaces before the ellipsis.
		var text = new string('a', 71) + "      " + new string('b', 23);
		Assert.Equal(new string('a', 71) + "...", BoxitWrapper.Truncate(text, 80, "..."));
		Assert.Null(BoxitWrapper.Truncate(null, 80, "..."));
		// When the limit leaves no room beyond the ellipsis, the text is expected back unchanged.
		Assert.Equal("abcdef", BoxitWrapper.Truncate("abcdef", 3, "..."));
		Assert.Equal("short", BoxitWrapper.Truncate("short", 80, "..."));
	}
}
