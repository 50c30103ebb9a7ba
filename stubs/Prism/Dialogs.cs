// Stands in for Prism's dialog types (Prism.Services.Dialogs): only what DownKyi's dialogs call.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Avalonia.Controls;
using Avalonia.Styling;

namespace Prism.Services.Dialogs
{
    public enum ButtonResult
    {
        None,
        OK,
        Cancel,
        Ignore,
        Yes,
        No
    }

    public interface IDialogParameters
    {
        void Add(string key, object value);

        /// <summary>
        /// The value stored under the key, or the type's default when there is none.
        /// </summary>
        T GetValue<T>(string key);
    }

    public class DialogParameters : IDialogParameters
    {
        private readonly Dictionary<string, object> _values = new();

        public void Add(string key, object value) => _values[key] = value;

        public T GetValue<T>(string key) => _values.TryGetValue(key, out var value) ? (T)value : default;
    }

    public interface IDialogResult
    {
        ButtonResult Result { get; }

        IDialogParameters Parameters { get; }
    }

    public class DialogResult : IDialogResult
    {
        public DialogResult(ButtonResult result, IDialogParameters parameters = null)
        {
            Result = result;
            Parameters = parameters ?? new DialogParameters();
        }

        public ButtonResult Result { get; }

        public IDialogParameters Parameters { get; }
    }

    public interface IDialogAware
    {
        string Title { get; }

        bool CanCloseDialog();

        void OnDialogClosed();

        void OnDialogOpened(IDialogParameters parameters);

        event Action<IDialogResult> RequestClose;
    }

    /// <summary>
    /// The window that hosts a dialog's view; the application hands its own to the dialog service.
    /// </summary>
    public interface IDialogWindow
    {
        object Content { get; set; }

        object DataContext { get; set; }

        IDialogResult Result { get; set; }

        ControlTheme Theme { get; set; }

        WindowBase Owner { get; }

        void Close();

        Task ShowDialog(Window owner);

        event EventHandler Opened;

        event EventHandler<WindowClosingEventArgs> Closing;
    }

    public class DialogService
    {
        private readonly Func<IDialogWindow> _createWindow;
        private readonly Dictionary<string, (Type View, Type ViewModel)> _dialogs = new();

        public DialogService(Func<IDialogWindow> createWindow)
        {
            _createWindow = createWindow;
        }

        /// <summary>
        /// Registers a view under its type name. The view model is created only when the view did
        /// not wire its own through ViewModelLocator.AutoWireViewModel.
        /// </summary>
        public void RegisterDialog<TView, TViewModel>()
            where TView : Control, new()
            where TViewModel : IDialogAware, new()
        {
            _dialogs[typeof(TView).Name] = (typeof(TView), typeof(TViewModel));
        }

        public async void ShowDialog(Window owner, string name, IDialogParameters parameters, Action<IDialogResult> callback)
        {
            var (viewType, viewModelType) = _dialogs[name];
            var view = (Control)Activator.CreateInstance(viewType);
            var viewModel = view.DataContext as IDialogAware ?? (IDialogAware)Activator.CreateInstance(viewModelType);

            IDialogWindow window = _createWindow();
            window.Content = view;
            window.DataContext = viewModel;

            Action<IDialogResult> requestClose = result =>
            {
                window.Result = result;
                window.Close();
            };
            viewModel.RequestClose += requestClose;
            window.Opened += (_, _) => viewModel.OnDialogOpened(parameters ?? new DialogParameters());
            window.Closing += (_, e) => e.Cancel = !viewModel.CanCloseDialog();

            await window.ShowDialog(owner);

            viewModel.RequestClose -= requestClose;
            viewModel.OnDialogClosed();
            callback?.Invoke(window.Result ?? new DialogResult(ButtonResult.None));
        }
    }
}
