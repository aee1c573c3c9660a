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

		protected void NotifyPropertyChanged(string propertyName) { BasicBO self=this; PropertyChangedEventHandler handler=self.PropertyChanged; if (handler!=null) { handler(self, new PropertyChangedEventArgs(propertyName)); } }
		protected void OnPropertyChanged(string propertyName) { this.NotifyPropertyChanged(propertyName); }
		protected void LimpaPropertyChanged(string propertyName) { this.NotifyPropertyChanged(propertyName); }
	}
}
