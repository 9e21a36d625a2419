/*
 * Holds one bindable color and raises PropertyChanged with its name on every assignment, even one
 * that repeats the current value; nothing is raised when no handler is attached.
 */
using System.Windows.Media;
using System.ComponentModel;

namespace Artemis
{
	public class AdditionalColors : INotifyPropertyChanged
	{
		public Color TranslucentMainColor
		{
			get { return _TranslucentMainColor; }
			set { _TranslucentMainColor = value; OnPropertyChanged("TranslucentMainColor"); }
		}
		private Color _TranslucentMainColor;

		public event PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
