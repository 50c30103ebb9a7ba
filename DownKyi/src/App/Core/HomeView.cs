namespace Core {
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System.Windows.Controls;
    using Core.entity;

    /// <summary>
    /// The home view that MainPage hosts: the name of the session's user.
    /// </summary>
    public sealed class HomeView : UserControl {
        readonly Session session;
        readonly TextBlock nameText = new TextBlock();

        public HomeView(Session session) {
            this.session = session;
            this.Content = this.nameText;
        }

        /// <summary>
        /// Fills the view for its session; the fetch runs off the UI thread.
        /// </summary>
        public async void Load() {
            try {
                MyInfoData myInfo = await Task.Run(() => new UserDataClient(this.session).GetMyInfo());
                this.nameText.Text = myInfo.Name;
            } catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException) {
                this.nameText.Text = e.Message;
            }
        }
    }
}
