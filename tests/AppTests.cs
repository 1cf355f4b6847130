using System;
using System.Reflection;
using System.Windows;
using NetworkSetup;
using Xunit;

public class AppTests
{
    [Fact]
    public void StartMakesRootFrameTheRootVisualAtFirstNavigation()
    {
        App app = new App();
        Assert.NotNull(app.RootFrame);
        // RootVisual has to stay null until navigation; the lines below need App to set it to
        // RootFrame then.
        Assert.Null(app.RootVisual);

        Assert.True(app.RootFrame.Navigate(new Uri("/About.xaml", UriKind.Relative)));
        Assert.Same(app.RootFrame, app.RootVisual);
    }

    [Fact]
    public void AboutPageShowsVersionAndSupportedTargets()
    {
        App app = new App();
        app.RootFrame.Navigate(new Uri("/About.xaml", UriKind.Relative));

        About page = Assert.IsType<About>(app.RootFrame.Content);
        Assert.Equal("1.0.0.0", page.VersionText.Text);
        // The SupportedTarget element in About.xaml must hold 20 non-empty lines separated by
        // '\n'.
        Assert.Equal(20, page.SupportedTarget.Text.Split('\n', StringSplitOptions.RemoveEmptyEntries).Length);
    }

    [Fact]
    public void QuitThrowsAnExceptionThatStaysUnhandled()
    {
        App app = new App();
        QuitException quit = Assert.Throws<QuitException>(() => App.Quit());

        ApplicationUnhandledExceptionEventArgs args = new ApplicationUnhandledExceptionEventArgs(quit, false);
        // An event can be raised only inside its own class, so its delegate field is read by
        // reflection; raise is null, and the call throws, unless App subscribed a handler.
        var raise = (EventHandler<ApplicationUnhandledExceptionEventArgs>)typeof(Application)
            .GetField("UnhandledException", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app);
        raise(app, args);
        // App's handler must leave Handled false for a QuitException.
        Assert.False(args.Handled);
    }

    [Fact]
    public void LocalizedStringsAreSharedAndSettingThemIsAnnounced()
    {
        LocalizedResources first = new LocalizedResources();
        Assert.NotNull(first.LocalizedStrings);
        Assert.Same(first.LocalizedStrings, new LocalizedResources().LocalizedStrings);

        string changed = null;
        first.PropertyChanged += (sender, e) => changed = e.PropertyName;
        // Assigning the same value must still raise PropertyChanged naming LocalizedStrings.
        first.LocalizedStrings = first.LocalizedStrings;
        Assert.Equal("LocalizedStrings", changed);
    }
}
