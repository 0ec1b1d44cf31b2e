/*
 * A one-argument action held through WeakDelegate; Execute passes its argument on to Invoke.
 */
using System;

namespace ElneBex.Wpf.Extensions.EventsHandlers.WeakAction
{
    public class WeakAction<T> : WeakDelegate
    {
        public WeakAction(Action<T> action) : base(action)
        {
        }

        public void Execute(T parameter)
        {
            Invoke(parameter);
        }
    }
}
