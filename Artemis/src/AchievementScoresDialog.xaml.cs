/*
 * Shows a modal window listing achievement categories with their earned and total points, and each
 * category's achievements tinted by whether they were earned. Present builds the whole list from
 * Achievement.GetStatus() and stores it in Categories before ShowDialog. Window_Loaded binds that
 * list and selects the first category, and closing the window unbinds it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;
using System.Windows.Media.Effects;
using Artemis;
using System.Windows.Threading;
using Garsalin;
using Microsoft.Win32;
using System.Windows.Media.Animation;

namespace Artemis
{
	public partial class AchievementScoresDialog : Window, ILocalized
	{
		ObservableCollection<object> Categories;

		void Window_Loaded(object sender, RoutedEventArgs e)
		{
			this.InstallZoom().VistaGlass();
			RefreshLocale();

			// Categories is set in Present before ShowDialog, so it is already filled when Loaded
			// binds it.
			categories.ItemsSource = Categories;
			categories.SelectedIndex = 0;
		}

		public void RefreshLocale()
		{
			this.FlowDirection = App.LocalizedFlowDirection;
			Title = Strings.AchievementScoresDialog_Caption;
			close.Content = Strings.Button_Close;
		}

		void Window_Closed(object sender, EventArgs e)
		{
			categories.ItemsSource = null;
		}

		public AchievementScoresDialog()
		{
			InitializeComponent();
		}

		public static void Present(Window owner)
		{
			WPF.Join(() =>
			{
				var dialog = new AchievementScoresDialog { Owner = owner };

				var palette = Windows8Colors.PaletteInstance;
				// Categories with no achievement worth points sort last, because false orders
				// before true; ties sort by category name.
				dialog.Categories = new ObservableCollection<object>(
					from g in
						(from a in Achievement.GetStatus()
						 group a by a.Category
						 into g
						 orderby !g.Any(a => a.Points > 0), g.Key
						 select g)
					select new
					{
						// Each category sums the points of its awarded achievements and of all of
						// them, and lists its achievements unawarded first, then by name.
						Category = g.Key,
						Awarded = g.Where(a => a.Awarded).Sum(a => a.Points),
						Total = g.Sum(a => a.Points),
						Points = string.Format(Strings.AchievementScoresDialog_CategoryPoints, g.Where(a => a.Awarded).Sum(a => a.Points), g.Sum(a => a.Points)),
						Achievements = from a in g
									   orderby a.Awarded, a.Name
									   select new
									   {
										   // Tints are weighted sums of palette colors whose
										   // weights add to 1: earned items mix 20% accent into
										   // 80% main, unearned items mix 10% marker into 90%
										   // main.
										   Background = a.Awarded ?
											   Color.Add(Color.Multiply(palette.AccentColor, 0.2f), Color.Multiply(palette.MainColor, 0.8f)) :
											   Color.Add(Color.Multiply(palette.MarkerColor, 0.1f), Color.Multiply(palette.MainColor, 0.9f)),
										   BorderBrush = a.Awarded ? Windows8Colors.PaletteInstance.AccentColor : Windows8Colors.PaletteInstance.MarkerColor,
										   Graphic = a.Graphic,
										   Name = a.Name,
										   Description = a.Description,
										   Points = string.Format(a.Awarded ? Strings.AchievementScoresDialog_Awarded : Strings.AchievementScoresDialog_Unawarded, a.Points),
										   PointsVisibility = a.Points > 0 ? Visibility.Visible : Visibility.Collapsed,
									   }
					});
				dialog.ShowDialog();
			});
		}
	}
}
