/*
 * Fills the About window's labels from localized resource strings when it loads and whenever
 * RefreshLocale runs, and binds a new SupportData instance to the system details view. It builds
 * the translator credits by setting Strings.Culture to each supported non-English culture in turn,
 * then restoring it. Link handlers pass fixed or per-item targets to Windows.ShellExecuteOpen.
 * Pressing M with Ctrl or Alt reveals a debug tab. Copy Details turns SupportData's properties,
 * read by reflection, into clipboard text grouped by category.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Garsalin;

namespace Artemis
{
	public partial class AboutDialog : Window, ILocalized
	{
		public AboutDialog()
		{
			InitializeComponent();
		}

		void Window_Loaded(object sender, RoutedEventArgs e)
		{
			this.VistaGlass();
			this.InstallZoom();

			RefreshLocale();

			// copyDetails_Click casts this item back to SupportData, so it must stay that type.
			supportInfo.Item = new SupportData();
		}

		void websiteLink_Click(object sender, RoutedEventArgs e)
		{
			Windows.ShellExecuteOpen("http://www.vendor.example");
		}

		public void RefreshLocale()
		{
			FlowDirection = App.LocalizedFlowDirection;
			Title = Strings.AboutDialog_Caption;
			credits.Header = Strings.AboutDialog_Credits;
			versionLabel.Text = App.Version.ToValdenoStyleString();
			designDevelopment.Text = Strings.AboutDialog_DesignDevelopment.ToUpper();
			industryGurusAdvisors.Text = Strings.AboutDialog_IndustryGurusAdvisors.ToUpper();
			sublimeWisdom.Text = Strings.AboutDialog_SublimeWisdom.ToUpper();
			var translatorObjects = new List<object>();
			// The current culture is saved so it can be restored after the loop reads each
			// culture's own translator strings.
			var initialCulture = Strings.Culture;
			// English is skipped and the other cultures are ordered by their native name.
			App.GetSupportedCultures().Where(c => c.Name != "en").OrderBy(c => c.NativeName).Each(c => {
				Strings.Culture = c;
				var translator = Strings.AboutDialog_Translator;
				var translatorLink = Strings.AboutDialog_TranslatorLink;
				var translatorLinkText = Strings.AboutDialog_TranslatorLinkText;
				// Only cultures with a non-blank translator name get an entry. The link is
				// collapsed unless both the link and its text are non-empty.
				if (translator != null && translator.Trim() != string.Empty)
					translatorObjects.Add(new {
						Language = c.NativeName.ToUpper(),
						FlowDirection = c.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight,
						Translator = translator,
						Link = translatorLink,
						LinkText = translatorLinkText,
						LinkVisibility = !string.IsNullOrEmpty(translatorLink) && !string.IsNullOrEmpty(translatorLinkText) ? Visibility.Visible : Visibility.Collapsed
					});
			});
			// This restore must come before the remaining labels are set. Otherwise they would be
			// read in the last culture visited.
			Strings.Culture = initialCulture;
			translators.ItemsSource = translatorObjects;
			alphaTesters.Text = Strings.AboutDialog_AlphaTesters;
			madeInGeorgia.Text = Strings.AboutDialog_MadeInGeorgia;
			systemDetails.Header = Strings.AboutDialog_SystemDetails;
			copyDetails.Content = Strings.AboutDialog_CopyDetails;
			copyrightLabel.Content = Strings.AboutDialog_Copyright;
			ok.Content = Strings.Button_OK;
		}

		void translatorLink_Click(object sender, RoutedEventArgs e)
		{
			// The clicked button's Tag is cast to string and used as the target to open.
			Windows.ShellExecuteOpen((string)((Button)sender).Tag);
		}

		void microsoftLink_Click(object sender, RoutedEventArgs e)
		{
			Windows.ShellExecuteOpen("http://www.microsoft.com");
		}

		void grindstoneLink_Click(object sender, RoutedEventArgs e)
		{
			Windows.ShellExecuteOpen("http://www.vendor.example/Grindstone");
		}

		void telerikLink_Click(object sender, RoutedEventArgs e)
		{
			Windows.ShellExecuteOpen("http://www.telerik.com");
		}

		void Window_KeyDown(object sender, KeyEventArgs e)
		{
			// The test is true when Alt, Control or both are held.
			if (e.Key == Key.M && (Keyboard.Modifiers & (ModifierKeys.Alt | ModifierKeys.Control)) > 0) {
				debugTools.Visibility = Visibility.Visible;
				debugTools.IsSelected = true;
			}
		}

		void forceGarbageCollection_Click(object sender, RoutedEventArgs e)
		{
			Windows.MinimizeWorkingSet();
			MessageBox.Show(this, "Garbage collection started. Refer to Windows Task Manager to watch as memory is reclaimed by the host operating system.", "Force CLR Garbage Collection", MessageBoxButton.OK, MessageBoxImage.Asterisk);
		}

		void madeInGeorgiaLink_Click(object sender, RoutedEventArgs e)
		{
			Windows.ShellExecuteOpen("http://www.georgia.org/industries/information-technology");
		}

		void throwFatalException_Click(object sender, RoutedEventArgs e)
		{
			throw new DiscussionException("PHRASING");
		}

		void copyDetails_Click(object sender, RoutedEventArgs e)
		{
			var supportData = (SupportData)supportInfo.Item;
			// Properties without a CategoryAttribute fall under "General". Each getter is invoked
			// on the bound instance.
			var categories = typeof(SupportData).GetProperties().Select(p => {
				var cat = (CategoryAttribute)p.GetCustomAttributes(typeof(CategoryAttribute), true).Cast<CategoryAttribute>().FirstOrDefault();
				return new { Category = cat == null ? "General" : cat.Category, Name = p.Name, Value = p.GetGetMethod().Invoke(supportData, new object[] { }) };
			}).GroupBy(i => i.Category).OrderBy(g => g.First().Name).Select(g => string.Format("{0}\r\n{1}", g.Key.ToUpper(), string.Join("\r\n", g.OrderBy(i => i.Name).Select(i => string.Format("{2}{0}:{3}{1}", i.Name, i.Value, Convert.ToString(i.Value).Contains('\n') ? "\r\n" : string.Empty, Convert.ToString(i.Value).Contains('\n') ? "\r\n" : " ")))));
			// Groups are separated by a blank line.
			Clipboard.SetText(string.Join("\r\n\r\n", categories));
		}

		void jobsTribute_Click(object sender, RoutedEventArgs e)
		{
			App.RunThemeSwitcher();
		}

		void Window_Closed(object sender, EventArgs e)
		{
			// Detaches the translator entries from the list control once the window is gone.
			translators.ItemsSource = null;
		}

		void openDebugConsole_Click(object sender, RoutedEventArgs e)
		{
			new DebugConsole().Show();
		}

		/// <summary>
		/// Thrown on purpose by the debug tab's fatal-exception button.
		/// </summary>
		public class DiscussionException : Exception
		{
			public DiscussionException() { }
			public DiscussionException(string message) : base(message) { }
			public DiscussionException(string message, Exception innerException) : base(message, innerException) { }
		}
	}
}
