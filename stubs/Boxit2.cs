// A small working replacement for the Boxit2 Dropbox client library, which is not here. The
// account's app sandbox is a local folder, given to the BoxitClient constructor; local paths are
// relative to Application.persistentDataPath. Each callback runs before the call returns, and each
// request gets a new id.
using System;
using System.IO;
using UnityEngine;
using Boxit2.Requests;
using Boxit2.Responses;

namespace Boxit2.Responses
{
	public class Token
	{
	}

	public class Metadata
	{
	}

	public class Listdata
	{
	}
}

namespace Boxit2.Requests
{
	public enum DownloadTypeEnum
	{
		Path
	}

	public enum UploadModeEnum
	{
		overwrite
	}
}

namespace Boxit2
{
	public class BoxitClient
	{
		private string sandboxFolder;
		private string confirmationCode;
		private long lastRequestID;

		public BoxitClient(string sandboxFolder)
		{
			this.sandboxFolder = sandboxFolder;
		}

		/// <summary>
		/// Upload, Download, GetFileList and Delete work in this stub whether this is set or not,
		/// unlike Dropbox, which refuses requests that lack a valid access token.
		/// </summary>
		public bool IsAuthorized { get; private set; }

		/// <summary>
		/// Stands in for the sign-in page: a new confirmation code is written to the file
		/// confirmation_code in the sandbox folder, where the player reads it.
		/// </summary>
		public void Authorize()
		{
			confirmationCode = Guid.NewGuid().ToString("N").Substring(0, 8);
			Directory.CreateDirectory(sandboxFolder);
			File.WriteAllText(Path.Combine(sandboxFolder, "confirmation_code"), confirmationCode);
		}

		public long GetToken(string code, Action<long, Token> success, Action<long, string> failure)
		{
			var requestID = ++lastRequestID;
			if (confirmationCode == null || code != confirmationCode)
			{
				failure(requestID, "the confirmation code '" + code + "' is not the one the sign-in page gave");
				return requestID;
			}
			confirmationCode = null;
			IsAuthorized = true;
			success(requestID, new Token());
			return requestID;
		}

		public void Unauthorize()
		{
			IsAuthorized = false;
		}

		public long Upload(string localPath, string remotePath, UploadModeEnum mode, string parentRevision, bool autorename,
			string seriesID, bool muteNotifications, Action<long, Metadata> success, Action<long, float> progress, Action<long, string> failure)
		{
			var requestID = ++lastRequestID;
			var local = Path.Combine(Application.persistentDataPath, localPath);
			if (!File.Exists(local))
			{
				failure(requestID, "local file not found: " + localPath);
				return requestID;
			}
			try
			{
				File.Copy(local, Path.Combine(sandboxFolder, remotePath), true);
			}
			catch (IOException e)
			{
				failure(requestID, e.Message);
				return requestID;
			}
			success(requestID, new Metadata());
			return requestID;
		}

		public long Download(string remotePath, string localPath, DownloadTypeEnum type, bool overwrite, bool plainText,
			Action<long, string> success, Action<long, float> progress, Action<long, string> warning, Action<long, string> failure)
		{
			var requestID = ++lastRequestID;
			var remote = Path.Combine(sandboxFolder, remotePath);
			var local = Path.Combine(Application.persistentDataPath, localPath);
			if (!File.Exists(remote))
			{
				failure(requestID, "remote file not found: " + remotePath);
			}
			else if (!overwrite && File.Exists(local))
			{
				failure(requestID, "local file exists: " + localPath);
			}
			else
			{
				File.Copy(remote, local, true);
				success(requestID, local);
			}
			return requestID;
		}

		public long GetFileList(string remotePath, bool recursive, bool includeDeleted, bool includeMediaInfo,
			Action<long, Listdata> success, Action<long, string> failure)
		{
			var requestID = ++lastRequestID;
			if (!Directory.Exists(Path.Combine(sandboxFolder, remotePath)))
			{
				failure(requestID, "folder not reachable: " + remotePath);
				return requestID;
			}
			// The Listdata passed on is empty, whatever the folder holds, whereas a Dropbox folder
			// listing names the folder's entries.
			success(requestID, new Listdata());
			return requestID;
		}

		public long Delete(string remotePath, Action<long, Metadata> success, Action<long, string> failure)
		{
			var requestID = ++lastRequestID;
			var remote = Path.Combine(sandboxFolder, remotePath);
			if (!File.Exists(remote))
			{
				failure(requestID, "remote file not found: " + remotePath);
				return requestID;
			}
			File.Delete(remote);
			success(requestID, new Metadata());
			return requestID;
		}
	}
}
