// Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel), which Mono does not
// have: only the members this project calls, written from its callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace System.Workflow.ComponentModel
{
    public sealed class DependencyProperty
    {
        static readonly List<DependencyProperty> registered = new List<DependencyProperty>();

        DependencyProperty(string name, Type propertyType, Type ownerType)
        {
            Name = name;
            PropertyType = propertyType;
            OwnerType = ownerType;
        }

        public string Name { get; }
        public Type PropertyType { get; }
        public Type OwnerType { get; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            var property = new DependencyProperty(name, propertyType, ownerType);
            lock (registered) registered.Add(property);
            return property;
        }

        /// <summary>The properties registered by ownerType or its base types, in registration order.</summary>
        public static IList<DependencyProperty> FromType(Type ownerType)
        {
            for (Type type = ownerType; type != null; type = type.BaseType)
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            lock (registered) return registered.Where(p => p.OwnerType.IsAssignableFrom(ownerType)).ToList();
        }

        public static DependencyProperty FromName(string propertyName, Type ownerType)
        {
            return FromType(ownerType).FirstOrDefault(p => p.Name == propertyName);
        }
    }

    public class DependencyObject
    {
        readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        /// <summary>A property never set reads as its type's default.</summary>
        public object GetValue(DependencyProperty dependencyProperty)
        {
            if (values.TryGetValue(dependencyProperty, out object value)) return value;
            Type type = dependencyProperty.PropertyType;
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            values[dependencyProperty] = value;
        }
    }

    public enum ActivityExecutionStatus { Closed }

    public class Activity : DependencyObject
    {
        public string Name { get; set; }
        public CompositeActivity Parent { get; internal set; }

        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }
    }

    public class CompositeActivity : Activity
    {
        public CompositeActivity()
        {
            Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; }

        /// <summary>Activities.Add is allowed only while this is true.</summary>
        protected internal bool CanModifyActivities { get; set; }
    }

    public sealed class ActivityCollection : Collection<Activity>
    {
        readonly CompositeActivity owner;

        public ActivityCollection(CompositeActivity owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item)
        {
            if (!owner.CanModifyActivities)
                throw new InvalidOperationException("CanModifyActivities must be true to add activities.");
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    /// <summary>Answers the services that the host added to the runtime.</summary>
    public sealed class ActivityExecutionContext : IServiceProvider
    {
        readonly IEnumerable<object> services;

        internal ActivityExecutionContext(IEnumerable<object> services)
        {
            this.services = services;
        }

        public object GetService(Type serviceType)
        {
            return services.FirstOrDefault(serviceType.IsInstanceOfType);
        }

        public T GetService<T>()
        {
            return (T)GetService(typeof(T));
        }
    }
}

namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>Ties a code-beside class to its markup file; nothing reads it at run time.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute
    {
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest) { }
    }
}

namespace System.Workflow.ComponentModel.Design
{
    /// <summary>Placeholder: gives this namespace a type, so that a using directive of it compiles.</summary>
    internal static class Placeholder { }
}

namespace System.Workflow.ComponentModel.Serialization
{
    /// <summary>Placeholder: gives this namespace a type, so that a using directive of it compiles.</summary>
    internal static class Placeholder { }
}
