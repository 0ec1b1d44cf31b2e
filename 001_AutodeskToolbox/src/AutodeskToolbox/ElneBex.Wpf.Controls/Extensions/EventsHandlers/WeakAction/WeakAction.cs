using System;
using System.Reflection;

namespace ElneBex.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action that holds its target weakly: once the target is collected, Execute does nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly Action<T> _staticAction;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakAction(Action<T> action)
        {
            if (action.Target == null)
            {
                _staticAction = action;
            }
            else
            {
                _target = new WeakReference(action.Target);
                _method = action.Method;
            }
        }

        public void Execute(T parameter)
        {
            if (_staticAction != null)
            {
                _staticAction(parameter);
                return;
            }

            var target = _target.Target;
            if (target != null)
            {
                _method.Invoke(target, new object[] { parameter });
            }
        }
    }
}
