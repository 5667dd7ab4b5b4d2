/*
 * Checks the app on the stub platform: how the home page and its purple navigation bar are built,
 * that SendStart starts App Center, and that each tap link opens the help page. xUnit makes a new
 * instance for each test, so the constructor installs the stub before each App is made.
 */
using System;
using System.Linq;
using Microsoft.AppCenter;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace SmartTalk
{
    public class AppTests
    {
        public AppTests()
        {
            PlatformServices.Init();
        }

        [Fact]
        public void StartShowsHomePageInPurpleNavigationBar()
        {
            var navigation = (NavigationPage)new App().MainPage;
            var page = Assert.IsType<HomePage>(navigation.CurrentPage);
            var viewModel = Assert.IsType<HomePageViewModel>(page.BindingContext);

            Assert.Equal("SYRIVO SmartTalk", page.Title);
            Assert.Same(page.Navigation, viewModel.Navigation);
            Assert.Equal(Color.FromRgb(0.39, 0.0, 0.67), navigation.BarBackgroundColor);
            Assert.Equal(Color.White, navigation.BarTextColor);
        }

        [Fact]
        public void OnStartConfiguresAppCenter()
        {
            new App().SendStart();

            // Configured is static and never reset, so it stays true for later tests.
            Assert.True(AppCenter.Configured);
        }

        [Fact]
        public void TappingEachLinkOpensTheHelpPage()
        {
            var page = (ContentPage)((NavigationPage)new App().MainPage).CurrentPage;
            var links = ((StackLayout)((ScrollView)page.Content).Content).Children
                .SelectMany(view => view.GestureRecognizers.OfType<TapGestureRecognizer>()).ToList();

            Assert.Equal(2, links.Count);
            foreach (var link in links)
            {
                Assert.Equal("https://www.telecom.example/smarttalk", link.CommandParameter);
                // OpenedUri is static and keeps the previous link's uri, so clearing it makes each
                // tap prove itself.
                PlatformServices.OpenedUri = null;
                // A tap runs this command, which reaches the stub's OpenUriAction through
                // Device.OpenUri.
                link.Command.Execute(link.CommandParameter);
                Assert.Equal(new Uri("https://www.telecom.example/smarttalk"), PlatformServices.OpenedUri);
            }
        }
    }
}
