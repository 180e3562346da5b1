/*
 * Minimal INotifyPropertyChanged base offering IsBusy and Title, whose setters route through
 * SetProperty so that change events fire only on real changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SelneRo.Edu.Maui.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        private bool isBusy;
        public bool IsBusy
        {
            get { return isBusy; }
            set { SetProperty(ref isBusy, value); }
        }

        string title = string.Empty;
        public string Title
        {
            get { return title; }
            set { SetProperty(ref title, value); }

        }

        /// <summary>
        /// Returns false and raises nothing when the value equals the stored one by default
        /// equality; otherwise it stores the value, runs onChanged, then raises PropertyChanged
        /// with the caller's property name.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "", Action onChanged = null)
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
