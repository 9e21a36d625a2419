using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Xml.Serialization;

using Artemis.DataStore;
using Garsalin;

namespace Artemis
{
  /// <summary>
  /// The program's start-up and exit, and the jobs that change the open database: they name the
  /// windows and dialogs they show.
  /// </summary>
  public partial class App
  {
    static object NotifyIcon;

    static partial void ApplyNotifyIcon()
    {
      WPF.Join(() =>
      {
        if (Config.ShowNotificationAreaIcon && NotifyIcon == null)
          NotifyIcon = new Artemis.Resources.NotifyIcon()["NotifyIcon"];
        if (NotifyIcon is UIElement)
          ((UIElement)NotifyIcon).Visibility = Config.ShowNotificationAreaIcon ? Visibility.Visible : Visibility.Collapsed;
      });
    }

    #region Global hot key

    [System.Runtime.InteropServices.DllImport("user32.dll")]
    static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);
    [System.Runtime.InteropServices.DllImport("user32.dll")]
    static extern bool UnregisterHotKey(IntPtr hWnd, int id);

    static System.Windows.Interop.HwndSource HotKeyWindow;

    /// <summary>
    /// Registers the global hot key the configuration names in place of the one before: the key
    /// with the modifiers packed beside it, or with the Windows key when none are.
    /// </summary>
    static void ApplyGlobalHotKey()
    {
      WPF.Join(() =>
      {
        if (HotKeyWindow == null)
        {
          // A message-only window (parent HWND_MESSAGE) receives WM_HOTKEY.
          HotKeyWindow = new System.Windows.Interop.HwndSource(new System.Windows.Interop.HwndSourceParameters("Artemis") { ParentWindow = new IntPtr(-3) });
          HotKeyWindow.AddHook(HotKeyHook);
        }
        UnregisterHotKey(HotKeyWindow.Handle, 1);
        var keys = Config.GlobalHotKey;
        if ((keys & System.Windows.Forms.Keys.KeyCode) == System.Windows.Forms.Keys.None)
          return;
        var modifiers = ((keys & System.Windows.Forms.Keys.Alt) != 0 ? 1u : 0u) | ((keys & System.Windows.Forms.Keys.Control) != 0 ? 2u : 0u) | ((keys & System.Windows.Forms.Keys.Shift) != 0 ? 4u : 0u);
        if (!RegisterHotKey(HotKeyWindow.Handle, 1, modifiers == 0 ? 8u : modifiers, (uint)(keys & System.Windows.Forms.Keys.KeyCode)))
          NotificationDialog.Produce(Strings.GlobalHotKey_Failed, Strings.GlobalHotKey_FailedMessage, NotificationDialog.Kind.Warning, null,
            Strings.GlobalHotKey_FailedAction, () => OptionsDialog.Present(null, "globalHotKey"));
      });
    }

    /// <summary>
    /// The hot key stops timing and shows the stopwatch or the task list, as the options say.
    /// </summary>
    static IntPtr HotKeyHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
    {
      const int WM_HOTKEY = 0x0312;
      if (msg != WM_HOTKEY || !Database.IsOpen)
        return IntPtr.Zero;
      handled = true;
      var timing = Background.GetInstance<Timing>();
      var taskId = timing.ActiveTaskId;
      timing.Stop();
      if (Config.GlobalHotKeyAction == GlobalHotKeyAction.ShowStopwatch)
        ShowSingleWindow<Stopwatch>().HotKeyFocus();
      else
        ShowSingleWindow<TaskList>().HotKeyFocus(taskId);
      Achievement.Award(Achievements.UseGlobalHotKey);
      return IntPtr.Zero;
    }

    #endregion

    #region Start-up and exit

    protected override void OnStartup(StartupEventArgs e)
    {
      base.OnStartup(e);
      // A second start hands over to the program already running, which, once its database is
      // open, switches to the database file the start was given, else shows its task list.
      if (!SingleInstance.Manage("Artemis", args =>
      {
        if (!Database.IsOpen)
          return;
        var path = DatabaseArgument(args);
        if (path != null)
          SelectDatabase(GetWindow<TaskList>(), path);
        else
          ShowSingleWindow<TaskList>();
      }))
      {
        Shutdown();
        return;
      }
      // The built-in table serves StringTableBase's readers until a language folder is loaded.
      StringTableBase.ResourceManager = Artemis.Localization.Strings.ResourceManager;
      Threading.OnSplitException = ReportError;
      DispatcherUnhandledException += (sender, args) =>
      {
        ReportError(args.Exception);
        args.Handled = true;
      };
      // A start that fails on the way ends the program, so no half-started instance holds on.
      WPF.Disjoin(() =>
      {
        try { Start(); }
        catch (Exception ex)
        {
          FatalErrorDialog.Present(ex);
          WPF.Join(() => Current.Shutdown());
        }
      });
    }

