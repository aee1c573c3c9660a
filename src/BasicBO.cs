using System.ComponentModel;

namespace Domain
{
	/// <summary>
	/// Base of every business object: listeners subscribe to PropertyChanged and hear the name of
	/// each property that a setter reports as changed.
	/// </summary>
	public abstract class BasicBO : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged(string propertyName) { PropertyChangedEventHandler handler=PropertyChanged; if (handler!=null) { handler(this, new PropertyChangedEventArgs(propertyName)); } }
		protected void OnPropertyChanged(string propertyName) { NotifyPropertyChanged(propertyName); }
		protected void LimpaPropertyChanged(string propertyName) { NotifyPropertyChanged(propertyName); }
	}
}
