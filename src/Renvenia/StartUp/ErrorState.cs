/*
 * Startup state holding an error text; operate returns the same instance, so repeated calls stay
 * in this state.
 */
using Renvenia.RenveniaDebugBridge;

namespace Renvenia.StartUp
{
    public class ErrorState : IStartUpState
    {
        private string _fehlerText;

        public string FehlerText
        {
          get { return _fehlerText; }
          // Set only by the constructor.
          private set { _fehlerText = value; }
        }
 
        public ErrorState(string text)
        {
            this.FehlerText = text;
 
        }

        #region IStartUpState-Member

        public IStartUpState operate()
        {
            return this;
        }

        #endregion
    }
}
