using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Xml.Serialization;

using Artemis.DataStore;
using Garsalin;
using Microsoft.Scripting.Hosting;

namespace Artemis
{
  /// <summary>
  /// The program: its start-up (configuration, culture, theme, database, main window), the
  /// windows it keeps one of, and the settings every window reads.
  /// </summary>
  public partial class App : Application
  {
    #region Configuration

    /// <summary>
    /// Where the program keeps its own files: the configuration and downloaded updates.
    /// </summary>
    public static readonly string LocalStoragePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).PathCombine("Artemis");

    static string ConfigPath { get { return LocalStoragePath.PathCombine("config.xml"); } }

    public static Config Config { get; private set; }

    /// <summary>
    /// The culture the program started in, before the configured one was applied.
    /// </summary>
    public static readonly CultureInfo StartupCulture = CultureInfo.CurrentCulture;
    static readonly CultureInfo StartupUICulture = CultureInfo.CurrentUICulture;

    public static readonly GlobalSettings GlobalSettings = new GlobalSettings();

    /// <summary>
    /// The tasks and date range that the windows showing time share: task ids, start, end.
    /// </summary>
    public static readonly Broadcaster<Tuple<Guid[], DateTime, DateTime>> RangeSelection =
      new Broadcaster<Tuple<Guid[], DateTime, DateTime>>(new Tuple<Guid[], DateTime, DateTime>(new Guid[0], DateTime.Today, DateTime.Today.AddDays(1)));

    public static readonly UpdateManifest UpdateManifest = UpdateManifest.FromThisInstance();

    public static Version Version { get { return typeof(App).Assembly.GetName().Version; } }

    /// <summary>
    /// Matches the folder part of the source paths in a stack trace ("in C:\src\Artemis\" of
    /// "in C:\src\Artemis\App.xaml.cs:line 12"), which error details leave out.
    /// </summary>
    public static readonly Regex BuildPathRegex = new Regex(@"(?<= in )[^\r\n]*[\\/](?=[^\\/\r\n]+:line \d+)");

    /// <summary>
    /// While set, closing the main window hides it: the notification area icon keeps the
    /// program running.
    /// </summary>
    public static bool CancelCloses { get; set; }

    /// <summary>
    /// When set, the program starts itself again once it has shut down (after an update).
    /// </summary>
    public static bool RestartOnExit { get; set; }

    public static FlowDirection LocalizedFlowDirection
    {
      get { return (Strings.Culture ?? CultureInfo.CurrentUICulture).TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight; }
    }

    static List<CultureInfo> _IncompleteCultures = new List<CultureInfo>();
    /// <summary>
    /// The languages loaded at run time that leave some of the built-in texts untranslated.
    /// </summary>
    public static IEnumerable<CultureInfo> IncompleteCultures { get { return _IncompleteCultures; } }

    /// <summary>
    /// English, the languages whose satellite resources ship beside the program, and those
    /// loaded at run time from the localization folder.
    /// </summary>
    public static IEnumerable<CultureInfo> GetSupportedCultures()
    {
      var folder = Path.GetDirectoryName(typeof(App).Assembly.Location);
      var shipped = CultureInfo.GetCultures(CultureTypes.AllCultures)
        .Where(c => c.Name.Length > 0 && File.Exists(folder.PathCombine(c.Name, "Artemis.resources.dll")));
      return new[] { new CultureInfo("en") }.Concat(shipped).Concat(StringTableBase.DynamicCultures.Keys).Distinct().OrderBy(c => c.NativeName).ToList();
    }

    static void LoadConfig()
    {
      if (File.Exists(ConfigPath))
      {
        using (var reader = new StreamReader(ConfigPath))
          Config = (Config)new XmlSerializer(typeof(Config)).Deserialize(reader);
      }
      else
      {
        Config = new Config { InstallationId = Guid.NewGuid().ToString() };
      }
      // Garsalin keeps the skipped inquiries and window positions; the saved file holds the same lists.
      SkippedUserInquiry.SkippedUserInquiries = Config.SkippedUserInquiries = Config.SkippedUserInquiries ?? new List<SkippedUserInquiry>();
      VirtualScreenSettings.All = Config.VirtualScreenSettings = Config.VirtualScreenSettings ?? new List<VirtualScreenSettings>();
    }

    /// <summary>
    /// Writes the configuration to a new file first, so a failed write leaves the old one whole.
    /// </summary>
    static void SaveConfig()
    {
      Directory.CreateDirectory(LocalStoragePath);
      var temporary = ConfigPath + ".new";
      using (var writer = new StreamWriter(temporary))
        new XmlSerializer(typeof(Config)).Serialize(writer, Config);
      if (File.Exists(ConfigPath))
        File.Delete(ConfigPath);
      File.Move(temporary, ConfigPath);
    }

