/*
 * Base view model whose PropertyChanged starts with an empty handler, so OnPropertyChanged can
 * raise it without a null check.
 */
using System.ComponentModel;

namespace FlyUI.Demo.ViewModel.Base
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public void OnPropertyChanged(string name)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }


        public event PropertyChangedEventHandler PropertyChanged = (sender, e) => { };

        public BaseViewModel() { }
    }
}
