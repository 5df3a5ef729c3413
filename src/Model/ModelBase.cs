/*
 * Gives derived models change notification: a subclass calls OnPropertyChanged with a property's
 * name to tell listeners it changed.
 */
using System.ComponentModel;

namespace Utility.Model
{
    public class ModelBase : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Protected Methods

        protected void OnPropertyChanged(string propertyName)
        {
			// Copying the delegate first means an unsubscribe on another thread cannot null it
			// between the check and the call.
			PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
