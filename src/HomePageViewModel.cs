using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace SmartTalk
{
    public class HomePageViewModel : ViewModel
    {
        // Both "here" links of HomePage.xaml bind to this, with the link as CommandParameter.
        public ICommand ClickCommand { get; } = new Command<string>(url => Device.OpenUri(new Uri(url)));
    }
}
