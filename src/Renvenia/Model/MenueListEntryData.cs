/*
 * Holds one menu entry: a key, a display label and the command to run. All three are set once in
 * the constructor and have private setters.
 */
using Renvenia.Command;

namespace Renvenia.Model
{
    public class MenueListEntryData
    {
        public MenueListEntryData(string key, string bezeichner, CommandBase command)
        {
            Key = key;
            Bezeichner = bezeichner;
            Command = command;
        }

        public string Key { get; private set; }
        public string Bezeichner { get; private set; }
        public CommandBase Command { get; private set; }
    }
}
