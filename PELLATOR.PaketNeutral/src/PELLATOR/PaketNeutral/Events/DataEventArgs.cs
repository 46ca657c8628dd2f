/*
 * Event arguments that carry one value of type T, set only at construction.
 */
using System;

namespace PELLATOR.PaketNeutral.Events
{
    public class DataEventArgs<T> : EventArgs
    {
        public DataEventArgs(T data)
        {
            this.Data = data;
        }

        public T Data { get; private set; }
    }
}
