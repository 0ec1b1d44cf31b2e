using System;
using System.Reflection;

namespace ElneBex.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A function that holds its target weakly: once the target is collected, Execute gives the default value.
    /// </summary>
    public class WeakFunc<T>
    {
        private readonly Func<T> _staticFunc;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakFunc(Func<T> func)
        {
            if (func.Target == null)
            {
                _staticFunc = func;
            }
            else
            {
                _target = new WeakReference(func.Target);
                _method = func.Method;
            }
        }

        public T Execute()
        {
            if (_staticFunc != null)
            {
                return _staticFunc();
            }

            var target = _target.Target;
            return target != null ? (T)_method.Invoke(target, null) : default;
        }
    }
}
