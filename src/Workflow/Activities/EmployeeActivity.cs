/*
 * Mails a summary of the workflow to one recipient. Starting from the root of the activity tree,
 * each property registered on the workflow's type or its base types becomes a "Name: value" line.
 * The message is sent synchronously before the activity closes.
 */
using System.Net.Mail;
using System.Text;
using System.Workflow.ComponentModel;
namespace MIBERA.Workflow.Activities {
    /// <summary>
    /// Routes the request to one employee by mail. The SMTP server and the sender come from the
    /// host's configuration (system.net/mailSettings/smtp).
    /// </summary>
    public class EmployeeActivity : Activity {
        public string EmployeeName { get; set; }
        public string UserEmail { get; set; }
        public string UserName { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            Activity workflow = ActivityTree.Workflow(this);
            StringBuilder body = new StringBuilder();
            // Values are read as they stand at this point, so whatever earlier activities bound
            // shows up. An unset property reads as its type's default, and a null value leaves
            // nothing after the colon.
            foreach (DependencyProperty property in DependencyProperty.FromType(workflow.GetType())) {
                body.AppendLine(property.Name + ": " + workflow.GetValue(property));
            }
            using (MailMessage message = new MailMessage()) {
                message.To.Add(new MailAddress(this.UserEmail, this.EmployeeName));
                message.Subject = workflow.Name + ": request for approval by " + this.UserName;
                message.Body = body.ToString();
                using (SmtpClient client = new SmtpClient()) {
                    // A failed send throws out of Execute, so the activity never reaches Closed.
                    client.Send(message);
                }
            }
            return ActivityExecutionStatus.Closed;
        }
    }
}
