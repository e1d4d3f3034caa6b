// Does the host's part, and no more: the web application that posts the form and the runtime that
// runs the workflow are not here. Each argument is a submitted field, name=value.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security.Principal;
using System.Workflow.Runtime;

namespace MIBERA.Example {
    static class Program {
        static void Main(string[] args) {
            NameValueCollection form = new NameValueCollection();
            foreach (string field in args) {
                int equals = field.IndexOf('=');
                form[field.Substring(0, equals)] = field.Substring(equals + 1);
            }
            WorkflowRuntime runtime = new WorkflowRuntime();
            runtime.AddService(form);
            runtime.WorkflowCompleted += (sender, e) => {
                foreach (KeyValuePair<string, object> output in e.OutputParameters) {
                    Console.WriteLine(output.Key + " = \"" + output.Value + "\"");
                }
            };
            Dictionary<string, object> arguments = new Dictionary<string, object> {
                { "Initiator", WindowsIdentity.GetCurrent().Name },
                { "WFInstanceID", Guid.NewGuid() }
            };
            runtime.CreateWorkflow(typeof(MyWorkflow), arguments).Start();
        }
    }
}