    /// <summary>
    /// The database file a start is given, as the shell passes a double-clicked one; else null.
    /// </summary>
    static string DatabaseArgument(string[] args)
    {
      return args.FirstOrDefault(a => a.EndsWith(".gsdb", StringComparison.OrdinalIgnoreCase));
    }

    static void ReportError(Exception e)
    {
      ErrorDialog.Present(Strings.FatalError_Caption, e.GetFullDetails(BuildPathRegex));
    }

    /// <summary>
    /// Runs off the UI thread, so the start-up dialog shows each step as it comes.
    /// </summary>
    static void Start()
    {
      try
      {
        LoadConfig();
      }
      catch (Exception)
      {
        ErrorDialog.Present(Strings.Startup_ConfigurationDamaged, Strings.Startup_ConfigurationDamagedMessage);
        WPF.Join(() => Current.Shutdown());
        return;
      }
      if (string.IsNullOrWhiteSpace(Config.UICulture))
      {
        var culture = SelectCultureDialog.Present();
        Config.UICulture = culture == null ? null : culture.Name;
      }
      // The options dialog shows the format culture by name.
      if (string.IsNullOrWhiteSpace(Config.FormatCulture))
        Config.FormatCulture = StartupCulture.Name;
      ApplyConfig(true, true, false);

      var startup = StartupDialog.Produce(Strings.Startup_LoadingConfiguration);
      if (Config.WriteLocalUpdateManifest)
      {
        using (var writer = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory.PathCombine("UpdateManifest.xml")))
          new XmlSerializer(typeof(UpdateManifest)).Serialize(writer, UpdateManifest);
      }

      startup.ChangeStatus(Strings.Startup_LoadingDatabase);
      // A database file the start is given opens in place of the configured one, kept by its full
      // path so that a start from another folder finds it.
      string given = DatabaseArgument(SingleInstance.CommandLineArguments), path = given != null ? Path.GetFullPath(given) : Config.DatabasePath, password = null;
      if (string.IsNullOrWhiteSpace(path))
      {
        var setup = SetupDatabaseDialog.Present(startup, true);
        if (setup != null)
        {
          path = setup.DatabasePath;
          password = setup.DatabasePassword;
        }
      }
      if (path == null || !TryOpenDatabase(startup, ref path, password))
      {
        ErrorDialog.Present(startup, Strings.Startup_Failed, Strings.Startup_Failed_Database);
        startup.Dispel();
        WPF.Join(() => Current.Shutdown());
        return;
      }
      Config.DatabasePath = path;
      Config.LastRunVersion = Version.ToString();
      SaveConfig();

