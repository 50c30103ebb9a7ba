namespace App.Pages {
    using System;
    using System.Globalization;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Media;
    using Core;

    public sealed partial class MainPage {
        sealed partial class LoadingContext {
            /// <summary>
            /// Runs on the loader thread: fetches the session's user data step by step and hands
            /// each step to the page through its dispatcher; the loaded grids show at the end. A
            /// refused session, an unreachable server or one that does not answer in time leaves
            /// the page loading and says why.
            /// </summary>
            public void LoadUserData() {
                MainPage page = this.Page;
                try {
                    var client = new UserDataClient(SessionStore.GetSession());
                    var data = new UserDataContext { Context = this, MyInfo = client.GetMyInfo(), Navigation = client.GetNav() };
                    page.Dispatcher.Invoke(() => {
                        page.userId = data.MyInfo.Mid;
                        page.NameText.Text = data.MyInfo.Name;
                        page.LevelText.Text = data.MyInfo.Level.ToString(CultureInfo.CurrentCulture);
                        page.ExpProgressBar.Maximum = data.MyInfo.NextExp;
                        page.ExpProgressBar.Value = data.MyInfo.CurrentExp;
                        page.CoinsText.Text = data.MyInfo.Coins.ToString(CultureInfo.CurrentCulture);
                        page.ScoreText.Text = data.Navigation.Score.ToString(CultureInfo.CurrentCulture);
                        page.RankText.Text = data.Navigation.Rank;
                        page.GoldText.Text = data.Navigation.Gold.ToString(CultureInfo.CurrentCulture);
                        page.DiamondText.Text = data.Navigation.Diamond.ToString(CultureInfo.CurrentCulture);
                        page.TimeText.Text = data.Navigation.Time;
                    });

                    var settings = new SettingsContext { Parent = data, Settings = client.GetSettings() };
                    page.Dispatcher.Invoke(() => {
                        page.BackgroundGrid.Background = (Brush)settings.Parent.Context.Converter.ConvertFrom(settings.Settings.Background);
                        page.HighlightTextA.Foreground = (Brush)settings.Parent.Context.Converter.ConvertFrom(settings.Settings.Highlight);
                        page.HighlightTextB.Foreground = (Brush)settings.Parent.Context.Converter.ConvertFrom(settings.Settings.Highlight);
                    });

                    var stats = new StatsContext { Data = data, Stats = client.GetStat() };
                    page.Dispatcher.Invoke(() => {
                        page.Stat1Text.Text = stats.Stats.Counts[0].ToString(CultureInfo.CurrentCulture);
                        page.Stat2Text.Text = stats.Stats.Counts[1].ToString(CultureInfo.CurrentCulture);
                        page.Stat3Text.Text = stats.Stats.Counts[2].ToString(CultureInfo.CurrentCulture);
                        page.Stat4Text.Text = stats.Stats.Counts[3].ToString(CultureInfo.CurrentCulture);
                        page.Stat5Text.Text = stats.Stats.Counts[4].ToString(CultureInfo.CurrentCulture);
                        page.Stat6Text.Text = stats.Stats.Counts[5].ToString(CultureInfo.CurrentCulture);
                        page.UserCardGrid.Visibility = Visibility.Visible;
                        page.ContentGrid.Visibility = Visibility.Visible;
                        page.LogoutText.Visibility = Visibility.Visible;
                    });
                } catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException) {
                    page.Dispatcher.Invoke(() => page.DetailText.Text = e.Message);
                }
            }
        }
    }
}
