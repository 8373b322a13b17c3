/*
 * Steps through the startup states on a timer. Each tick stops the timer, calls operate on the
 * current state, stores the returned state and restarts the timer. A change to a different,
 * non-null state is logged, and an ErrorState also raises Error with its text. Once a state
 * returns null, the next tick detaches the handler without restarting the timer and queues the
 * command that opens the first view.
 */
using System;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDebugBridge;
using Renvenia.Command;
using logger = Renvenia.RenveniaDebugBridge.Logger;

namespace Renvenia.StartUp
{
    public class StartUpContext
    {
        private RenveniaTimerObjekt m_StateTimer = new RenveniaTimerObjekt();
        private IStartUpState m_CurrentState;

        public event EventHandler<ErrorEventArgs> Error;

        private void OnError(ErrorEventArgs e)
        {
            EventHandler<ErrorEventArgs> handler = Error;
            if (handler != null) handler(this, e);
        }

        public StartUpContext()
        {
            m_CurrentState = new InitState();
            startTimer();
        }

        private void startTimer()
        {
            m_StateTimer = new RenveniaTimerObjekt();
            m_StateTimer.TimerTick += Work;
            m_StateTimer.StartTimer(50, false);
        }

        private void Work(object sender, System.EventArgs e)
        {
            // The timer is stopped while operate runs and restarted only afterwards, so ticks are
            // counted from the end of each call.
            m_StateTimer.StoppTimer();
            if (m_CurrentState != null)
            {
                IStartUpState newState = m_CurrentState.operate();
                if (newState != m_CurrentState && newState != null)
                {
                    string message = "StartUpState: ";
                    // For example, LadeInfopaketState is logged as "StartUpState: LadeInfopaket".
                    message += newState.GetType().Name.Replace("State", "");
                    logger.Info(message);
                    if (newState is ErrorState)
                    {
                        ErrorState errorState = newState as ErrorState;
                        OnError(new ErrorEventArgs(errorState.FehlerText));
                    }
                }
                m_CurrentState = newState;
                m_StateTimer.RestartTimer();
            }
            else
            {
                m_StateTimer.TimerTick -= Work;
                CommandProzessor.Instance.addCommand(new Renvenia.Command.OpenFirstViewCommand());
            }
        }
    }

    public class ErrorEventArgs : EventArgs
    {
        private readonly string text;
        public ErrorEventArgs(string text)
        {
            this.text = text;
        }

        public string Text
        {
            get { return text; }
        }
    }
}
