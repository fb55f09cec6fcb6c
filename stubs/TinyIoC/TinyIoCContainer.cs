// Stand-in for the TinyIoC container, written from the app's calls: Register<T>() keeps one instance built on first
// Resolve, Register<T>(instance) keeps that instance, and Resolve<T>() of an unregistered concrete class builds a new
// one through its constructor, resolving the constructor's parameters the same way.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TinyIoC
{
    public sealed class TinyIoCContainer
    {
        public static TinyIoCContainer Current { get; } = new TinyIoCContainer();

        readonly Dictionary<Type, Lazy<object>> registrations = new Dictionary<Type, Lazy<object>>();

        public void Register<RegisterType>() where RegisterType : class
        {
            lock (registrations)
            {
                registrations[typeof(RegisterType)] = new Lazy<object>(() => Build(typeof(RegisterType)));
            }
        }

        public void Register<RegisterType>(RegisterType instance) where RegisterType : class
        {
            lock (registrations)
            {
                registrations[typeof(RegisterType)] = new Lazy<object>(() => instance);
            }
        }

        public RegisterType Resolve<RegisterType>() where RegisterType : class
        {
            return (RegisterType)Resolve(typeof(RegisterType));
        }

        object Resolve(Type type)
        {
            Lazy<object> registration;
            lock (registrations)
            {
                registrations.TryGetValue(type, out registration);
            }
            return registration != null ? registration.Value : Build(type);
        }

        object Build(Type type)
        {
            if (type.IsAbstract || type.IsInterface)
            {
                throw new InvalidOperationException("Unable to resolve type: " + type.FullName);
            }
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault()
                ?? throw new InvalidOperationException("No public constructor for " + type.FullName);
            var arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            return constructor.Invoke(arguments);
        }
    }
}
