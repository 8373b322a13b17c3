/*
 * A start-up state whose operate call returns the state to run next.
 */
namespace Renvenia.StartUp
{
    public interface IStartUpState
    {
        IStartUpState operate();
    }
}
