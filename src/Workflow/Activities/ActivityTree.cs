using System.Workflow.ComponentModel;
namespace MIBERA.Workflow.Activities {
    internal static class ActivityTree {
        /// <summary>
        /// The workflow that an activity runs in: the root of its activity tree.
        /// </summary>
        internal static Activity Workflow(Activity activity) {
            while (activity.Parent != null) {
                activity = activity.Parent;
            }
            return activity;
        }
    }
}
