// Replacement for CSLA .NET's registered properties, criteria and business objects, data portal
// and application context, written for this library: only the members it and its callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Threading;
using Csla.Core;
using Csla.Rules;

namespace Csla.Core
{
    /// <summary>A property registered on a business or criteria object.</summary>
    public interface IPropertyInfo
    {
        string Name { get; }

        string FriendlyName { get; }

        /// <summary>The value the property has until one is loaded.</summary>
        object DefaultValue { get; }
    }

    /// <summary>A list that travels through the data portal.</summary>
    [Serializable]
    public class MobileList<T> : List<T>
    {
    }

    /// <summary>
    /// An object whose values are kept by registered property: reads, loads and change notice.
    /// </summary>
    [Serializable]
    public abstract class ManagedObjectBase<T> : INotifyPropertyChanged
    {
        private FieldDataManager fieldManager;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected FieldDataManager FieldManager => fieldManager ?? (fieldManager = new FieldDataManager(GetType()));

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambda)
        {
            return FieldDataManager.Register<P>(typeof(T), propertyLambda.Body);
        }

        protected static PropertyInfo<P> RegisterProperty<TOwner, P>(Expression<Func<TOwner, object>> propertyLambda)
        {
            return FieldDataManager.Register<P>(typeof(TOwner), propertyLambda.Body);
        }

        protected P ReadProperty<P>(PropertyInfo<P> propertyInfo)
        {
            return FieldManager.GetValue(propertyInfo) is P value ? value : default(P);
        }

        protected void LoadProperty<P>(PropertyInfo<P> propertyInfo, P newValue)
        {
            FieldManager.SetValue(propertyInfo, newValue);
        }

        protected void LoadProperty(IPropertyInfo propertyInfo, object newValue)
        {
            FieldManager.SetValue(propertyInfo, newValue);
        }

        protected virtual void OnPropertyChanged(IPropertyInfo propertyInfo)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyInfo.Name));
        }
    }
}

namespace Csla
{
    /// <summary>A registered property whose value is of type T.</summary>
    [Serializable]
    public class PropertyInfo<T> : IPropertyInfo
    {
        public PropertyInfo(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public string FriendlyName => Name;

        public object DefaultValue => default(T);

        public override string ToString() => Name;
    }

    /// <summary>
    /// The field values of one object, with the properties registered for its type and its base
    /// types in the order they were registered.
    /// </summary>
    [Serializable]
    public class FieldDataManager
    {
        private static readonly Dictionary<Type, List<IPropertyInfo>> registered = new Dictionary<Type, List<IPropertyInfo>>();

        private readonly Type ownerType;
        private readonly Dictionary<IPropertyInfo, object> values = new Dictionary<IPropertyInfo, object>();

        public FieldDataManager(Type ownerType)
        {
            this.ownerType = ownerType;
        }

        internal static PropertyInfo<P> Register<P>(Type owner, Expression body)
        {
            var member = (body as UnaryExpression)?.Operand as MemberExpression ?? (MemberExpression)body;
            var propertyInfo = new PropertyInfo<P>(member.Member.Name);
            lock (registered)
            {
                if (!registered.TryGetValue(owner, out var list))
                {
                    registered[owner] = list = new List<IPropertyInfo>();
                }

                list.Add(propertyInfo);
            }

            return propertyInfo;
        }

        /// <summary>The properties of this object's type, base types first.</summary>
        public List<IPropertyInfo> GetRegisteredProperties()
        {
            var types = new List<Type>();
            for (var type = ownerType; type != null; type = type.BaseType)
            {
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                types.Insert(0, type);
            }

            var result = new List<IPropertyInfo>();
            lock (registered)
            {
                foreach (var type in types)
                {
                    if (registered.TryGetValue(type, out var list))
                    {
                        result.AddRange(list);
                    }
                }
            }

            return result;
        }

        public object GetValue(IPropertyInfo propertyInfo)
        {
            return values.TryGetValue(propertyInfo, out var value) ? value : propertyInfo.DefaultValue;
        }

        public void SetValue(IPropertyInfo propertyInfo, object value)
        {
            values[propertyInfo] = value;
        }
    }

    /// <summary>Values that a criteria object carries to the data portal.</summary>
    [Serializable]
    public abstract class CriteriaBase<T> : ManagedObjectBase<T>
    {
    }

    /// <summary>
    /// A business object: registered properties checked by the rules that AddBusinessRules adds
    /// when the object is created.
    /// </summary>
    [Serializable]
    public abstract class BusinessBase<T> : ManagedObjectBase<T>
    {
        protected BusinessBase()
        {
            BusinessRules = new BusinessRules(FieldManager);
            AddBusinessRules();
        }

        public BrokenRulesCollection BrokenRulesCollection => BusinessRules.BrokenRules;

        public bool IsBusy => BusinessRules.RunningAsyncRules;

        protected BusinessRules BusinessRules { get; }

        protected virtual void AddBusinessRules()
        {
        }
    }

    /// <summary>The signed-in user and the values the client passes along, for the process.</summary>
    public static class ApplicationContext
    {
        public static IPrincipal User { get; set; }

        public static Hashtable ClientContext { get; } = Hashtable.Synchronized(new Hashtable());
    }

    /// <summary>The outcome of a data portal call.</summary>
    public class DataPortalResult<T> : EventArgs
    {
        public DataPortalResult(T returnObject, Exception error)
        {
            Object = returnObject;
            Error = error;
        }

        public T Object { get; }

        public Exception Error { get; }
    }

    /// <summary>Fetches business objects through their DataPortal_Fetch methods.</summary>
    public class DataPortal<T>
    {
        public event EventHandler<DataPortalResult<T>> FetchCompleted;

        /// <summary>
        /// Creates a T in the background, calls the DataPortal_Fetch whose parameter type fits the
        /// criteria best, then raises FetchCompleted with the object or the error.
        /// </summary>
        public void BeginFetch(object criteria)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                T result = default(T);
                Exception error = null;
                try
                {
                    result = (T)Activator.CreateInstance(typeof(T), true);
                    FindFetch(criteria.GetType()).Invoke(result, new[] { criteria });
                }
                catch (TargetInvocationException ex)
                {
                    error = ex.InnerException;
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                FetchCompleted?.Invoke(this, new DataPortalResult<T>(error == null ? result : default(T), error));
            });
        }

        private static MethodInfo FindFetch(Type criteriaType)
        {
            MethodInfo best = null;
            for (var type = typeof(T); type != null && best == null; type = type.BaseType)
            {
                foreach (var method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var parameters = method.GetParameters();
                    if (method.Name == "DataPortal_Fetch" && parameters.Length == 1 && parameters[0].ParameterType.IsAssignableFrom(criteriaType) &&
                        (best == null || best.GetParameters()[0].ParameterType.IsAssignableFrom(parameters[0].ParameterType)))
                    {
                        best = method;
                    }
                }
            }

            return best ?? throw new MissingMethodException(typeof(T).FullName, "DataPortal_Fetch(" + criteriaType.FullName + ")");
        }
    }
}
