namespace App {
    using System.Windows;

    public partial class ShellApp : Application {
    }
}
