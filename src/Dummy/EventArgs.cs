/*
 * Generic event argument carrying one settable value of any type, which stays at its default until
 * set through the constructor or Value.
 */
using System;

namespace MinoTia.Security.PolicyEditor.Dummy
{
    public class EventArgs<T> : EventArgs
    {
        private T _value = default(T);

        public EventArgs()
        {
        }

        public EventArgs(T value)
        {
            _value = value;
        }

        public T Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
