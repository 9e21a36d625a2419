using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Garsalin;

namespace Artemis
{
	/// <summary>
	/// Creates a time entry for a task, or modifies one: start, end and notes. An end before the
	/// start, or a range overlapping another entry, is refused.
	/// </summary>
	public class TimeDialog : Window
	{
		readonly Time Time;
		readonly bool Creating;
		readonly TextBox Start = new TextBox { Margin = new Thickness(2) };
		readonly TextBox End = new TextBox { Margin = new Thickness(2) };
		readonly TextBox Notes = new TextBox { Margin = new Thickness(2), AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, MinHeight = 60 };

		TimeDialog(Guid? taskId, Time time, bool endEditable)
		{
			Creating = time == null;
			if (Creating)
			{
				var now = DateTime.Now.ApplyGranularity(TemporalGranularity.Second);
				time = new Time { TaskId = taskId.Value, Start = now, End = now };
			}
			Time = time;
			Title = Creating ? Strings.TimeDialog_CreateCaption : Strings.TimeDialog_ModifyCaption;
			FlowDirection = App.LocalizedFlowDirection;
			SizeToContent = SizeToContent.WidthAndHeight;
			ResizeMode = ResizeMode.NoResize;
			ShowInTaskbar = false;

			Start.Text = Time.Start.HasValue ? Time.Start.Value.ToString() : "";
			End.Text = Time.End.HasValue ? Time.End.Value.ToString() : "";
			End.IsEnabled = endEditable;
			Notes.Text = Time.Notes ?? "";

			var fields = new System.Windows.Controls.Grid { Margin = new Thickness(10) };
			fields.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			fields.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(300) });
			var row = 0;
			foreach (var pair in new[] { Tuple.Create(Strings.Label_Start, (UIElement)Start), Tuple.Create(Strings.Label_End, (UIElement)End), Tuple.Create(Strings.Label_Notes, (UIElement)Notes) })
			{
				fields.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				var label = new Label { Content = pair.Item1, VerticalAlignment = VerticalAlignment.Top };
				System.Windows.Controls.Grid.SetRow(label, row);
				System.Windows.Controls.Grid.SetRow(pair.Item2, row);
				System.Windows.Controls.Grid.SetColumn(pair.Item2, 1);
				fields.Children.Add(label);
				fields.Children.Add(pair.Item2);
				row++;
			}

			Content = TaskDialog.OkCancelPanel(fields, Creating, ok_Click);
		}

		void ok_Click(object sender, RoutedEventArgs e)
		{
			DateTime start, end;
			if (!DateTime.TryParse(Start.Text, out start) || !DateTime.TryParse(End.Text, out end) || end < start || Overlaps(start, end))
			{
				ErrorDialog.Present(this, Strings.TimeDialog_RangeError, Strings.TimeDialog_RangeErrorMessage);
				return;
			}
			Time.Start = start;
			Time.End = end;
			Time.Notes = Notes.Text.Trim() == "" ? null : Notes.Text;
			DialogResult = true;
		}

		bool Overlaps(DateTime start, DateTime end)
		{
			return App.TimeInterlocker.Retrieve("i.Id <> @id AND i.[Start] < @end AND i.[End] > @start", new Dictionary<string, object>
			{
				{ "@id", Time.Id },
				{ "@start", start },
				{ "@end", end }
			}).Any();
		}

		/// <summary>
		/// Shows the dialog modally: with a task id it creates an entry for that task, with a time it
		/// changes that object. When store is set, the result is written through App.TimeInterlocker;
		/// endEditable = false keeps the end of an entry that is still being timed.
		/// </summary>
		public static void Present(Window owner, Guid? taskId, Time time = null, bool store = true, bool endEditable = true)
		{
			WPF.Join(delegate
			{
				var dlg = new TimeDialog(taskId, time, endEditable) { Owner = owner, WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner };
				if (dlg.ShowDialog() == true && store)
				{
					if (dlg.Creating)
						App.TimeInterlocker.Insert(new[] { dlg.Time });
					else
						App.TimeInterlocker.Update(new[] { dlg.Time });
				}
			});
		}
	}
}
