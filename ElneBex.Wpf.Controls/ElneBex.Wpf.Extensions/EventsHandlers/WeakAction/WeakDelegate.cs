/*
 * Splits a delegate into a weakly held target and its method, or keeps it whole when it has no
 * target. Invoke calls the method through reflection only while the target is still alive.
 * Subclasses wrap Invoke in typed Execute methods.
 */
using System;
using System.Reflection;

namespace ElneBex.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A delegate that holds its target weakly: once the target is collected, invoking it does nothing.
    /// </summary>
    public abstract class WeakDelegate
    {
        private readonly Delegate _staticDelegate;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        protected WeakDelegate(Delegate @delegate)
        {
            // A delegate with no target has nothing to hold weakly, so it is kept strongly and
            // called directly.
            if (@delegate.Target == null)
            {
                _staticDelegate = @delegate;
            }
            else
            {
                _target = new WeakReference(@delegate.Target);
                _method = @delegate.Method;
            }
        }

        /// <summary>
        /// Returns the method's result, or null when the target has been collected; in that case
        /// the method is not called.
        /// </summary>
        protected object Invoke(params object[] args)
        {
            if (_staticDelegate != null)
            {
                return _staticDelegate.DynamicInvoke(args);
            }

            var target = _target.Target;
            return target != null ? _method.Invoke(target, args) : null;
        }
    }
}
