namespace Core {
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// The account page. It shows the account of the current session while there is one.
    /// </summary>
    public sealed class LogoutHandler : Page {
        readonly TextBlock accountText = new TextBlock();

        public LogoutHandler() {
            this.Content = this.accountText;
            this.Loaded += (sender, e) => this.accountText.Text = SessionStore.GetSession()?.Token;
        }

        /// <summary>
        /// Returns the page to its logged-out state.
        /// </summary>
        public void Reset() { this.accountText.Text = string.Empty; }
    }
}
