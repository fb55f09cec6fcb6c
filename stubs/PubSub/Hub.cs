// Stand-in for the PubSub library (Hub): a small in-process message hub written from the app's calls.
// Handlers are kept per subscriber (held weakly) and receive every published message assignable to their type.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PubSub
{
    public class Hub
    {
        class Handler
        {
            public WeakReference Sender;
            public Type Type;
            public Delegate Action;
        }

        public static Hub Default { get; } = new Hub();

        readonly List<Handler> handlers = new List<Handler>();
        readonly object gate = new object();

        public void Publish<T>(T data = default(T))
        {
            List<Handler> targets;
            lock (gate)
            {
                handlers.RemoveAll(h => !h.Sender.IsAlive);
                targets = handlers.Where(h => h.Type.IsAssignableFrom(typeof(T)) || (data != null && h.Type.IsInstanceOfType(data))).ToList();
            }
            foreach (var handler in targets)
            {
                if (handler.Action is Action<T> action)
                {
                    action(data);
                }
                else if (handler.Action is Func<T, Task> func)
                {
                    func(data);
                }
                else
                {
                    handler.Action.DynamicInvoke(data);
                }
            }
        }

        public void Subscribe<T>(Action<T> handler) => Subscribe(this, handler);

        public void Subscribe<T>(object subscriber, Action<T> handler) => Add(subscriber, typeof(T), handler);

        public void Subscribe<T>(Func<T, Task> handler) => Subscribe(this, handler);

        public void Subscribe<T>(object subscriber, Func<T, Task> handler) => Add(subscriber, typeof(T), handler);

        void Add(object subscriber, Type type, Delegate action)
        {
            lock (gate)
            {
                handlers.Add(new Handler { Sender = new WeakReference(subscriber), Type = type, Action = action });
            }
        }

        public void Unsubscribe() => Unsubscribe(this);

        public void Unsubscribe(object subscriber)
        {
            lock (gate)
            {
                handlers.RemoveAll(h => !h.Sender.IsAlive || ReferenceEquals(h.Sender.Target, subscriber));
            }
        }

        public void Unsubscribe<T>() => Unsubscribe<T>(this);

        public void Unsubscribe<T>(object subscriber)
        {
            lock (gate)
            {
                handlers.RemoveAll(h => !h.Sender.IsAlive || (ReferenceEquals(h.Sender.Target, subscriber) && h.Type == typeof(T)));
            }
        }

        public bool Exists<T>(object subscriber)
        {
            lock (gate)
            {
                return handlers.Any(h => ReferenceEquals(h.Sender.Target, subscriber) && h.Type == typeof(T));
            }
        }
    }
}
