namespace App {
    using System.Windows;
    using Core;
    using Pages;

    /// <summary>
    /// The shell: registers the pages that MainPage opens, then shows MainPage and loads the user.
    /// </summary>
    public partial class ShellWindow : Window {
        public ShellWindow() {
            this.InitializeComponent();
            var shellContext = new ShellContext { PageFrame = this.PageFrame };
            shellContext.Pages[Localizer.eb(1760851905)] = new LogoutHandler();
            shellContext.Pages[Localizer.eb(1760850054)] = new PurchasePage();
            shellContext.Pages[Localizer.eb(1760850071)] = new ItemPage();
            shellContext.Pages[Localizer.eb(1760850082)] = new SectionNavigator();
            shellContext.Pages[Localizer.eb(1760850096)] = new ProfileNavigator();
            var mainPage = new MainPage(shellContext);
            shellContext.PageFrame.Content = mainPage;
            mainPage.ShowLoadingState();
        }
    }
}
