/*
 * A named item that can be selected, built on ModelBase for change notification.
 */
using System.Windows;

namespace Utility.Model
{
    public class IDModel : ModelBase
    {
        #region Private Fields

        private bool isSelected;

        #endregion Private Fields

        #region Public Properties

        public string Name
        {
            get;
            set;
        }

        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            // Stores the value and then raises a notification through ModelBase's
            // OnPropertyChanged. It does this on every set, even when the value has not changed.
            set
            {
                this.isSelected = value;
                OnPropertyChanged("");
            }
        }

        #endregion Public Properties
    }
}
