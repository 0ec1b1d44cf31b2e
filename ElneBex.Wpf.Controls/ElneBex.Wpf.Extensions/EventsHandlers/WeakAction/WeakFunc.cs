using System;

namespace ElneBex.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Gives the default value once its target is collected.
    /// </summary>
    public class WeakFunc<T> : WeakDelegate
    {
        public WeakFunc(Func<T> func) : base(func)
        {
        }

        public T Execute()
        {
            // A collected target, or a null result, yields default(T).
            return Invoke() is T result ? result : default;
        }
    }
}
