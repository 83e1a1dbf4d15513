// Stand-in for the Windows Workflow Foundation 3 runtime (System.Workflow.*), which ships only
// inside the .NET Framework on Windows. It holds only what the activities and their tests use.
using System;
using System.Collections.Generic;

namespace System.Workflow.ComponentModel
{
    public class Activity
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public string Name { get; set; }

        public object GetValue(DependencyProperty dependencyProperty)
        {
            object value;
            this.values.TryGetValue(dependencyProperty, out value);
            return value;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            this.values[dependencyProperty] = value;
        }

        protected virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }

        internal ActivityExecutionStatus ExecuteIn(ActivityExecutionContext executionContext)
        {
            return this.Execute(executionContext);
        }
    }

    public sealed class DependencyProperty
    {
        private DependencyProperty()
        {
        }

        /// <summary>
        /// Gives a new key under which each activity keeps its own value.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new DependencyProperty();
        }
    }

    public class ActivityExecutionContext
    {
        /// <summary>
        /// Runs the activity's Execute with this context at once, on the caller's thread.
        /// </summary>
        public ActivityExecutionStatus ExecuteActivity(Activity activity)
        {
            return activity.ExecuteIn(this);
        }
    }

    public enum ActivityExecutionStatus
    {
        Closed
    }
}

namespace System.Workflow.ComponentModel.Compiler
{
}

namespace System.Workflow.ComponentModel.Design
{
}

namespace System.Workflow.ComponentModel.Serialization
{
}

namespace System.Workflow.Runtime
{
}
