using System;
using System.Collections.Generic;
using System.Reflection;

namespace Zentevik.GALNENIA.SpeechExec.Core
{
    /// <summary>
    /// Hands out the program's helpers and services. An instance that the factory holds (one registered, or one
    /// created as a single instance before) is handed out for its type; otherwise a new one is created with the
    /// constructor that takes the given arguments.
    /// </summary>
    public static class ObjectFactory
    {
        private static readonly Dictionary<Type, object> Instances = new Dictionary<Type, object>();

        /// <summary>
        /// The single instance of T, created on first use.
        /// </summary>
        public static T GetInstance<T>()
        {
            return GetInstance<T>(true);
        }

        /// <param name="singleInstance">Keeps the created instance, so later calls get the same one.</param>
        /// <param name="args">The arguments of T's constructor.</param>
        public static T GetInstance<T>(bool singleInstance, params object[] args)
        {
            lock (Instances)
            {
                object instance;
                if (!Instances.TryGetValue(typeof(T), out instance))
                {
                    instance = Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
                    if (singleInstance)
                    {
                        Instances[typeof(T)] = instance;
                    }
                }
                return (T)instance;
            }
        }

        public static bool ContainsInstance<T>()
        {
            lock (Instances)
            {
                return Instances.ContainsKey(typeof(T));
            }
        }

        /// <summary>
        /// Makes the factory hand out this instance for the type (an implementation for an interface, too).
        /// </summary>
        public static void RegisterInstance(Type type, object instance)
        {
            lock (Instances)
            {
                Instances[type] = instance;
            }
        }
    }
}
