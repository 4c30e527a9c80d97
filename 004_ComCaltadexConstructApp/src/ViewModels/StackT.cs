using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The stack PathSearch walks the pin network with: Top reads the top without taking it, Clone
    /// copies the stack in the same order.
    /// </summary>
    public class StackT<T>
    {
        private readonly List<T> items = new List<T>();

        public void Push(T item)
        {
            items.Add(item);
        }

        public void Pop()
        {
            items.RemoveAt(items.Count - 1);
        }

        public T Top()
        {
            return items[items.Count - 1];
        }

        public bool Empty()
        {
            return items.Count == 0;
        }

        public StackT<T> Clone()
        {
            StackT<T> clone = new StackT<T>();
            clone.items.AddRange(items);
            return clone;
        }
    }
}
