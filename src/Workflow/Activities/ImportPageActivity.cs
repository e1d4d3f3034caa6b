using System.Collections.Generic;
using System.Collections.Specialized;
using System.Workflow.ComponentModel;
namespace MIBERA.Workflow.Activities {
    /// <summary>
    /// Binds the submitted page's values, the NameValueCollection that the host adds to the
    /// runtime, to the workflow's properties registered under the names of DynamicProperties.
    /// </summary>
    public class ImportPageActivity : Activity {
        public string ActionButton { get; set; }
        public List<Parameter> DynamicProperties { get; set; }
        public string FilePath { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            NameValueCollection form = executionContext.GetService<NameValueCollection>();
            Activity workflow = ActivityTree.Workflow(this);
            foreach (Parameter parameter in this.DynamicProperties) {
                DependencyProperty property = DependencyProperty.FromName(parameter.Name, workflow.GetType());
                workflow.SetValue(property, form[parameter.Name] ?? parameter.Value);
            }
            return ActivityExecutionStatus.Closed;
        }
    }
}
