/*
 * Collects values with their success and error callbacks into batches and passes each full batch
 * to a caller-supplied handler. BatchList keeps one running list; BatchDictionaryList keeps a
 * separate list per key, so keys never mix. Callers must call Flush after their last Add, or the
 * final partial batch is never handled.
 */
namespace Draderel.Marketplace
{
    using System;
    using System.Collections.Generic;
    using Interface;
    using Interface.Exceptions;

    public class BatchList<V, S, E>
    {
        private readonly int batchSize;
        private readonly Action<List<ResultTask<V, S, E>>> onBatch;
        private readonly List<ResultTask<V, S, E>> batchList; 

        public BatchList(int batchSize, Action<List<ResultTask<V, S, E>>> onBatch)
        {
            this.batchSize = batchSize;
            this.onBatch = onBatch;
            this.batchList = new List<ResultTask<V, S, E>>();
        }

        public void Add(V value, Action<S> onSuccess, Action<E> onError)
        {
            this.batchList.Add(new ResultTask<V, S, E>(value, onSuccess, onError));

            // With batchSize 3, the third Add passes all three tasks to onBatch. A batchSize of
            // zero or less flushes on every Add.
            if (this.batchList.Count >= this.batchSize)
            {
                this.Flush();
            }
        }

        public void Flush()
        {
            if (this.batchList.Count > 0)
            {
                // The handler gets the live list, which is cleared as soon as it returns, so it
                // must use or copy the tasks before returning.
                this.onBatch(this.batchList);
                this.batchList.Clear();
            }
        }
    }

    /// <summary>
    /// Batches the same way as above, but success always takes a string and error a list of
    /// ItemError.
    /// </summary>
    public class BatchList<V>
    {
        private readonly int batchSize;
        private readonly Action<List<ResultTask<V>>> onBatch;
        private readonly List<ResultTask<V>> batchList;

        public BatchList(int batchSize, Action<List<ResultTask<V>>> onBatch)
        {
            this.batchSize = batchSize;
            this.onBatch = onBatch;
            this.batchList = new List<ResultTask<V>>();
        }

        public void Add(V value, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            this.batchList.Add(new ResultTask<V>(value, onSuccess, onError));

            if (this.batchList.Count >= this.batchSize)
            {
                this.Flush();
            }
        }

        public void Flush()
        {
            if (this.batchList.Count > 0)
            {
                this.onBatch(this.batchList);
                this.batchList.Clear();
            }
        }
    }

    public class BatchDictionaryList<K, V>
    {
        private readonly int batchSize;
        private readonly Action<K, List<ResultTask<V>>> onBatch;
        private readonly Dictionary<K, List<ResultTask<V>>> batchList;

        public BatchDictionaryList(int batchSize, Action<K, List<ResultTask<V>>> onBatch)
        {
            this.batchSize = batchSize;
            this.onBatch = onBatch;
            this.batchList = new Dictionary<K, List<ResultTask<V>>>();
        }

        public void Add(K key, V value, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            List<ResultTask<V>> existingList;
            if (!this.batchList.TryGetValue(key, out existingList))
            {
                existingList = new List<ResultTask<V>>();
                this.batchList[key] = existingList;
            }

            existingList.Add(new ResultTask<V>(value, onSuccess, onError));

            // The full list is removed rather than cleared, so the handler may keep it. The next
            // Add for that key starts a new list.
            if (existingList.Count >= this.batchSize)
            {
                this.onBatch(key, existingList);
                this.batchList.Remove(key);
            }
        }

        public void Flush()
        {
            // Lists below batchSize are handed over too. None is empty, because a list is created
            // only when an item is added.
            foreach (var batches in this.batchList)
            {
                this.onBatch(batches.Key, batches.Value);
            }
            this.batchList.Clear();
        }
    }
}
