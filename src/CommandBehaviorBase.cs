using System.Windows.Input;

namespace WpfApplication8
{
    /// <summary>
    /// T is unused by its members.
    /// </summary>
    public class CommandBehaviorBase<T>
    {
        public ICommand Command { get; set; }

        protected virtual void ExecuteCommand()
        {
            // Always passes null as the parameter; a null Command makes this a no-op.
            if (Command != null) Command.Execute(null);
        }
    }
}