    /// <summary>
    /// Puts the configuration into effect: languages loaded from the localization folder
    /// (reloadLocalization), the language and formats, the theme, the notification area icon and
    /// the global hot key; then the open windows' texts (refreshLocale) and the saved file (save).
    /// </summary>
    public static void ApplyConfig(bool save, bool reloadLocalization, bool refreshLocale)
    {
      if (reloadLocalization && !string.IsNullOrWhiteSpace(Config.LocalizationOverride) && Directory.Exists(Config.LocalizationOverride))
      {
        StringTableBase.LoadCultures(Config.LocalizationOverride);
        var builtIn = Artemis.Localization.Strings.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, true)
          .Cast<System.Collections.DictionaryEntry>().Select(e => (string)e.Key).ToArray();
        _IncompleteCultures = StringTableBase.DynamicCultures
          .Where(dc => builtIn.Any(key => string.IsNullOrWhiteSpace(dc.Value.GetString(key))))
          .Select(dc => dc.Key).ToList();
      }

      var uiCulture = string.IsNullOrWhiteSpace(Config.UICulture) ? StartupUICulture : new CultureInfo(Config.UICulture);
      var formatCulture = string.IsNullOrWhiteSpace(Config.FormatCulture) ? StartupCulture : new CultureInfo(Config.FormatCulture);
      Strings.Culture = uiCulture;
      CultureInfo.DefaultThreadCurrentUICulture = uiCulture;
      CultureInfo.DefaultThreadCurrentCulture = formatCulture;
      WPF.Join(() =>
      {
        Thread.CurrentThread.CurrentUICulture = uiCulture;
        Thread.CurrentThread.CurrentCulture = formatCulture;
      });

      SetTheme(Config.ThemeDark, Color.FromArgb(0xFF, Config.ThemeAccentR, Config.ThemeAccentG, Config.ThemeAccentB));
      System.Windows.Media.RenderOptions.ProcessRenderMode = Config.PreferredRenderMode;
      System.Net.WebRequest.DefaultWebProxy = ConfiguredProxy();

      CancelCloses = Config.ShowNotificationAreaIcon;
      ApplyNotifyIcon();
      ApplyGlobalHotKey();
      // The jobs read their settings anew (team sync's frequency).
      ResumeBackgroundOperations();

      if (refreshLocale)
        WPF.Join(() => Current.Windows.OfType<ILocalized>().ToArray().Each(w => w.RefreshLocale()));

