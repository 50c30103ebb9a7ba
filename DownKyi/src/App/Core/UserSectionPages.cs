namespace Core {
    using System.Globalization;
    using System.Windows.Controls;

    /// <summary>
    /// The purchases section; SetUserId gives it the user whose purchases it shows.
    /// </summary>
    public sealed class PurchasePage : Page, IPurchaseHandler {
        readonly TextBlock userText = new TextBlock();

        public PurchasePage() { this.Content = this.userText; }

        public void SetUserId(long userId) { this.userText.Text = userId.ToString(CultureInfo.InvariantCulture); }
    }

    /// <summary>
    /// The items section; SetUserId gives it the user whose items it shows.
    /// </summary>
    public sealed class ItemPage : Page, IItemHandler {
        readonly TextBlock userText = new TextBlock();

        public ItemPage() { this.Content = this.userText; }

        public void SetUserId(long userId) { this.userText.Text = userId.ToString(CultureInfo.InvariantCulture); }
    }

    /// <summary>
    /// The profile section; Reset returns it to its start.
    /// </summary>
    public sealed class ProfileNavigator : Page {
        readonly ScrollViewer scroller = new ScrollViewer();

        public ProfileNavigator() { this.Content = this.scroller; }

        public void Reset() { this.scroller.ScrollToHome(); }
    }

    /// <summary>
    /// The sections overview; Reset returns it to its start.
    /// </summary>
    public sealed class SectionNavigator : Page {
        readonly ScrollViewer scroller = new ScrollViewer();

        public SectionNavigator() { this.Content = this.scroller; }

        public void Reset() { this.scroller.ScrollToHome(); }
    }
}
