// Replacement for EasyStorage, the save-device library the games were written against (not
// available here). It really saves: the one device is a folder on disk, one folder per
// container name under the user's data folder, or under the folder named by the environment
// variable EASYSTORAGE_ROOT (tests point it at a temporary folder). It holds only the members
// the games call.
using System;
using System.IO;
using Microsoft.Xna.Framework;

namespace EasyStorage
{
	public delegate void FileAction(Stream stream);

	public interface ISaveDevice
	{
		bool FileExists(string fileName);
		bool Save(string fileName, FileAction saveAction);
		bool Load(string fileName, FileAction loadAction);
		bool Delete(string fileName);
	}

	public enum SaveDeviceEventResponse
	{
		Nothing,
		Prompt,
		Force
	}

	public class SaveDeviceEventArgs : EventArgs
	{
		public SaveDeviceEventResponse Response;
		public PlayerIndex? PlayerToPrompt;
	}

	public class SharedSaveDevice : GameComponent, ISaveDevice
	{
		private readonly string folder;
		private readonly object file_lock = new object();
		private bool prompt_pending;
		private bool selected;

		public event EventHandler DeviceSelected;
		public event EventHandler<SaveDeviceEventArgs> DeviceSelectorCanceled;
		public event EventHandler<SaveDeviceEventArgs> DeviceDisconnected;

		public SharedSaveDevice(string containerName) : base(null)
		{
			string root = Environment.GetEnvironmentVariable("EASYSTORAGE_ROOT");
			if (string.IsNullOrEmpty(root))
				root = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
			folder = Path.Combine(root, containerName);
		}

		// There is one device, the disk: it is selected on the next Update.
		public void PromptForDevice()
		{
			prompt_pending = true;
		}

		public override void Update(GameTime gameTime)
		{
			if (prompt_pending)
			{
				prompt_pending = false;
				Directory.CreateDirectory(folder);
				selected = true;
				if (DeviceSelected != null)
					DeviceSelected(this, EventArgs.Empty);
			}
			base.Update(gameTime);
		}

		private string PathOf(string fileName)
		{
			return Path.Combine(folder, fileName);
		}

		public bool FileExists(string fileName)
		{
			lock (file_lock)
				return selected && File.Exists(PathOf(fileName));
		}

		public bool Save(string fileName, FileAction saveAction)
		{
			if (!selected)
				return false;
			lock (file_lock)
			{
				using (FileStream stream = File.Create(PathOf(fileName)))
					saveAction(stream);
				return true;
			}
		}

		public bool Load(string fileName, FileAction loadAction)
		{
			lock (file_lock)
			{
				if (!FileExists(fileName))
					return false;
				using (FileStream stream = File.OpenRead(PathOf(fileName)))
					loadAction(stream);
				return true;
			}
		}

		public bool Delete(string fileName)
		{
			lock (file_lock)
			{
				if (!FileExists(fileName))
					return false;
				File.Delete(PathOf(fileName));
				return true;
			}
		}
	}
}
