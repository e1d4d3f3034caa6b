using System.Workflow.Activities;
using MIBERA.Workflow.DocumentBase;
namespace MIBERA.Workflow.Activities {
    /// <summary>
    /// The base of the generated sequential workflows.
    /// </summary>
    public class SquentialWF : SequentialWorkflowActivity {
        public Category Category { get; set; }
    }
}
