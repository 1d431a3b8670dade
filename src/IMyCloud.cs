/// <summary>
/// The cloud operations that a cloud solution provides for saved games.
/// </summary>
public interface IMyCloud
{
	string GetCloudName();
	bool IsLinked();
	void Link();
	void Unlink();
	void DownloadFile(string filename);
	void DownloadFileIfRemoteNewer(string filename);
	bool IsBackupError();
	void Backup();
	void Restore();
	long UploadFile(string filename);
	void SynchronizePull(bool silentMode);
	byte[] LoadFromCloudFile(string filename);
	void SaveToCloudFile(string filename, byte[] byteArray);
	void DelteFile(string filename);
	bool ExistsFile(string filename);
}
