/*
 * Sets up the Xamarin.Forms app: the constructor roots navigation at the home page with a purple
 * bar, and OnStart starts App Center analytics and crash reporting.
 */
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;

namespace SmartTalk
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            MainPage = new NavigationPage(new HomePage(new HomePageViewModel()));
            // The double overload takes 0 to 1 components, so this is about red 99, green 0, blue
            // 171 out of 255.
            MainPage.SetValue(NavigationPage.BarBackgroundColorProperty, Color.FromRgb(0.39, 0.0, 0.67));
            MainPage.SetValue(NavigationPage.BarTextColorProperty, Color.White);
        }

        /// <summary>
        /// Runs after the constructor has set MainPage.
        /// </summary>
        protected override void OnStart()
        {
            // Handle when your app starts
            AppCenter.Start("android={your-android-app-secret};ios={your-ios-app-secret};",
                   typeof(Analytics), typeof(Crashes));
        }
        
    }
}
