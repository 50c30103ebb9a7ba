/*
 * Builds the main page's user area and routes its clicks to other pages. The constructor stores
 * the shell context, builds the controls and places a home view in the content host. Each click
 * handler looks up a page in the shell context's Pages map by a localized key and shows it in the
 * shared PageFrame; some handlers reset that page or give it the user id first. ShowLoadingState
 * puts the page into a placeholder state and starts the user-data load on a worker thread. The
 * nested context classes chain each loaded result back to the page.
 */
namespace App.Pages {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using Core;
    using Core.entity;

    public sealed partial class MainPage : Page {
        /// <summary>
        /// Passed to the purchase and item pages just before they are shown.
        /// </summary>
        long userId;
        /// <summary>
        /// Supplies PageFrame and the Pages map that every click handler navigates through.
        /// </summary>
        ShellContext shellContext;

        /// <summary>
        /// The shell context must be set before InitializeComponent, because click handlers and the
        /// home view read it; the home view is hosted before Load runs on it.
        /// </summary>
        public MainPage(ShellContext shellContext) {
            this.SetShellContext(shellContext);
            this.InitializeComponent();
            // The home view starts from whatever session SessionStore holds right now.
            HomeView homeView = new HomeView(SessionStore.GetSession());
            this.ContentHost.Content = homeView;
            homeView.Load();
        }

        public ShellContext GetShellContext() { return this.shellContext; }

        public void SetShellContext(ShellContext shellContext) { this.shellContext = shellContext; }

        /// <summary>
        /// Hides the user card, content grid and spinner, then fills the stat fields with
        /// placeholders. Stats one to five share one placeholder string, and stat six uses another.
        /// </summary>
        public void ShowLoadingState() {
            this.ContentHost.Visibility = Visibility.Visible;
            this.UserCardGrid.Visibility = Visibility.Hidden;
            this.ContentGrid.Visibility = Visibility.Hidden;
            this.SpinnerImage.Visibility = Visibility.Hidden;
            this.Stat1Text.Text = Localizer.eb(1760850815);
            this.Stat2Text.Text = Localizer.eb(1760850815);
            this.Stat3Text.Text = Localizer.eb(1760850815);
            this.Stat4Text.Text = Localizer.eb(1760850815);
            this.Stat5Text.Text = Localizer.eb(1760850815);
            this.Stat6Text.Text = Localizer.eb(1760853735);
            // Bundles the page and a brush converter so the worker thread's LoadUserData can reach
            // this page's controls.
            var loadingContext = new LoadingContext();
            loadingContext.Page = this;
            loadingContext.Converter = new BrushConverter();
            this.BackgroundGrid.Background = null;
            // The converter parses the localized string into a brush; a string it cannot parse
            // makes ConvertFrom throw.
            this.HighlightTextA.Foreground = (Brush)loadingContext.Converter.ConvertFrom(Localizer.eb(1760852815));
            this.HighlightTextB.Foreground = (Brush)loadingContext.Converter.ConvertFrom(Localizer.eb(1760852815));
            this.LogoutText.Visibility = Visibility.Hidden;
            // LoadUserData runs off the UI thread, and IsBackground keeps it from holding the
            // process open at exit.
            new System.Threading.Thread(loadingContext.LoadUserData) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Shows the account page as it is, without resetting it, unlike OnLogoutClick.
        /// </summary>
        void OnAccountClick(object sender, MouseButtonEventArgs e) { this.GetShellContext().PageFrame.Content = this.GetShellContext().Pages[Localizer.eb(1760851905)]; }

        /// <summary>
        /// Logout runs first, then the same page entry shown by OnAccountClick is reset before it is
        /// displayed, so it never appears with stale state.
        /// </summary>
        void OnLogoutClick(object sender, MouseButtonEventArgs e) {
            Login.Logout();
            ((LogoutHandler)this.GetShellContext().Pages[Localizer.eb(1760851905)]).Reset();
            this.GetShellContext().PageFrame.Content = this.GetShellContext().Pages[Localizer.eb(1760851905)];
        }

        /// <summary>
        /// The cast throws InvalidCastException if the map entry is not an IPurchaseHandler.
        /// </summary>
        void OnMenuItem1Click(object sender, MouseButtonEventArgs e) { ((IPurchaseHandler)this.GetShellContext().Pages[Localizer.eb(1760850054)]).SetUserId(this.userId); this.GetShellContext().PageFrame.Content = this.GetShellContext().Pages[Localizer.eb(1760850054)]; }

        void OnMenuItem2Click(object sender, MouseButtonEventArgs e) { ((IItemHandler)this.GetShellContext().Pages[Localizer.eb(1760850071)]).SetUserId(this.userId); this.GetShellContext().PageFrame.Content = this.GetShellContext().Pages[Localizer.eb(1760850071)]; }

        /// <summary>
        /// Reset runs before the page is shown, so it always opens from its initial state.
        /// </summary>
        void OnMenuItem4Click(object sender, MouseButtonEventArgs e) { ((ProfileNavigator)this.GetShellContext().Pages[Localizer.eb(1760850096)]).Reset(); this.GetShellContext().PageFrame.Content = this.GetShellContext().Pages[Localizer.eb(1760850096)]; }

        void OnMenuItem3Click(object sender, MouseButtonEventArgs e) { ((SectionNavigator)this.GetShellContext().Pages[Localizer.eb(1760850082)]).Reset(); this.GetShellContext().PageFrame.Content = this.GetShellContext().Pages[Localizer.eb(1760850082)]; }

        sealed partial class LoadingContext {
            /// <summary>
            /// Back-reference that lets the loader reach this page's controls.
            /// </summary>
            public MainPage Page;
            public BrushConverter Converter;
        }

        sealed class UserDataContext {
            /// <summary>
            /// Data fetched on the worker thread; Context links it back to the page through
            /// LoadingContext.
            /// </summary>
            public MyInfoData MyInfo;
            public NavData Navigation;

            public LoadingContext Context;
        }

        sealed class SettingsContext {
            public UserSettingsData Settings;

            /// <summary>
            /// Links the settings result to the user data it belongs to.
            /// </summary>
            public UserDataContext Parent;
        }

        sealed class StatsContext {
            public StatData Stats;

            /// <summary>
            /// Links the stats result to the same user data.
            /// </summary>
            public UserDataContext Data;
        }
    }
}
