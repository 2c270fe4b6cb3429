// Stand-in for the EasyStorage save-device library, which is not served. Only the members the games
// call. On a PC the one storage device is the disk: PromptForDevice selects it at the next Update,
// and files live under RootDirectory/<container>/<file>.
using System;
using System.IO;
using Microsoft.Xna.Framework;

namespace EasyStorage
{
    public enum Language { English, Spanish, French, Italian, German }

    public static class EasyStorageSettings
    {
        public static Language[] SupportedLanguages { get; private set; }

        public static void SetSupportedLanguages(params Language[] languages)
        {
            SupportedLanguages = languages;
        }
    }

    public delegate void FileAction(Stream stream);

    public interface IAsyncSaveDevice
    {
        bool IsReady { get; }
        void SaveAsync(string containerName, string fileName, FileAction saveAction);
        void Load(string containerName, string fileName, FileAction loadAction);
        bool FileExists(string containerName, string fileName);
    }

    public enum SaveDeviceEventResponse { Force }

    public class SaveDeviceEventArgs : EventArgs
    {
        public SaveDeviceEventResponse Response { get; set; }
    }

    public abstract class SaveDevice : IGameComponent, IUpdateable, IAsyncSaveDevice
    {
        /// <summary>Where the containers are kept; a test may point it elsewhere.</summary>
        public static string RootDirectory { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "SavedGames");

        bool prompting;

        public bool IsReady { get; private set; }
        public bool Enabled => true;
        public int UpdateOrder => 0;

        public event EventHandler<EventArgs> DeviceSelected;
        // A disk is never cancelled or unplugged, so these two are never raised here.
#pragma warning disable CS0067
        public event EventHandler<SaveDeviceEventArgs> DeviceSelectorCanceled;
        public event EventHandler<SaveDeviceEventArgs> DeviceDisconnected;
        public event EventHandler<EventArgs> EnabledChanged;
        public event EventHandler<EventArgs> UpdateOrderChanged;
#pragma warning restore CS0067

        public void Initialize()
        {
        }

        public void PromptForDevice()
        {
            prompting = true;
        }

        public void Update(GameTime gameTime)
        {
            if (!prompting)
                return;
            prompting = false;
            IsReady = true;
            DeviceSelected?.Invoke(this, EventArgs.Empty);
        }

        static string PathOf(string containerName, string fileName) => Path.Combine(RootDirectory, containerName, fileName);

        public void SaveAsync(string containerName, string fileName, FileAction saveAction)
        {
            Directory.CreateDirectory(Path.Combine(RootDirectory, containerName));
            using (var stream = File.Create(PathOf(containerName, fileName)))
                saveAction(stream);
        }

        public void Load(string containerName, string fileName, FileAction loadAction)
        {
            using (var stream = File.OpenRead(PathOf(containerName, fileName)))
                loadAction(stream);
        }

        public bool FileExists(string containerName, string fileName) => File.Exists(PathOf(containerName, fileName));
    }

    /// <summary>The device all players share.</summary>
    public class SharedSaveDevice : SaveDevice
    {
    }
}
