/*
 * A WPF dialog that creates a new Rate or edits an existing one: name, charge, fixed or block
 * billing, blocks per hour, culture and notes. Each static Present method builds the dialog inside
 * WPF.Join, fills its fields and shows it modally. Only after ok_Click has checked the name and
 * charge and set DialogResult to true are the fields copied into a new Rate or the passed one.
 * Charge and blocks text are parsed and formatted with the culture chosen in the dialog, and
 * culture_SelectionChanged reformats them when that culture changes.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using Garsalin;

namespace Artemis
{
	public partial class RateDialog : ILocalized
	{
		/// <summary>
		/// Null in create mode; RefreshLocale uses it to choose between the create title and the
		/// modify title.
		/// </summary>
		private string ModifiedObjectName { get; set; }
		/// <summary>
		/// ok_Click refuses any name for which this returns true.
		/// </summary>
		private Func<string, bool> NameInUsePredicate { get; set; }

		/// <summary>
		/// Returns null when the dialog is cancelled.
		/// </summary>
		public static Rate PresentCreate (Window owner, Func<string, bool> nameInUsePredicate, CultureInfo defaultCulture, decimal? defaultCharge = null)
		{
			// Captured by the lambda and assigned only when the user confirms.
			Rate result = null;
			WPF.Join (() =>
				{
					RateDialog dlg = new RateDialog
					{
						Owner = owner,
						ShowInTaskbar = owner == null,
						WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner,
						NameInUsePredicate = nameInUsePredicate
					};
					// This first selection raises culture_SelectionChanged with no removed item,
					// so only the currency preview is filled.
					dlg.culture.SelectedItem = defaultCulture;
					if (defaultCharge.HasValue)
						dlg.charge.Text = defaultCharge.Value.ToString ("c", defaultCulture);

					if (dlg.ShowDialog() == true)
					{
						CultureInfo dialogCulture = (CultureInfo)dlg.culture.SelectedItem;
						int blocks;
						// Blocks is kept only when fixed billing is off, block billing is on and
						// the text parses to a positive integer. For example, "0" or "abc" yields
						// null. Charge parses because ok_Click has already accepted the text with
						// this same culture.
						result = new Rate
						{
							Blocks = dlg.fixRate.IsChecked != true && dlg.blockRate.IsChecked == true && int.TryParse (dlg.blocksPerHour.Text, NumberStyles.Integer,
								dialogCulture, out blocks) && blocks > 0 ? blocks : (int?) null,
							Culture = dialogCulture,
							Fixed = dlg.fixRate.IsChecked == true,
							Charge = decimal.Parse (dlg.charge.Text, NumberStyles.Currency, dialogCulture),
							Name = dlg.name.Text,
							Notes = dlg.notes.Text
						};
						Achievement.Award (Artemis.DataStore.Achievements.CreateRate);
					}
				});

			return result;
		}

		/// <summary>
		/// Writes the dialog's values into rate in place, and only when the user confirms.
		/// </summary>
		public static void PresentModify (Window owner, Rate rate, Func<string, bool> nameInUsePredicate)
		{
			WPF.Join (() =>
				{
					RateDialog dlg = new RateDialog
					{
						Owner = owner,
						ShowInTaskbar = owner == null,
						WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner,
						ModifiedObjectName = rate.Name,
						NameInUsePredicate = nameInUsePredicate
					};

					#region ApplyToUI

					// Used both for the first fill and when another participant changes the rate.
					// ModifiedObjectName is set before RefreshLocale so the title shows the
					// current name.
					Action<Rate> applyToUI = r =>
						{
							dlg.ModifiedObjectName = r.Name;
							dlg.RefreshLocale();
							dlg.name.Text = r.Name;
							dlg.charge.Text = r.Charge.ToString ("c", r.Culture);
							dlg.fixRate.IsChecked = r.Fixed;
							// Blocks text is cleared when the rate has no blocks, so an earlier
							// value is not left behind.
							dlg.blockRate.IsChecked = r.Blocks.HasValue;
							if (dlg.blockRate.IsChecked == true)
								dlg.blocksPerHour.Text = r.Blocks.Value.ToString (r.Culture);
							else
								dlg.blocksPerHour.Text = "";
							dlg.culture.SelectedItem = r.Culture;
							dlg.notes.Text = r.Notes;
						};

					#endregion

					applyToUI (rate);

					#region DataStore Event Handlers

					// The returned action removes this participant and is called once the dialog
					// has closed. Two callbacks are supplied: one receives ids, and one receives
					// changed rates.
					Action unregisterHandler = App.RateInterlocker.RegisterParticipant
					(
						null,
						null,
						null,
						ids =>
							{
								if (ids.Contains (rate.Id))
								{
									InfoDialog.Present (dlg, Strings.RateDialog_Deleted, Strings.RateDialog_DeletedMessage);

									// Closing with DialogResult false skips the write-back below,
									// so a rate deleted elsewhere is not overwritten.
									WPF.Join (() =>
										{
											dlg.DialogResult = false;
											dlg.Close();
										});
								}
							},
						null,
						rates =>
						{
							if (rates.Any (r => r.Id == rate.Id))
							{
								InfoDialog.Present (dlg, Strings.RateDialog_Modified, Strings.RateDialog_ModifiedMessage);

								// Reloads every field from the changed rate, which replaces any
								// edits the user has not saved.
								WPF.Join (() => applyToUI (rates.Single (r => r.Id == rate.Id)));
							}
						},
						null
					);

					#endregion

					if (dlg.ShowDialog() == true)
					{
						CultureInfo dialogCulture = (CultureInfo)dlg.culture.SelectedItem;
						int blocks;
						// Applies the same blocks rule as creation.
						rate.Blocks = (dlg.fixRate.IsChecked != true) && dlg.blockRate.IsChecked == true && int.TryParse (dlg.blocksPerHour.Text,
							NumberStyles.Integer, dialogCulture, out blocks) && blocks > 0 ? (int?) blocks : null;
						rate.Culture = dialogCulture;
						rate.Fixed = dlg.fixRate.IsChecked == true;
						rate.Charge = decimal.Parse (dlg.charge.Text, NumberStyles.Currency, dialogCulture);
						rate.Name = dlg.name.Text;
						rate.Notes = dlg.notes.Text;
					}

					dlg.culture.ItemsSource = null;
					// Stops the callbacks from reaching a dialog that is already closed.
					unregisterHandler();
				});
		}

		public RateDialog ()
		{
			InitializeComponent();
			// Filled here, before the Present methods select the rate's culture, since a
			// selection made in an empty list is lost.
			culture.ItemsSource = from c in CultureInfo.GetCultures (CultureTypes.SpecificCultures) orderby c.NativeName select c;
		}

		private void Window_Loaded (object sender, RoutedEventArgs e)
		{
			this.InstallZoom().VistaGlass();

			// Sets the title and labels once the window has loaded.
			RefreshLocale();
		}

		public void RefreshLocale()
		{
			FlowDirection = App.LocalizedFlowDirection;
			Title = ModifiedObjectName == null ? Strings.RateDialog_CreateCaption : string.Format (Strings.RateDialog_ModifyCaption, ModifiedObjectName);
			nameLabel.Content = Strings.Label_Name;
			// Matches the label that fixRate_Checked and fixRate_Unchecked set.
			chargeLabel.Content = fixRate.IsChecked == true ? Strings.Label_FixedCharge : Strings.Label_HourlyCharge;
			fixRate.Content = Strings.RateDialog_FixRate;
			blockRate.Content = Strings.RateDialog_BlockRate;
			blocksPerHourLabel.Content = Strings.Label_BlocksPerHour;
			cultureLabel.Content = Strings.Label_Culture;
			CultureInfo dialogCulture = (CultureInfo)culture.SelectedItem;
			// Shows 1000 formatted as currency in the selected culture, or nothing when no culture
			// is selected.
			currencyPreview.Content = dialogCulture == null ? "" : string.Format (Strings.RateDialog_CurrencyPreview, new RegionInfo (dialogCulture.Name).CurrencyNativeName, 1000.ToString ("c", dialogCulture));
			notesLabel.Content = Strings.Label_Notes;
			ok.Content = Strings.Button_OK;
			cancel.Content = Strings.Button_Cancel;
		}

		/// <summary>
		/// Carries the entered values over to the new culture. For example, "$1,234.50" under en-US
		/// parses to 1234.50 and becomes "1.234,50 €" under de-DE. Text that does not parse under
		/// the old culture is left unchanged.
		/// </summary>
		private void culture_SelectionChanged (object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			// A selection that was cleared adds no item, so there is nothing to format.
			if (e.AddedItems.Count == 0)
				return;

			decimal oldCharge = 0m;
			int oldBlocksPerHour = 0;
			bool oldChargeIsValid = false, oldBlocksPerHourIsValid = false;

			// The first selection has no previous culture, so the existing text is not converted.
			if (e.RemovedItems.Count > 0)
			{
				CultureInfo oldCulture = (CultureInfo)e.RemovedItems[0];
				oldChargeIsValid = decimal.TryParse (charge.Text, NumberStyles.Currency, oldCulture, out oldCharge);
				oldBlocksPerHourIsValid = int.TryParse (blocksPerHour.Text, NumberStyles.Integer, oldCulture, out oldBlocksPerHour);
			}

			CultureInfo newCulture = (CultureInfo)e.AddedItems[0];
			currencyPreview.Content = string.Format (Strings.RateDialog_CurrencyPreview, new RegionInfo (newCulture.Name).CurrencyNativeName,
				1000.ToString ("c", newCulture));
			if (oldChargeIsValid)
				charge.Text = oldCharge.ToString ("c", newCulture);
			if (oldBlocksPerHourIsValid)
				blocksPerHour.Text = oldBlocksPerHour.ToString (newCulture);
		}

		/// <summary>
		/// Checks, in order, that the name is not blank, that it is not in use and that the charge
		/// parses. The first failure shows an error and keeps the dialog open. Blocks text is not
		/// checked here; invalid text later becomes a null Blocks.
		/// </summary>
		private void ok_Click (object sender, RoutedEventArgs e)
		{
			CultureInfo newCulture = (CultureInfo)culture.SelectedItem;
			RegionInfo region = new RegionInfo (newCulture.Name);

			if (name.Text.Trim().Length == 0)
			{
				ErrorDialog.Present (this, Strings.RateDialog_NameRequired, Strings.RateDialog_NameRequiredMessage);
			}
			else if (NameInUsePredicate (name.Text))
			{
				ErrorDialog.Present (this, Strings.RateDialog_NameInUse, Strings.RateDialog_NameInUseMessage);
			}
			else
			{
				decimal oldCharge = 0m;
				// The parsed value is discarded; only whether the text parses matters.
				if (!decimal.TryParse (charge.Text, NumberStyles.Currency, newCulture, out oldCharge))
				{
					ErrorDialog.Present (this, Strings.RateDialog_ChargeBadFormat, string.Format (Strings.RateDialog_ChargeBadFormatMessage, region.CurrencyNativeName));
				}
				else
				{
					// Setting DialogResult closes the modal dialog and makes ShowDialog return
					// true.
					DialogResult = true;
				}
			}
		}

		private void fixRate_Checked (object sender, RoutedEventArgs e)
		{
			chargeLabel.Content = Strings.Label_FixedCharge;
		}

		private void fixRate_Unchecked (object sender, RoutedEventArgs e)
		{
			chargeLabel.Content = Strings.Label_HourlyCharge;
		}

		private void Window_ContentRendered (object sender, EventArgs e)
		{
			// Selecting the name text lets typing replace it at once.
			name.Focus();
			name.SelectAll();
		}
	}
}
