/*
 * Keeps one shared queue of ICommand objects and runs them later on the UI dispatcher, one command
 * per dispatcher callback. addCommand enqueues a command and schedules one work call, so scheduled
 * calls and queued commands stay paired. Each work call takes the oldest command, runs it if
 * CanExecute allows and logs the outcome.
 */
using System.Windows.Input;
using System.Collections.Generic;
using System.Windows;
using Renvenia.RenveniaDebugBridge;

namespace Renvenia.Command
{
    public class CommandProzessor : DependencyObject
    {
        private Queue<ICommand> CommandQueue { get; set; }

        private CommandProzessor()
        {
            CommandQueue = new Queue<ICommand>();
        }

        /// <summary>
        /// The single instance is reached through Instance, as the constructor is private.
        /// </summary>
        public readonly static CommandProzessor Instance = new CommandProzessor();

        public void addCommand(ICommand command)
        {
            CommandQueue.Enqueue(command);
            triggerWork();
        }

        private void work()
        {
            // The queue object serves as the lock, so only one work call dequeues and executes at
            // a time.
            lock (CommandQueue)
            {
                if (CommandQueue.Count > 0)
                {
                    ICommand command = CommandQueue.Dequeue();

                    // Commands are always checked and run with a null parameter; a refused command
                    // is dropped after the warning and is not queued again.
                    if (command.CanExecute(null))
                    {
                        command.Execute(null);
                        Logger.Debug(command.GetType().Name + " executed");
                    }
                    else
                    {
                        Logger.Warn(command.GetType().Name + " insn't executeable");
                    }
                }
            }
        }

        private void triggerWork()
        {
            this.Dispatcher.BeginInvoke(() =>
            {
                this.work();
            });
        }
    }
}
