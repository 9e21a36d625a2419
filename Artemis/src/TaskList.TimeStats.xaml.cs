/*
 * Summarizes the grid's time entries into a count, earliest start, latest end, total duration and
 * charge totals, and recomputes them on every selection change. With fewer than two rows selected
 * it covers all grid items and binds the shared TimesForegroundBrush to the accent color. With two
 * or more it covers only the selection and uses the validation color.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shell;
using Garsalin;
using Gorgo.Client.Synchronization;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Artemis
{
	public partial class TaskList: Window, ILocalized
	{
		void RefreshTimeStats()
		{
			IEnumerable<Time> times = null;
			var cb = (SolidColorBrush)FindResource("TimesForegroundBrush");
			var b = BindingOperations.GetBinding(cb, SolidColorBrush.ColorProperty);
			if (timeGridView.SelectedItems.Count < 2)
			{
				times = timeGridView.Items.OfType<Time>();
				// The binding is replaced only when its path has the other suffix, so an unchanged
				// mode leaves the existing binding in place.
				if (!b.Path.Path.EndsWith(".AccentColor"))
				{
					BindingOperations.ClearBinding(cb, SolidColorBrush.ColorProperty);
					BindingOperations.SetBinding(cb, SolidColorBrush.ColorProperty, new Binding("PaletteInstance.AccentColor") { Source = FindResource("Windows8Colors"), Mode = BindingMode.OneWay });
				}
			}
			else
			{
				times = timeGridView.SelectedItems.OfType<Time>();
				if (!b.Path.Path.EndsWith(".ValidationColor"))
				{
					BindingOperations.ClearBinding(cb, SolidColorBrush.ColorProperty);
					BindingOperations.SetBinding(cb, SolidColorBrush.ColorProperty, new Binding("PaletteInstance.ValidationColor") { Source = FindResource("Windows8Colors"), Mode = BindingMode.OneWay });
				}
			}
			var count = 0;
			// These extremes let the first time's bounds win, e.g. 9:00–10:00 and 13:00–14:00 give
			// start 9:00 and end 14:00.
			var start = DateTime.MaxValue;
			var end = DateTime.MinValue;
			var duration = HourSpan.Zero;
			var chargeDuration = HourSpan.Zero;
			// Stays null unless some time has a charge, so uncharged sets show no charge rather
			// than zero.
			decimal? charge = null;
			times.Each(t =>
				{
					++count;
					if (t.Start < start)
						start = t.Start.Value;
					if (t.End > end)
						end = t.End.Value;
					duration += t.Duration.Value;
					if (t.Charge.HasValue)
					{
						chargeDuration += t.Duration.Value;
						charge = (charge ?? 0.0M) + t.Charge.Value;
					}
				});
			if (count == 0)
			{
				TimesCount = null;
				TimesStart = null;
				TimesEnd = null;
				TimesDuration = null;
				TimesCharge = null;
				TimesChargeDuration = null;
				return;
			}
			TimesCount = count;
			TimesStart = start;
			TimesEnd = end;
			TimesDuration = duration;
			TimesCharge = charge;
			TimesChargeDuration = chargeDuration;
		}

		private void timeGridView_SelectionChanged(object sender, SelectionChangeEventArgs e)
		{
			RefreshTimeStats();
		}
	}
}
