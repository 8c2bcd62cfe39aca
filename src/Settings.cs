/*
 * Keeps the three keys of the global shortcut and stores them as JSON in a folder named after the
 * product under the user's application data folder. If there is no file, LoadSettings returns the
 * defaults, left Ctrl + left Shift + F.
 */
using Newtonsoft.Json;
using SharpHook.Data;

namespace GetItFromClipboard
{
    public class Settings
    {
        public KeyCode KeyCode1 { get; set; } = KeyCode.VcLeftControl;
        public KeyCode KeyCode2 { get; set; } = KeyCode.VcLeftShift;
        public KeyCode KeyCode3 { get; set; } = KeyCode.VcF;

        static string PathSettingsFile() => $"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\{ProductInfo.GetProductName()}\\Settings.json";

        public static Settings LoadSettings()
        {
            if (!File.Exists(PathSettingsFile()))
                return new Settings();
            return JsonConvert.DeserializeObject<Settings>(File.ReadAllText(PathSettingsFile()));
        }

        public static void SaveSettings(Settings settings)
        {
            // The product folder is created first because File.WriteAllText does not create
            // missing directories. Each save replaces the whole file.
            if (!Directory.Exists($"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\{ProductInfo.GetProductName()}"))
                Directory.CreateDirectory($"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\{ProductInfo.GetProductName()}");
            File.WriteAllText(PathSettingsFile(), JsonConvert.SerializeObject(settings));
        }
    }
}
