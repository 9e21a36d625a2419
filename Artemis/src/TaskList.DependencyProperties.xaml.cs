/*
 * Registers WPF dependency properties on the TaskList window so its state can take part in the
 * property system: six boolean flags that start false and six nullable values that start null.
 * Each static field is the identifier that GetValue and SetValue use to read or write that value
 * for a given window instance.
 */
using System;
using System.Windows;
using Garsalin;
using Microsoft.Win32;
using System.Windows.Forms;
using Microsoft.Scripting;
using System.Windows.Threading;
using Telerik.Windows.Data;
using System.Windows.Controls;
using IronPython.Hosting;
using Telerik.Windows.Controls;
using Gorgo.Client.Synchronization;
using Telerik.Windows.Controls.GridView;

namespace Artemis
{
	public partial class TaskList : System.Windows.Window, ILocalized
	{
		/// <summary>
		/// The boolean flags use UIPropertyMetadata with a false default, so a window that never
		/// sets a flag reads false.
		/// </summary>
		public static readonly DependencyProperty ClipboardContainsTextProperty = DependencyProperty.Register("ClipboardContainsText", typeof(bool), typeof(TaskList), new UIPropertyMetadata(false));
		public static readonly DependencyProperty AnyFiltersProperty = DependencyProperty.Register("AnyFilters", typeof(bool), typeof(TaskList), new UIPropertyMetadata(false));
		public static readonly DependencyProperty HiddenFiltersProperty = DependencyProperty.Register("HiddenFilters", typeof(bool), typeof(TaskList), new UIPropertyMetadata(false));
		public static readonly DependencyProperty TimeHiddenFiltersProperty = DependencyProperty.Register("TimeHiddenFilters", typeof(bool), typeof(TaskList), new UIPropertyMetadata(false));
		public static readonly DependencyProperty PairedToTaskForceProperty = DependencyProperty.Register("PairedToTaskForce", typeof(bool), typeof(TaskList), new UIPropertyMetadata(false));
		public static readonly DependencyProperty UnsubmittedTimeProperty = DependencyProperty.Register("UnsubmittedTime", typeof(bool), typeof(TaskList), new UIPropertyMetadata(false));
		/// <summary>
		/// From here the values are nullable and default to null, so an unset value reads as null
		/// and can be told apart from a real zero.
		/// </summary>
		public static readonly DependencyProperty TimesCountProperty = DependencyProperty.Register("TimesCount", typeof(int?), typeof(TaskList), new PropertyMetadata(null));
		public static readonly DependencyProperty TimesStartProperty = DependencyProperty.Register("TimesStart", typeof(DateTime?), typeof(TaskList), new PropertyMetadata(null));
		public static readonly DependencyProperty TimesEndProperty = DependencyProperty.Register("TimesEnd", typeof(DateTime?), typeof(TaskList), new PropertyMetadata(null));
		/// <summary>
		/// SetValue rejects values of other types, so only null or an HourSpan can be stored here.
		/// </summary>
		public static readonly DependencyProperty TimesDurationProperty = DependencyProperty.Register("TimesDuration", typeof(HourSpan?), typeof(TaskList), new PropertyMetadata(null));
		public static readonly DependencyProperty TimesChargeProperty = DependencyProperty.Register("TimesCharge", typeof(decimal?), typeof(TaskList), new PropertyMetadata(null));
		/// <summary>
		/// Each name must be unique for TaskList; a duplicate registration would throw when the
		/// class is first initialized.
		/// </summary>
		public static readonly DependencyProperty TimesChargeDurationProperty = DependencyProperty.Register("TimesChargeDuration", typeof(HourSpan?), typeof(TaskList), new PropertyMetadata(null));
	}
}
