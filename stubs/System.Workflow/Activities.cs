// Stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities), which Mono does not
// have: only the members this project calls, written from its callers.
using System.Workflow.ComponentModel;

namespace System.Workflow.Activities
{
    /// <summary>Runs its activities one after another, in the order they were added.</summary>
    public class SequentialWorkflowActivity : CompositeActivity
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            foreach (Activity activity in Activities)
                activity.Execute(executionContext);
            return ActivityExecutionStatus.Closed;
        }
    }
}

namespace System.Workflow.Activities.Rules
{
    /// <summary>Placeholder: gives this namespace a type, so that a using directive of it compiles.</summary>
    internal static class Placeholder { }
}
