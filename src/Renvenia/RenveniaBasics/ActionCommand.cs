using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;


namespace Renvenia.RenveniaBasics {
  /**
  This command implements the handling of the [ICommand]. This enables a declarative
  model for the [executeHandler] and the [canExecuteHandler].
  */
  public class ActionCommand : ICommand {
    public event EventHandler CanExecuteChanged;


    /// <summary>
    /// canExecute may be null; CanExecute then always returns true, so the command is always
    /// enabled.
    /// </summary>
    public ActionCommand(Action<object> execute, Func<object, bool> canExecute) : base() {
      if (execute == null)
        throw new ArgumentNullException("execute", "Execute cannot be null");

      this.m_ExecuteHandler = execute;
      this.m_CanExecuteHandler = canExecute;
    }



    /**
    This method invalidates the command and force the [ICommand.CanExecuteChanged] event in the
    Silverlight-Framework.
    */
    public void Invalidate() {
      // With no subscribers nothing is raised. Bound controls re-query CanExecute only when this
      // event fires.
      if (this.CanExecuteChanged != null)
        this.CanExecuteChanged(this, new EventArgs());
    }



    /** see [ICommand](http://msdn.microsoft.com/en-us/library/system.windows.input.icommand.aspx) */
    public void Execute (object parameter) {
      m_ExecuteHandler(parameter);
    }

    /** see [ICommand](http://msdn.microsoft.com/en-us/library/system.windows.input.icommand.aspx) */
    public bool CanExecute (object parameter) {
      if (m_CanExecuteHandler == null)
        return true;
      return m_CanExecuteHandler(parameter);
    }


    /// <summary>
    /// Never null once the constructor has returned.
    /// </summary>
    private readonly Action<object> m_ExecuteHandler;

    private readonly Func<object, bool> m_CanExecuteHandler;
  }
}
