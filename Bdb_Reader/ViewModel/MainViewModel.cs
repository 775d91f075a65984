/*
 * Empty MvvmLight view model with no state or commands.
 */
namespace Bdb_Reader.ViewModel
{
    using GalaSoft.MvvmLight;

    public class MainViewModel : ViewModelBase
    {
        public MainViewModel()
        {
        }
    }
}
