// Stand-in for the WpfAsyncPack package, which is not served here: only the async commands the
// client creates. Executing one runs the function and awaits it.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace WpfAsyncPack.Command
{
    public class AsyncCommand<T> : ICommand
    {
        private readonly Func<T, Task> _execute;

        public AsyncCommand(Func<T, Task> execute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        /// <summary>
        /// The command can always run, so this never fires.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public async void Execute(object parameter)
        {
            await _execute((T)parameter);
        }
    }

    public class AsyncCommand : AsyncCommand<object>
    {
        public AsyncCommand(Func<object, Task> execute) : base(execute)
        {
        }
    }
}
