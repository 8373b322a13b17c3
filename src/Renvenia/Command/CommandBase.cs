/*
 * Base for the commands here. Subclasses supply CanExecute and Execute, and this class keeps the
 * CanExecuteChanged subscribers in one delegate field, which Invalidate raises.
 */
using System;
using System.Threading;
using System.Windows.Input;

namespace Renvenia.Command
{
	public abstract class CommandBase : ICommand
	{
		public abstract bool CanExecute(Object parameter);
		public abstract void Execute(Object parameter);

		private EventHandler m_eventHandler;

		public event EventHandler CanExecuteChanged
		{
			// Lock-free add: if another thread replaced the field between the read and the swap,
			// CompareExchange returns that newer value and the loop retries with it. The remove
			// accessor below works the same way.
			add
			{
				EventHandler oldHandler = m_eventHandler;
				EventHandler comparand = null;
				EventHandler newHandler = null;

				do
				{
					comparand = oldHandler;
					newHandler = (EventHandler)Delegate.Combine(comparand, value);
					oldHandler = Interlocked.CompareExchange(ref m_eventHandler, newHandler, comparand);
				}
				while (oldHandler != comparand);
			}
			remove
			{
				EventHandler oldHandler = m_eventHandler;
				EventHandler comparand = null;
				EventHandler newHandler = null;

				do
				{
					comparand = oldHandler;
					newHandler = (EventHandler)Delegate.Remove(comparand, value);
					oldHandler = Interlocked.CompareExchange(ref m_eventHandler, newHandler, comparand);
				}
				while (oldHandler != comparand);
			}
		}


		/// <summary>
		/// Tells subscribers that CanExecute may now give a different result; with no subscribers
		/// nothing is raised.
		/// </summary>
		public void Invalidate()
		{
			if (m_eventHandler != null)
				m_eventHandler(this, new EventArgs());
		}
	}
}
