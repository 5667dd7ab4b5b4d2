using Xamarin.Forms;

namespace SmartTalk
{
    public abstract class ViewModel
    {
        public INavigation Navigation { get; set; }

        // Called by the page once its BindingContext and Navigation are set.
        public virtual void ViewModelReady()
        {
        }
    }
}