      startup.ChangeStatus(Strings.Startup_LoadingComponents);
      StartBackgroundOperations();
      if (Config.StartupTaskList || !Config.StartupStopwatch)
        ShowSingleWindow<TaskList>();
      if (Config.StartupStopwatch)
        ShowSingleWindow<Stopwatch>();
      startup.ChangeStatus(Strings.Startup_Complete);
      startup.Dispel();
      Achievement.Award(Achievements.FirstLaunch);
      // From now on, closing the last window (not merely hiding it) ends the program: the task
      // list may close while the stopwatch times on (start timing and hide).
      WPF.Join(() =>
      {
        Current.MainWindow = (Window)GetWindow<TaskList>() ?? GetWindow<Stopwatch>();
        Current.ShutdownMode = ShutdownMode.OnLastWindowClose;
      });
    }

    static void StartBackgroundOperations()
    {
      Background.GetInstance<Timing>().ResetDateRange();
      Background.GetInstance<TaskAlerts>();
      Background.GetInstance<GorgoSync>();
      Background.GetInstance<Update>();
    }

    protected override void OnExit(ExitEventArgs e)
    {
      SingleInstance.Close();
      // A tick under way may wait on this thread, which goes on serving it.
      SuspendBackgroundOperations(null);
      if (Config != null)
        SaveConfig();
      Database.Close();
      if (RestartOnExit)
        Process.Start(Assembly.GetEntryAssembly().Location);
      base.OnExit(e);
    }

    #endregion

    #region Database

    /// <summary>
    /// Opens the database at path, asking again while it cannot be opened: the user retries, gives
    /// up, or picks another database (which changes path). False when the user gives up.
    /// </summary>
    static bool TryOpenDatabase(Window owner, ref string path, string password)
    {
      while (true)
      {
        var progress = owner as IThreadSafeProgressDialog;
        var status = owner as IThreadSafeStatusDialog;
        string title, message;
        try
        {
          OpenDatabase(GenerateDatabaseConnectionString(path, password), progress, status);
          DatabasePassword = password;
          return true;
        }
        catch (SqlCeException e)
        {
          switch ((SqlCeNativeError)e.NativeError)
          {
            case SqlCeNativeError.SSCE_M_INVALIDPASSWORD:
              password = InputBoxDialog.Present(owner, password == null ? Strings.Database_Encrypted : Strings.Database_IncorrectPassword,
                password == null ? Strings.Database_EncryptedMessage : Strings.Database_IncorrectPasswordMessage, null);
              if (password != null)
                continue;
              title = Strings.Database_Encrypted;
              message = Strings.Database_EncryptedMessage;
              break;
            case SqlCeNativeError.SSCE_M_FILENOTFOUND:
              title = Strings.Database_NotFound;
              message = Strings.Database_NotFoundMessage;
              break;
            case SqlCeNativeError.SSCE_M_FILESHAREVIOLATION:
            case SqlCeNativeError.SSCE_M_FILELOCKVIOLATION:
              title = Strings.Database_FileInUse;
              message = Strings.Database_FileInUseMessage;
              break;
            case SqlCeNativeError.SSCE_M_FILEACCESSDENIED:
              title = Strings.Database_FileAccessDenied;
              message = Strings.Database_FileAccessDeniedMessage;
              break;
            case SqlCeNativeError.SSCE_M_DATABASECORRUPTED:
              title = Strings.Database_Damaged;
              message = Strings.Database_DamagedMessage;
              break;
            case SqlCeNativeError.SSCE_M_INVALIDDATABASE:
            case SqlCeNativeError.SSCE_M_OBSOLETEDATABASEFORMAT:
              title = Strings.Database_FormatInvalid;
              message = Strings.Database_FormatInvalidMessage;
              break;
            default:
              title = Strings.Database_UnknownError;
              message = string.Format(Strings.Database_UnknownErrorMessage, e.GetFullDetails(BuildPathRegex));
              break;
          }
        }
        switch (FailoverDialog.Present(owner, title, string.Format(message, path), Strings.Database_DifferentDatabase))
        {
          case FailoverDialog.Result.GiveUp:
            return false;
          case FailoverDialog.Result.Failover:
            var setup = SetupDatabaseDialog.Present(owner);
            if (setup == null)
              return false;
            path = setup.DatabasePath;
            password = setup.DatabasePassword;
            break;
        }
      }
    }

    static string DatabasePassword;

    /// <summary>
    /// Switches to another database: the one at databasePath, or one the user picks. The windows
    /// open are shown again over the new database, then onSelected runs; if no database is
    /// switched to, the one open stays and onCancelled runs.
    /// </summary>
    public static void SelectDatabase(Window owner, string databasePath = null, Action onSelected = null, Action onCancelled = null)
    {
      string password = null;
      if (databasePath == null)
      {
        var setup = SetupDatabaseDialog.Present(owner);
        if (setup != null)
        {
          databasePath = setup.DatabasePath;
          password = setup.DatabasePassword;
        }
      }
      if (databasePath == null || !SuspendBackgroundOperations(owner))
      {
        if (onCancelled != null)
          onCancelled();
        return;
      }
      var opened = TryOpenDatabase(owner, ref databasePath, password);
      if (opened)
      {
        // The timed entry stays in the database left; its last tick has stored it.
        Background.GetInstance<Timing>().Stop(true);
        Config.DatabasePath = databasePath;
        SaveConfig();
        ReopenWindows();
      }
      ResumeBackgroundOperations();
      if (opened && onSelected != null)
        onSelected();
      else if (!opened && onCancelled != null)
        onCancelled();
    }

    /// <summary>
    /// Closes the windows that show data and shows them again, so they read the database now open.
    /// </summary>
    static void ReopenWindows()
    {
      WPF.Join(() =>
      {
        var stopwatchWasOpen = GetWindow<Stopwatch>() != null;
        var shutdownMode = Current.ShutdownMode;
        Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;
        CancelCloses = false;
        Current.Windows.OfType<Window>().ToArray().Each(w => w.Close());
        CancelCloses = Config.ShowNotificationAreaIcon;
        ShowSingleWindow<TaskList>();
        if (stopwatchWasOpen)
          ShowSingleWindow<Stopwatch>();
        Current.ShutdownMode = shutdownMode;
      });
    }

    /// <summary>
    /// Sets, changes or removes the open database's password: the current one is asked for
    /// first; a blank new password removes it.
    /// </summary>
    public static void ChangeDatabasePassword(Window owner)
    {
      if (!string.IsNullOrEmpty(DatabasePassword))
      {
        var old = InputBoxDialog.Present(owner, Strings.ChangeDatabasePassword_Caption, Strings.ChangeDatabasePassword_OldPassword, null);
        if (old == null)
          return;
        if (old != DatabasePassword)
        {
          ErrorDialog.Present(owner, Strings.Database_IncorrectPassword, Strings.Database_IncorrectPasswordMessage);
          return;
        }
      }
      var password = InputBoxDialog.Present(owner, Strings.ChangeDatabasePassword_Caption, Strings.ChangeDatabasePassword_Set, null);
      if (password == null || !SuspendBackgroundOperations(owner))
        return;
      try
      {
        var connectionString = GenerateDatabaseConnectionString(Config.DatabasePath, DatabasePassword);
        var newConnectionString = GenerateDatabaseConnectionString(Config.DatabasePath, password.Length == 0 ? null : password);
        Database.Close();
        using (var engine = new SqlCeEngine(connectionString))
          engine.Compact(newConnectionString);
        DatabasePassword = password.Length == 0 ? null : password;
        OpenDatabase(newConnectionString, null, null);
        NotificationDialog.Produce(Strings.ChangeDatabasePassword_Caption, Strings.ChangeDatabasePassword_Success);
      }
      catch (SqlCeException e)
      {
        ErrorDialog.Present(owner, Strings.Database_UnknownError, string.Format(Strings.Database_UnknownErrorMessage, e.GetFullDetails(BuildPathRegex)));
        if (!Database.IsOpen)
          OpenDatabase(GenerateDatabaseConnectionString(Config.DatabasePath, DatabasePassword), null, null);
      }
      finally
      {
        ResumeBackgroundOperations();
      }
    }

    /// <summary>
    /// Imports the previous version's data into new database files, then switches to the first.
    /// </summary>
    public static void ImportGS2Data(Window owner)
    {
      var import = ImportDiliosDatabaseDialog.Present(owner);
      if (import == null)
        return;
      var startup = StartupDialog.Produce(Strings.ImportDiliosDatabase_OpeningImportFile);
      startup.ShowProgress();
      List<string> databases;
      try
      {
        databases = ImportDiliosDatabaseDialog.Operate(startup, startup, import);
      }
      finally
      {
        startup.Dispel();
      }
      if (databases.Count == 0)
        ErrorDialog.Present(owner, Strings.ImportDiliosDatabase_NoDatabases, Strings.ImportDiliosDatabase_NoDatabasesMessage);
      else
        SelectDatabase(owner, databases[0]);
    }

    /// <summary>
    /// Stops the scheduled jobs (timing, alerts, team sync, updates) while the database is being
    /// changed; true once they are stopped. Ticks under way finish first: while they take long, a
    /// window says so, and the UI thread goes on serving them.
    /// </summary>
    public static bool SuspendBackgroundOperations(Window owner)
    {
      var suspended = new ManualResetEvent(false);
      WPF.Disjoin(() =>
      {
        Background.SuspendAll();
        suspended.Set();
      });
      if (!suspended.WaitOne(250))
      {
        var wait = StartupDialog.Produce(Strings.CloseDatabase_Wait);
        var onUIThread = Current.Dispatcher.CheckAccess();
        while (!suspended.WaitOne(10))
          if (onUIThread)
            WPF.DoEvents();
        wait.Dispel();
      }
      return true;
    }

    /// <summary>
    /// Off the UI thread, as a tick under way (which activation waits for) may wait on it.
    /// </summary>
    public static void ResumeBackgroundOperations()
    {
      WPF.Disjoin(Background.ResumeAll);
    }

    #endregion
  }
}
