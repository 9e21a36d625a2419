/*
 * Shows achievement popups one at a time. Present hands ShowDialog to WPF.Join. Current holds the
 * open popup; while one is open or Squelched is true, requests wait in WaitQueue in arrival order.
 * The next request is shown when the open popup closes or when Squelched is set back to false.
 * Each popup sits at the bottom centre of the primary screen's working area and reveals its
 * content after a short delay. It closes itself after ten seconds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Garsalin;
using Telerik.Windows.Controls;

namespace Artemis
{
	public partial class AchievementDialog : Window, ILocalized
	{
		public AchievementDialog()
		{
			InitializeComponent();
		}

		static bool _Squelched;
		public static bool Squelched
		{
			get { return _Squelched; }
			set { 
				_Squelched = value;
				// Unsquelching starts at most one queued popup; the rest follow one per close
				// through the handler in ShowDialog.
				if (!value && Current == null && WaitQueue.Count > 0) {
					var nextQueued = WaitQueue.Dequeue();
					WPF.Join(() => ShowDialog(nextQueued.Item1, nextQueued.Item2, nextQueued.Item3, nextQueued.Item4));
				}
			}
		}

		public static void Present(Type icon, string title, string description, string points)
		{
			WPF.Join(() => ShowDialog(icon, title, description, points));
		}

		static AchievementDialog Current = null;
		static Queue<Tuple<Type, string, string, string>> WaitQueue = new Queue<Tuple<Type, string, string, string>>();

		private static void ShowDialog(Type icon, string title, string description, string points)
		{
			if (Current != null || Squelched) {
				WaitQueue.Enqueue(new Tuple<Type, string, string, string>(icon, title, description, points));
				return;
			}
			var dlg = new AchievementDialog();
			Current = dlg;
			// The icon type needs a public parameterless constructor; its instance becomes the
			// icon content.
			dlg.icon.Content = Activator.CreateInstance(icon);
			dlg.title.Text = title;
			dlg.description.Text = description;
			dlg.points.Content = points;
			EventHandler dlgClosed = null;
			// Clears Current, shows the next queued item unless squelched, then unhooks itself so
			// it runs once.
			dlgClosed = (sender, e) => {
				Current = null;
				if (!_Squelched && WaitQueue.Count > 0) {
					var nextQueued = WaitQueue.Dequeue();
					ShowDialog(nextQueued.Item1, nextQueued.Item2, nextQueued.Item3, nextQueued.Item4);
				}
				dlg.Closed -= dlgClosed;
			};
			dlg.Closed += dlgClosed;
			dlg.Show();
		}

		void Window_Loaded(object sender, RoutedEventArgs e)
		{
			FlowDirection = App.LocalizedFlowDirection;
			var workingArea = this.GetScreenWorkingArea(System.Windows.Forms.Screen.PrimaryScreen);
			// Example: a working area 1920 wide at Left 0 and a Width of 400 give Left 760. Top
			// puts the window's bottom edge on the working area's bottom.
			Left = workingArea.Left + (workingArea.Width - Width) / 2;
			Top = workingArea.Top + (workingArea.Height - Height);
			grid.Visibility = Visibility.Hidden;
			// Content is held back until after the first render.
			RemovedContent = transition.Content;
			transition.Content = null;
		}

		object RemovedContent;

		void Window_ContentRendered(object sender, EventArgs e)
		{
			transition.Content = RemovedContent;
			// Off the UI thread: wait 250 ms, show the grid and content, wait 10 s, then close. A
			// thread abort during the waits is ignored.
			WPF.Disjoin(() => {
				try {
					Thread.Sleep(250);
					WPF.Join(() => {
						grid.Visibility = Visibility.Visible;
						transition.Content = RemovedContent;
					});
					Thread.Sleep(10000);
					WPF.Join(() => {
						Close();
					});
				}
				catch (ThreadAbortException) { }
			});
		}

		void Window_Closing(object sender, CancelEventArgs e)
		{
			// The first close is cancelled and the content cleared. After 500 ms Close runs again,
			// and with Content now null the window closes. Errors from that second call are
			// swallowed.
			if (transition.Content != null) {
				e.Cancel = true;
				transition.Content = null;
				WPF.Disjoin(() => {
					Thread.Sleep(500);
					try {
						WPF.Join(() => {
							Close();
						});
					}
					catch { }
				});
			}
		}

		void button1_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		public void RefreshLocale()
		{
			FlowDirection = App.LocalizedFlowDirection;
		}
	}
}