      if (save)
        SaveConfig();
    }

    /// <summary>
    /// Shows or hides the notification area icon as the configuration says.
    /// </summary>
    static partial void ApplyNotifyIcon();

    /// <summary>
    /// The proxy the options name for the program's web requests (team sync, updates): the
    /// system's (also while no server is given), none, or the given server with the Windows or the
    /// given credentials.
    /// </summary>
    static System.Net.IWebProxy ConfiguredProxy()
    {
      switch (Config.ProxyServerMode)
      {
        case ProxyServerMode.None:
          return null;
        case ProxyServerMode.Specific when !string.IsNullOrWhiteSpace(Config.ProxyServerAddress):
          var proxy = new System.Net.WebProxy(Config.ProxyServerAddress, Config.ProxyServerPort);
          if (Config.ProxyServerCredentialSource == ProxyServerCredentialSource.Default)
            proxy.UseDefaultCredentials = true;
          else if (Config.ProxyServerCredentialSource == ProxyServerCredentialSource.Specific)
            proxy.Credentials = new System.Net.NetworkCredential(Config.ProxyServerUsername, Config.ProxyServerPassword);
          return proxy;
        default:
          var system = System.Net.WebRequest.GetSystemWebProxy();
          system.Credentials = System.Net.CredentialCache.DefaultCredentials;
          return system;
      }
    }

    #endregion

    #region Theme

    /// <summary>
    /// Colours evenly spread around the colour wheel, starting at red, at one saturation and
    /// brightness (each 0 to 1); the components are cut to bytes, so Config's default accent
    /// 0x4883BF is the eighth of (12, 0.62, 0.75).
    /// </summary>
    public static IEnumerable<Color> GetColors(int count, double saturation, double value)
    {
      for (var i = 0; i < count; i++)
      {
        var hue = 6.0 * i / count;
        var sector = (int)Math.Floor(hue);
        var fraction = hue - sector;
        byte v = (byte)(255 * value);
        byte p = (byte)(255 * value * (1 - saturation));
        byte q = (byte)(255 * value * (1 - saturation * fraction));
        byte t = (byte)(255 * value * (1 - saturation * (1 - fraction)));
        switch (sector)
        {
          case 0: yield return Color.FromRgb(v, t, p); break;
          case 1: yield return Color.FromRgb(q, v, p); break;
          case 2: yield return Color.FromRgb(p, v, t); break;
          case 3: yield return Color.FromRgb(p, q, v); break;
          case 4: yield return Color.FromRgb(t, p, v); break;
          default: yield return Color.FromRgb(v, p, q); break;
        }
      }
    }

    static bool ThemeDark;

    /// <summary>
    /// Shows the light or dark theme with an accent colour; a transparent accent keeps the
    /// accent shown now.
    /// </summary>
    public static void SetTheme(bool dark, Color accent)
    {
      WPF.Join(() =>
      {
        ThemeDark = dark;
        var palette = Telerik.Windows.Controls.Windows8Colors.PaletteInstance;
        if (accent.A != 0)
        {
          Current.Resources["AccentBrush"] = new SolidColorBrush(accent);
          palette.AccentColor = accent;
        }
        palette.MainColor = dark ? Colors.Black : Colors.White;
        palette.MarkerColor = dark ? Colors.White : Color.FromRgb(0x11, 0x11, 0x11);
        Current.Resources[SystemColors.WindowBrushKey] = dark ? Brushes.Black : Brushes.White;
        Current.Resources[SystemColors.WindowTextBrushKey] = dark ? Brushes.White : Brushes.Black;
        Current.Resources[SystemColors.ControlTextBrushKey] = dark ? Brushes.White : Brushes.Black;
      });
    }

    /// <summary>
    /// Switches between the light and the dark theme for this session.
    /// </summary>
    public static void RunThemeSwitcher()
    {
      SetTheme(!ThemeDark, Colors.Transparent);
    }

    #endregion

    #region Windows

    public static T GetWindow<T>() where T : Window
    {
      T result = null;
      WPF.Join(() => result = Current.Windows.OfType<T>().FirstOrDefault());
      return result;
    }

    /// <summary>
    /// Shows the one window of its kind, making it when there is none, and brings it to the front.
    /// </summary>
    public static T ShowSingleWindow<T>() where T : Window, new()
    {
      T result = null;
      WPF.Join(() =>
      {
        result = GetWindow<T>() ?? new T();
        result.Show();
        if (result.WindowState == WindowState.Minimized)
          result.WindowState = WindowState.Normal;
        result.Activate();
      });
      return result;
    }

    public static void CloseSingleWindow<T>() where T : Window
    {
      WPF.Join(() =>
      {
        var window = GetWindow<T>();
        if (window != null)
          window.Close();
      });
    }

    /// <summary>
    /// Closes every window and ends the program.
    /// </summary>
    public static void StaticShutdown()
    {
      WPF.Join(() =>
      {
        CancelCloses = false;
        Current.Windows.OfType<Window>().ToArray().Each(w => w.Close());
        Current.Shutdown();
      });
    }

    #endregion

    #region Debug Console

    static ScriptEngine _DebugConsoleScriptEngine;
    static ScriptScope _DebugConsoleScriptScope;

    /// <summary>
    /// The debug console's Python engine, made on first use.
    /// </summary>
    public static ScriptEngine DebugConsoleScriptEngine
    {
      get { return _DebugConsoleScriptEngine ?? (_DebugConsoleScriptEngine = IronPython.Hosting.Python.CreateEngine()); }
    }

    /// <summary>
    /// The debug console's variables, kept for the life of the process.
    /// </summary>
    public static ScriptScope DebugConsoleScriptScope
    {
      get { return _DebugConsoleScriptScope ?? (_DebugConsoleScriptScope = DebugConsoleScriptEngine.CreateScope()); }
    }

    #endregion
  }

  /// <summary>
  /// Settings that last for the session and that windows watch.
  /// </summary>
  public class GlobalSettings : INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;

    private bool _PresentationMode;
    /// <summary>
    /// Gets or sets whether the program is being shown to others.
    /// </summary>
    public bool PresentationMode
    {
      get { return _PresentationMode; }
      set
      {
        _PresentationMode = value;
        // Notices and achievements wait while the program is shown to others.
        NotificationDialog.Squelched = AchievementDialog.Squelched = value;
        if (value)
          Achievement.Award(Achievements.PresentationMode);
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs("PresentationMode"));
      }
    }
  }
}
