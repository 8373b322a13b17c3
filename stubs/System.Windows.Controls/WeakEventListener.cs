// Stand-in for the weak event listener of the Silverlight Toolkit: hands an event on to an instance
// that it holds weakly, and detaches itself once that instance is gone.
namespace System.Windows.Controls
{
    public class WeakEventListener<TInstance, TSource, TEventArgs> where TInstance : class
    {
        private readonly WeakReference<TInstance> instance;
        private readonly TSource source;

        public WeakEventListener(TInstance instance, TSource source)
        {
            this.instance = new WeakReference<TInstance>(instance);
            this.source = source;
        }

        public Action<TInstance, TSource, TEventArgs> OnEventAction { get; set; }

        public Action<WeakEventListener<TInstance, TSource, TEventArgs>, TSource> OnDetachAction { get; set; }

        public void OnEvent(object sender, TEventArgs eventArgs)
        {
            TInstance target;
            if (instance.TryGetTarget(out target))
            {
                OnEventAction?.Invoke(target, source, eventArgs);
            }
            else
            {
                OnDetachAction?.Invoke(this, source);
            }
        }
    }
}
