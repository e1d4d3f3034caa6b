// Stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime), which Mono does not have:
// only the members this project calls, written from its callers. A workflow runs to its end on the
// thread that starts it; an exception thrown by an activity comes out of Start.
using System.Collections.Generic;
using System.Linq;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    public class WorkflowRuntime
    {
        readonly List<object> services = new List<object>();

        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        public void AddService(object service)
        {
            services.Add(service);
        }

        /// <summary>Creates the workflow and sets its public properties named in namedArgumentValues.</summary>
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues)
        {
            var workflow = (Activity)Activator.CreateInstance(workflowType);
            foreach (var argument in namedArgumentValues)
                workflowType.GetProperty(argument.Key).SetValue(workflow, argument.Value);
            return new WorkflowInstance(this, workflow);
        }

        internal void Run(Activity workflow)
        {
            workflow.Execute(new ActivityExecutionContext(services));
            var outputs = DependencyProperty.FromType(workflow.GetType()).ToDictionary(p => p.Name, workflow.GetValue);
            WorkflowCompleted?.Invoke(this, new WorkflowCompletedEventArgs(outputs));
        }
    }

    public sealed class WorkflowInstance
    {
        readonly WorkflowRuntime runtime;
        readonly Activity workflow;

        internal WorkflowInstance(WorkflowRuntime runtime, Activity workflow)
        {
            this.runtime = runtime;
            this.workflow = workflow;
        }

        public Guid InstanceId { get; } = Guid.NewGuid();

        public void Start()
        {
            runtime.Run(workflow);
        }
    }

    public class WorkflowCompletedEventArgs : EventArgs
    {
        internal WorkflowCompletedEventArgs(Dictionary<string, object> outputParameters)
        {
            OutputParameters = outputParameters;
        }

        /// <summary>The workflow's registered properties and their values at its end.</summary>
        public Dictionary<string, object> OutputParameters { get; }
    }
}
