/*
 * Shows a home page bound to the given view model and shares the page's navigation with it.
 */
namespace SmartTalk {

    public partial class HomePage : Xamarin.Forms.ContentPage {

        public HomePage(ViewModel vm)
        {
            this.BindingContext = vm;
            vm.Navigation = this.Navigation;
            // Called after Navigation is set, so the ready hook already sees the page's
            // navigation.
            vm.ViewModelReady();
            InitializeComponent();
        }
    }
}
