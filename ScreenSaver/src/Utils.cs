/*
 * Opens the settings file in the user's domain-scoped isolated store, with one stream for reading
 * and one for writing, and creates the file if it is absent. ScreenSaverStatus holds a single
 * static flag that starts as true and that callers set and poll.
 */
using System.IO;
using System.IO.IsolatedStorage;

namespace ScreenSaver 
{
	class Utils
	{
		public static Stream GetSettingsReadStream()
		{
			IsolatedStorageFile isolatedStorageFile = IsolatedStorageFile.GetUserStoreForDomain();
			// Sharing with ReadWrite lets a writer open the same file while this read stream is
			// open.
			IsolatedStorageFileStream isolatedStorageFileStream = new IsolatedStorageFileStream(
				"settings.bin", 
				FileMode.OpenOrCreate,
				FileAccess.Read,
				FileShare.ReadWrite,
				isolatedStorageFile);
			return isolatedStorageFileStream;
		}

		public static Stream GetSettingsWriteStream()
		{
			IsolatedStorageFile isolatedStorageFile = IsolatedStorageFile.GetUserStoreForDomain();
			IsolatedStorageFileStream isolatedStorageFileStream = new IsolatedStorageFileStream(
				"settings.bin", 
				FileMode.OpenOrCreate,
				FileAccess.Write,
				FileShare.Read,
				isolatedStorageFile);
			return isolatedStorageFileStream;
		}
	}

	class ScreenSaverStatus
	{
		static bool blnContinue = true;

		public static bool ScreenState()
		{
			return blnContinue;
		}

		public static void SetScreenState(bool blnState)
		{
			blnContinue = blnState;
		}

	}
}
