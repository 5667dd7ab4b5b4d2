// Does the phone's part: starts the app, shows its page as text and taps the links named as arguments.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;

namespace SmartTalk
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            PlatformServices.Init();
            var app = new App();
            app.SendStart();

            var page = (ContentPage)((NavigationPage)app.MainPage).CurrentPage;
            Console.WriteLine(page.Title);
            var links = new List<TapGestureRecognizer>();
            foreach (var view in ((StackLayout)((ScrollView)page.Content).Content).Children)
            {
                var label = view as Label ?? (Label)((Frame)view).Content;
                var text = string.Concat(label.FormattedText.Spans.Select(span => span.Text));
                var tap = view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                if (tap != null)
                {
                    links.Add(tap);
                    text = "[" + links.Count + "] " + text;
                }
                Console.WriteLine(text);
            }

            // Each number taps its link as the platform does.
            foreach (var link in args.Select(arg => links[int.Parse(arg) - 1]))
                link.Command.Execute(link.CommandParameter);
        }
    }
}
