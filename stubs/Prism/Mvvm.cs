// Stands in for Prism's MVVM helpers (Prism.Mvvm, Prism.Commands): only what DownKyi calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Metadata;

[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Mvvm")]

namespace Prism.Mvvm
{
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }

            storage = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }

    /// <summary>
    /// AutoWireViewModel="True" on a view sets its DataContext to a new instance of the view model
    /// named after it: X.Views.Y.Name becomes X.ViewModels.Y.NameViewModel.
    /// </summary>
    public class ViewModelLocator
    {
        public static readonly AttachedProperty<bool> AutoWireViewModelProperty =
            AvaloniaProperty.RegisterAttached<ViewModelLocator, Control, bool>("AutoWireViewModel");

        static ViewModelLocator()
        {
            AutoWireViewModelProperty.Changed.AddClassHandler<Control>((view, e) =>
            {
                if (e.NewValue is true)
                {
                    Type viewType = view.GetType();
                    // The stub always appends "ViewModel" and throws if no such type exists.
                    // Prism's default convention appends only "Model" when the view's name already
                    // ends in "View".
                    string name = viewType.FullName.Replace(".Views.", ".ViewModels.") + "ViewModel";
                    view.DataContext = Activator.CreateInstance(viewType.Assembly.GetType(name, true));
                }
            });
        }

        public static void SetAutoWireViewModel(Control view, bool value) => view.SetValue(AutoWireViewModelProperty, value);
    }
}

namespace Prism.Commands
{
    public class DelegateCommand : ICommand
    {
        private readonly Action _execute;

        public DelegateCommand(Action execute)
        {
            _execute = execute;
        }

        /// <summary>
        /// Subscribers are discarded here and CanExecute is fixed at true. Prism's DelegateCommand
        /// keeps its subscribers and notifies them on RaiseCanExecuteChanged.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute();
    }
}
