/*
 * Static type registry: Init supplies the dictionary, the Register calls map a requested type to a
 * Container, and Resolve asks that Container for an object. A Container either runs its stored
 * factory or builds its Type by reflection, filling each constructor parameter through Resolve, so
 * dependencies are built recursively. Singleton entries keep the first non-null result, while
 * other entries build a new object on each request. Init must run before any other call, since
 * every member uses the dictionary.
 */
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Mvx
{
    public static class IoCProvider
    {
        private static Dictionary<Type, Container> _container;
        /// <summary>
        /// Stores the caller's dictionary itself, so later registrations and removals change that
        /// same object.
        /// </summary>
        public static void Init(Dictionary<Type, Container> container) => _container = container;

        private static object IoCConstruct(Type type)
        {
            var constructors = type.GetConstructors();
            // Uses the first public constructor that reflection lists; a type with no public
            // constructor fails here with an index error.
            var c = constructors[0];
            var parameters = c.GetParameters();

            if (parameters.Length == 0)
                return Activator.CreateInstance(type);

            object[] servicesToInject = new object[parameters.Length];
            for (var i = 0; i < parameters.Length; i++)
            {
                // Each parameter is resolved by its declared type, so an unregistered parameter
                // type makes construction throw.
                servicesToInject[i] = Resolve(parameters[i].ParameterType);
            }

            return Activator.CreateInstance(type, servicesToInject);
        }

        public static TViewModel IoCConstruct<TViewModel>()
            => (TViewModel)IoCConstruct(typeof(TViewModel));

        public static void RegisterType<TInterface>(Func<TInterface> create)
        {
            // The first registration for a type wins and later calls for it are ignored; the
            // factory runs on every resolve.
            if (!_container.ContainsKey(typeof(TInterface)))
                _container.Add(typeof(TInterface), new Container { Type = typeof(TInterface), BuildFunction = () => create() });
        }

        /// <summary>
        /// Drops the entry whatever its kind; objects already handed out are unaffected.
        /// </summary>
        public static void RemoveSingleton<TInterface>()
        {
            if (_container.ContainsKey(typeof(TInterface)))
                _container.Remove(typeof(TInterface));
        }

        public static void RegisterSingleton<TInterface>(Func<TInterface> create)
        {
            if (!_container.ContainsKey(typeof(TInterface)))
                _container.Add(typeof(TInterface), new Container { Type = typeof(TInterface), BuildFunction = () => create(), IsSingleton = true });
        }
            
        public static void RegisterSingleton<TInterface>(TInterface instance) 
            => RegisterSingleton(() => instance);

        public static void LazyConstructAndRegisterSingleton<TInterface, TInstance>()
        {
            if (!_container.ContainsKey(typeof(TInterface)))
                _container.Add(typeof(TInterface), new Container { Type = typeof(TInstance), IsSingleton = true });
        }

        /// <summary>
        /// Construction is still deferred to the first resolve.
        /// </summary>
        public static void ConstructAndRegisterSingleton<TInterface, TInstance>()
            => LazyConstructAndRegisterSingleton<TInterface, TInstance>();

        public static T Resolve<T>() => (T)Resolve(typeof(T));

        private static object Resolve(Type type)
        {
            // Unregistered types throw here; TryResolve reports false instead.
            if (_container.TryGetValue(type, out Container container))
                return container.Get();
            else
                throw new Exception("Could not find " + type.Name + " in Resolve");
        }

        public static bool TryResolve<T>(out T reference)
        {
            if (_container.TryGetValue(typeof(T), out var container))
            {
                reference = (T)container.Get();
                return true;
            }
            else
            {
                reference = default;
                return false;
            }
        }

        public class Container
        {
            private object _instance;

            public bool IsSingleton { get; set; }
            public Func<object> BuildFunction { get; set; }
            public Type Type { get; set; }

            public object Get()
            {
                // A singleton whose factory returns null is rebuilt on every call.
                if (_instance != null)
                {
                    return _instance;
                }
                else
                {
                    _instance = BuildFunction != null ? BuildFunction() : IoCConstruct(Type);

                    if (IsSingleton) return _instance; // return reference to the singleton
                    else
                    {
                        var newInstance = _instance;
                        // Non-singletons clear the field so the next call builds a fresh object.
                        _instance = null; // delete instance reference
                        return newInstance;
                    }
                }
            }

        }
    }
}
