/*
 * Shows toast-style notification windows stacked upward from the bottom right of the screen's
 * working area, and queues those that do not fit. Produce builds a window styled by its kind and
 * adds it to the Waiting list. It returns an action that withdraws the notification. The window's
 * Loaded handler moves it to Displayed, and its Closed handler removes it, runs the dismiss
 * callback and calls MovingOn. MovingOn restacks the displayed windows and shows waiting ones
 * while space remains, unless Squelched is set. Both lists are guarded by Lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using Artemis.DataStore;
using System.Windows.Media;
using System.Windows.Forms;
using System.Windows.Input;
using Garsalin;
namespace Artemis
{
    #region Using Directives
    using System.Windows.Baml2006;
    using System.Windows.Markup;
    #endregion //Using Directives
    /// <summary>
    /// A window that notifies users of specific events
    /// </summary>
    public partial class NotificationDialog : Window, ILocalized
    {
        #region Constructors
        public NotificationDialog()
        {
            InitializeComponent();
        }
        #endregion //Constructors

        #region Static Properties

        /// <summary>
        /// Suppresses the toasting of notifications; while set to true, new ones wait until it is set false
        /// </summary>
        public static Boolean Squelched { get { return _Squelched; } set { _Squelched = value; if(!value) { MovingOn(); } } }
        /// <summary>
        /// Backing field; the setter calls MovingOn when this is cleared, so notifications queued
        /// while squelched get shown then.
        /// </summary>
        private static Boolean _Squelched = false;

        #endregion //Static Properties

        #region Fields

        #endregion //Fields

        #region Static Methods

        /// <summary>
        /// Adds a dialog to the queue and presents it
        /// </summary>
        public static Action Produce(String title, String text, NotificationDialog.Kind kind = NotificationDialog.Kind.Info, Action dismissedLogic = null, String customActionText = null, Action customActionLogic = null)
        {
            // The id pairs the window with its list entries, so the handlers and the returned
            // remove action can find them with RemoveAll. remove is assigned inside action, so the
            // returned value is non-null only if WPF.Join has run action before it returns.
            var id = Guid.NewGuid();
            Action remove = null;

            var action = new Action(() =>
            {
                // create the window (invisibly)
                var wnd = new NotificationDialog
                {
                    title = { Text = title },
                    text = { Text = text }
                };
                // The custom button appears only when both its text and its logic are given;
                // otherwise it is collapsed.
                if(customActionText != null && customActionLogic != null)
                {
                    wnd.action.Content = customActionText;
                    wnd.CustomAction = customActionLogic;
                }
                else
                {
                    wnd.action.Visibility = Visibility.Collapsed;
                }
                if(kind != Kind.Info)
                {
                    // Recolors by editing the window's own gradient stops, with stop 0 as the top
                    // and stop 1 as the bottom. Error uses a red border and red shades, and
                    // Warning uses orange. Both get yellow button text, and Info keeps the look
                    // from the markup.
                    var border = wnd.Content as Border;
                    var gradient = border.Background as LinearGradientBrush;
                    var top = gradient.GradientStops[0];
                    var bottom = gradient.GradientStops[1];
                    if(kind == Kind.Error)
                    {
                        border.BorderBrush = Brushes.Red;
                        top.Color = Color.FromArgb(255, 0x2e, 0, 0);
                        bottom.Color = Color.FromArgb(255, 0xce, 0, 0);
                        wnd.action.Foreground = Brushes.Yellow;
                        wnd.dismiss.Foreground = Brushes.Yellow;
                    }
                    else if(kind == Kind.Warning)
                    {
                        border.BorderBrush = Brushes.Orange;
                        top.Color = Color.FromArgb(255, 0x2e, 0x17, 0);
                        bottom.Color = Color.FromArgb(255, 0xce, 0x67, 0);
                        wnd.action.Foreground = Brushes.Yellow;
                        wnd.dismiss.Foreground = Brushes.Yellow;
                    }
                }

                lock(Lock)
                {
                    Waiting.Add(new Tuple<Guid, NotificationDialog>(id, wnd));
                }

                // Loaded moves the entry from Waiting to Displayed, because MovingOn stacks only
                // Displayed windows.
                RoutedEventHandler loaded = delegate { lock(Lock)
                                              {
                                                  Waiting.RemoveAll(w => w.Item1 == id);
                                                  Displayed.Add(new Tuple<Guid, NotificationDialog>(id, wnd));
                                              } };
                wnd.Loaded += loaded;

                EventHandler closed = null;
                // Closing unhooks both handlers and drops CustomAction. It then calls
                // dismissedLogic and MovingOn, so a freed slot can be filled from the queue.
                // dismissedLogic runs on any close, including one after the custom action.
                closed = new EventHandler(delegate
                {
                    lock(Lock)
                    {
                        Displayed.RemoveAll(d => d.Item1 == id);
                    }
                    wnd.Loaded -= loaded;
                    wnd.Closed -= closed;
                    wnd.CustomAction = null;
                    if(dismissedLogic != null)
                    {
                        dismissedLogic();
                    }
                    MovingOn();
                });
                wnd.Closed += closed;

                remove = new Action(() =>
                {

                    WPF.Join(() =>
                    {
                        lock(Lock)
                        {
                            // A window still queued is dropped without running dismissedLogic. A
                            // shown window is closed, which runs the closed handler. A window in
                            // neither state is left alone.
                            if(Waiting.RemoveAll(w => w.Item1 == id) > 0)
                            {
                                wnd.Loaded -= loaded;
                                wnd.Closed -= closed;
                                wnd.CustomAction = null;
                            }
                            // else if we're displaying it, close it
                            else if(wnd.IsLoaded && wnd.IsVisible)
                            {
                                wnd.Close();
                            }
                        }
                    });
                });
            });

            WPF.Join(action);
            // Layout runs right away, so the new window is shown at once if there is room.
            MovingOn();
            return remove;
        }

        private static void MovingOn()
        {
            // While squelched, nothing is restacked or shown; clearing Squelched calls back in
            // here.
            if(Squelched)
            {
                return;
            }

            WPF.Join(() =>
            {
                lock(Lock)
                {
                    // rearrange all displayed
                    var floor = 0.0;
                    var first = Displayed.FirstOrDefault();
                    var workingArea = Rect.Empty;
                    if(first != null)
                    {
                        workingArea = WPF.GetScreenWorkingArea(first.Item2, Screen.PrimaryScreen);
                        floor = workingArea.Bottom;
                        // Displayed windows are sorted lowest first (largest Top) and stacked
                        // upward, each placed on the previous one's top. Example: a working area
                        // bottom of 1000 and heights of 100 and 120 give tops of 900 and 780,
                        // leaving floor at 780.
                        Displayed.OrderByDescending(d => d.Item2.Top).Select(d => d.Item2).Each(w =>
                        {
                            w.Top = floor - w.Height;
                            floor = w.Top;
                        });
                    }

                    // find the waiting window
                    while(Waiting.Any() && (workingArea == Rect.Empty || floor > workingArea.Height / 3.0))
                    {
                        var waiting = Waiting.Select(w => w.Item2).First();

                        // grab working area of the window we find
                        waiting.Top = 5000;
                        waiting.Left = 5000;
                        waiting.Show(); // WIDTH/HEIGHT not loaded until after Show() is called!
                        if(workingArea == Rect.Empty)
                        {
                            workingArea = WPF.GetScreenWorkingArea(waiting, Screen.PrimaryScreen);
                            floor = workingArea.Bottom;
                        }

                        waiting.Left = workingArea.Right - waiting.Width;
                        waiting.Top = floor - waiting.Height;
                        floor = waiting.Top;
                    }
                }
            });
        }

        #endregion //Static Methods

        #region Instance Methods

        private void dismiss_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.VistaGlass();
            RefreshLocale();
        }

        /// <summary>
        /// A right-click anywhere on the window dismisses it, just like the dismiss button.
        /// </summary>
        private void Window_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Close();
        }

        private void action_Click(object sender, RoutedEventArgs e)
        {
            // The custom logic runs before Close, so dismissedLogic, called from the closed
            // handler, runs after it.
            if(CustomAction != null)
            {
                CustomAction();
            }
            Close();
        }

        public void RefreshLocale()
        {
            FlowDirection = App.LocalizedFlowDirection;
            dismiss.Content = Strings.NotificationDialog_Dismiss;
        }

        #endregion //Instance Methods

        /// <summary>
        /// Set only when a custom action is configured. It is cleared by the closed handler and on
        /// withdrawal, so the window no longer holds the caller's delegate.
        /// </summary>
        private Action CustomAction;
        /// <summary>
        /// Waiting holds created windows that have not loaded yet, and Displayed holds loaded
        /// windows that have not closed. Every read and write of both lists happens inside
        /// lock(Lock).
        /// </summary>
        private static List<Tuple<Guid, NotificationDialog>> Waiting = new List<Tuple<Guid, NotificationDialog>>();
        private static List<Tuple<Guid, NotificationDialog>> Displayed = new List<Tuple<Guid, NotificationDialog>>();
        private static Object Lock = new Object();

        public enum Kind
        {
            Info,
            Warning,
            Error,
        }
    }
}
