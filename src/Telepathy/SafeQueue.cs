/*
 * A Queue<T> in which every member locks on the inner queue, so threads can enqueue and dequeue
 * concurrently. TryDequeueAll takes a snapshot and clears it under one lock, so an item enqueued
 * meanwhile is neither lost nor returned twice.
 */
using System.Collections.Generic;

// thread safe queue. needed for thread<->mainloop communication.
namespace Telepathy
{
    public class SafeQueue<T>
    {
        readonly Queue<T> queue = new Queue<T>();

        /// <summary>
        /// The count can be stale as soon as the lock is released.
        /// </summary>
        public int Count
        {
            get
            {
                lock (queue)
                {
                    return queue.Count;
                }
            }
        }

        // Enqueue & TryDequeue operations should be locked, since enqueue
        // operation may not be atomic.
        public void Enqueue(T item)
        {
            lock (queue)
            {
                queue.Enqueue(item);
            }
        }

        public bool TryDequeue(out T result)
        {
            lock (queue)
            {
                if (queue.Count > 0)
                {
                    result = queue.Dequeue();
                    return true;
                }

                // On an empty queue, result is default(T).
                result = default;
                return false;
            }
        }

        public bool TryDequeueAll(out T[] result)
        {
            lock (queue)
            {
                // When nothing is queued, an empty array is returned, not null.
                result = queue.ToArray();
                queue.Clear();
                return result.Length > 0;
            }
        }

        public void Clear()
        {
            lock (queue)
            {
                queue.Clear();
            }
        }
    }
}
