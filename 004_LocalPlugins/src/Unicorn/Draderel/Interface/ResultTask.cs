/*
 * Bundles an item with a success callback and an error callback. The single-parameter form fixes
 * the success argument to string and the error argument to a List<ItemError>.
 */
using System;
using System.Collections.Generic;
using Draderel.Interface.Exceptions;

namespace Draderel.Interface
{
    public partial class ResultTask<T> : ResultTask<T, string, List<ItemError>>
    {
        public ResultTask(T item, Action<string> onSuccess, Action<List<ItemError>> onError):base(item, onSuccess, onError)
        {
        }
    }

    public class ResultTask<T, S, E>
    {
        public T Item { get; private set; }
        public Action<S> OnSuccess { get; private set; }

        private Action<E> onError;
        public Action<E> OnError {
            get { return onError;}
            // Setting OnError marks ErrorSet, whatever the value is, including null. The
            // constructor always assigns it.
            private set
            {
                ErrorSet = true;
                onError = value;
            }
        }
        public bool ErrorSet { get; private set; }

        public ResultTask(T item, Action<S> onSuccess, Action<E> onError)
        {
            Item = item;
            OnSuccess = onSuccess;
            OnError = onError;
        }
    }
}
