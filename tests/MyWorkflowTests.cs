/*
 * Checks MyWorkflow end to end through the workflow runtime: the tree a new instance builds,
 * submitted fields landing in same-named properties, the fallback for a missing field, and the
 * approval mail. One SMTP server is shared by every test in the class, so mail counts are compared
 * before and after each submit.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Workflow.Runtime;
using MIBERA.Workflow.Activities;
using MIBERA.Workflow.DocumentBase;
using Xunit;

namespace MIBERA.Tests {
    public class MyWorkflowTests : IClassFixture<SmtpServer> {
        /// <summary>
        /// Every key must name a property registered on MyWorkflow, because the value tests index
        /// the outputs by each key.
        /// </summary>
        static readonly NameValueCollection Form = new NameValueCollection {
            { "ctrlname", "Ada Lovelace" }, { "wfTextBoxOnly12926", "Analyst" }, { "wfTextBoxOnly12927", "2026-12-01" },
            { "wfTextBoxOnly12718", "Needs a laptop" }, { "chkDelete", "False" }, { "ctrlBranchText", "North" },
            { "ctrlBranchValue", "7" }, { "wfAutoCompleteControl12923Text", "Grace Hopper" },
            { "wfAutoCompleteControl12923Value", "GHOPPER" }, { "wfAutoCompleteControl12925Text", "Finance" },
            { "wfAutoCompleteControl12925Value", "12" }
        };

        readonly SmtpServer smtp;

        public MyWorkflowTests(SmtpServer smtp) {
            this.smtp = smtp;
        }

        /// <summary>Runs MyWorkflow as the example host does and returns its output parameters.</summary>
        static Dictionary<string, object> Submit(NameValueCollection form) {
            WorkflowRuntime runtime = new WorkflowRuntime();
            runtime.AddService(form);
            Dictionary<string, object> outputs = null;
            // Start runs the workflow to its end on this thread, so the handler has fired before
            // outputs is returned.
            runtime.WorkflowCompleted += (sender, e) => outputs = e.OutputParameters;
            Dictionary<string, object> arguments = new Dictionary<string, object> {
                { "Initiator", "tester" }, { "WFInstanceID", Guid.NewGuid() }
            };
            runtime.CreateWorkflow(typeof(MyWorkflow), arguments).Start();
            return outputs;
        }

        [Fact]
        public void NewWorkflowBuildsItsTree() {
            MyWorkflow workflow = new MyWorkflow();
            Assert.Equal(new[] { "importPageActivity1", "employeeActivity1" }, workflow.Activities.Select(a => a.Name));
            Assert.IsType<ImportPageActivity>(workflow.Activities[0]);
            Assert.IsType<EmployeeActivity>(workflow.Activities[1]);
            Assert.Equal(Category.Approval, workflow.Category);
            Assert.Equal("MyWorkflow", workflow.Name);
            // Built without the runtime, the instance has received no arguments, so WFInstanceID
            // holds the default Guid.
            Assert.Equal(Guid.Empty, workflow.WFInstanceID);
            // ActivityCollection rejects inserts unless CanModifyActivities is true, so adding
            // after construction must throw.
            Assert.Throws<InvalidOperationException>(() => workflow.Activities.Add(new EmployeeActivity()));
        }

        [Fact]
        public void SubmittedValuesReachTheirProperties() {
            Dictionary<string, object> outputs = Submit(Form);
            foreach (string name in Form) {
                Assert.Equal(Form[name], outputs[name]);
            }
            Assert.Equal("tester", outputs["Initiator"]);
        }

        [Fact]
        public void FieldNotSentReadsEmpty() {
            NameValueCollection form = new NameValueCollection(Form);
            form.Remove("wfTextBoxOnly12718");
            Dictionary<string, object> outputs = Submit(form);
            // With the field removed, form[name] is null, so ImportPageActivity stores the
            // Parameter's own Value, expected to be empty.
            Assert.Equal("", outputs["wfTextBoxOnly12718"]);
            Assert.Equal("Ada Lovelace", outputs["ctrlname"]);
        }

        [Fact]
        public void RequestIsMailedToTheApprover() {
            // Snapshot first, because the shared Maildir may already hold mails from other tests.
            string[] before = smtp.Mails();
            Submit(Form);
            string[] mails = smtp.Mails();
            Assert.Equal(before.Length + 1, mails.Length);
            // Except leaves only the new files, and Single fails unless exactly one appeared.
            string mail = File.ReadAllText(mails.Except(before).Single());
            Assert.Contains("To: \"Jane Doe\" <j.doe@company.example>", mail);
            // Checks the envelope recipient the server recorded, separately from the To header.
            Assert.Contains("X-RcptTo: j.doe@company.example", mail);
            Assert.Contains("Subject: MyWorkflow: request for approval by JDOE", mail);
            foreach (string name in Form) {
                Assert.Contains(name + ": " + Form[name], mail);
            }
        }
    }
}
