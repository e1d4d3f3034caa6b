/*
 * Declares a workflow whose state is held in registered workflow dependency properties instead of
 * ordinary fields, and whose child activities are built once in the constructor. Twelve string
 * properties, one Guid property and one IDocument property are registered against MyWorkflow and
 * read or written through GetValue and SetValue on the base. InitializeComponent creates two child
 * activities. One gets a page file path, an action button name and a list of eleven named string
 * parameters that repeat eleven of the string property names. The other carries an employee's
 * name, e-mail and user name. The import activity is added to Activities before the employee
 * activity, and the workflow is given the Approval category.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using MIBERA.Workflow.Activities;
using System.Workflow.Activities.Rules;
using System.Data.SqlClient;
using MIBERA.Workflow.DocumentBase;
using MIBERA.Workflow;
using System.Security.Principal;
using System.Web.UI;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
namespace MIBERA {
    /// <summary>
    /// The attribute ties the class to a markup source path and a fixed hex string. Activity
    /// composition comes from SquentialWF, and every member below either stores state in the base
    /// property store or builds the child activity tree.
    /// </summary>
    [WorkflowMarkupSourceAttribute("C:\\inetpub\\wwwroot\\Workflow\\Runtime\\CurrentWorkflows\\CInetpubwwwrootWorkflowWebUserFormsexistingEmployeenewrequirment.aspx.btnSubmit.xoml", "A5052533016868686641F113533E5D4B")]
    public class MyWorkflow: MIBERA.Workflow.Activities.SquentialWF {
        
        /// <summary>
        /// Holds the employee child activity. It is assigned only in InitializeComponent and is the
        /// second entry added to Activities.
        /// </summary>
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;
        
        /// <summary>
        /// Holds the child that receives the page path, button name and parameter list. It is added
        /// first, so it precedes employeeActivity1 in Activities.
        /// </summary>
        private MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;
        
        /// <summary>
        /// Each Register call keys the value by a string name and the owner type MyWorkflow. The
        /// same string reappears as a Parameter name in InitializeComponent, so renaming one
        /// without the others breaks the match.
        /// </summary>
        public static DependencyProperty wfAutoCompleteControl12925ValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfAutoCompleteControl12925Value", typeof(string), typeof(MIBERA.MyWorkflow));
        
        /// <summary>
        /// Every wrapper below follows this pattern: the getter casts the object from GetValue to
        /// the declared type and the setter stores through SetValue, so the class has no backing
        /// field.
        /// </summary>
        public string wfAutoCompleteControl12925Value {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfAutoCompleteControl12925ValueProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfAutoCompleteControl12925ValueProperty, value);
            }
        }
        
        /// <summary>
        /// Text and Value are registered as separate properties for the same control number. Each
        /// has its own Parameter entry: parameter10 for this Text and parameter11 for the Value
        /// above.
        /// </summary>
        public static DependencyProperty wfAutoCompleteControl12925TextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfAutoCompleteControl12925Text", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfAutoCompleteControl12925Text {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfAutoCompleteControl12925TextProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfAutoCompleteControl12925TextProperty, value);
            }
        }
        
        public static DependencyProperty wfAutoCompleteControl12923ValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfAutoCompleteControl12923Value", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfAutoCompleteControl12923Value {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfAutoCompleteControl12923ValueProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfAutoCompleteControl12923ValueProperty, value);
            }
        }
        
        public static DependencyProperty wfAutoCompleteControl12923TextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfAutoCompleteControl12923Text", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfAutoCompleteControl12923Text {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfAutoCompleteControl12923TextProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfAutoCompleteControl12923TextProperty, value);
            }
        }
        
        /// <summary>
        /// ctrlBranchValue and ctrlBranchText follow the same Text and Value split, listed as
        /// parameter7 and parameter6.
        /// </summary>
        public static DependencyProperty ctrlBranchValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlBranchValue", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string ctrlBranchValue {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlBranchValueProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.ctrlBranchValueProperty, value);
            }
        }
        
        public static DependencyProperty ctrlBranchTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlBranchText", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string ctrlBranchText {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlBranchTextProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.ctrlBranchTextProperty, value);
            }
        }
        
        /// <summary>
        /// chkDelete is typed as string rather than bool. Every dynamic parameter is likewise
        /// declared ParameterType.String with an empty initial value.
        /// </summary>
        public static DependencyProperty chkDeleteProperty = System.Workflow.ComponentModel.DependencyProperty.Register("chkDelete", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string chkDelete {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.chkDeleteProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.chkDeleteProperty, value);
            }
        }
        
        public static DependencyProperty wfTextBoxOnly12718Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12718", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfTextBoxOnly12718 {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly12718Property)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly12718Property, value);
            }
        }
        
        public static DependencyProperty wfTextBoxOnly12927Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12927", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfTextBoxOnly12927 {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly12927Property)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly12927Property, value);
            }
        }
        
        public static DependencyProperty wfTextBoxOnly12926Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12926", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfTextBoxOnly12926 {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfTextBoxOnly12926Property)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfTextBoxOnly12926Property, value);
            }
        }
        
        /// <summary>
        /// ctrlname is parameter1, the first entry in the dynamic list. The list then walks this
        /// file's declarations in reverse, ending with wfAutoCompleteControl12925Value as
        /// parameter11.
        /// </summary>
        public static DependencyProperty ctrlnameProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlname", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string ctrlname {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlnameProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.ctrlnameProperty, value);
            }
        }
        
        /// <summary>
        /// WFInstanceID is the only Guid property. It has no Parameter entry, and nothing in
        /// InitializeComponent sets it.
        /// </summary>
        public static DependencyProperty WFInstanceIDProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MIBERA.MyWorkflow));
        
        public System.Guid WFInstanceID {
            get {
                return ((System.Guid)(base.GetValue(MIBERA.MyWorkflow.WFInstanceIDProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.WFInstanceIDProperty, value);
            }
        }
        
        /// <summary>
        /// Initiator is a string property, but unlike the eleven above it is not in the dynamic
        /// parameter list.
        /// </summary>
        public static DependencyProperty InitiatorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string Initiator {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.InitiatorProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.InitiatorProperty, value);
            }
        }
        
        /// <summary>
        /// Document is typed by the IDocument interface, so any implementation of it can be stored.
        /// This class never sets it.
        /// </summary>
        public static DependencyProperty DocumentProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MIBERA.MyWorkflow));
        
        public MIBERA.Workflow.DocumentBase.IDocument Document {
            get {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MIBERA.MyWorkflow.DocumentProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.DocumentProperty, value);
            }
        }
        
        /// <summary>
        /// Only builds the activity tree; none of the dependency properties is given a value here.
        /// </summary>
        public MyWorkflow() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// CanModifyActivities is set true first, because Windows Workflow Foundation rejects
        /// changes to Activities on a locked composite activity, and false at the end to lock the
        /// tree again. The eleven parameters each get a name, the String type and an empty value,
        /// and are handed to the import activity as one list. The import activity is added before
        /// the employee activity, so swapping the two Add calls reverses their order in Activities.
        /// </summary>
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter4 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter5 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter6 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter7 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter8 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter9 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter10 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter11 = new MIBERA.Workflow.Activities.Parameter();
            System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> dynamicProperties1 = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.EmployeeName = "Jane Doe";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "j.doe@company.example";
            this.employeeActivity1.UserName = "JDOE";
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter1.Name = "ctrlname";
            parameter1.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter1.Value = "";
            parameter2.Name = "wfTextBoxOnly12926";
            parameter2.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter2.Value = "";
            parameter3.Name = "wfTextBoxOnly12927";
            parameter3.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter3.Value = "";
            parameter4.Name = "wfTextBoxOnly12718";
            parameter4.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter4.Value = "";
            parameter5.Name = "chkDelete";
            parameter5.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter5.Value = "";
            parameter6.Name = "ctrlBranchText";
            parameter6.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter6.Value = "";
            parameter7.Name = "ctrlBranchValue";
            parameter7.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter7.Value = "";
            parameter8.Name = "wfAutoCompleteControl12923Text";
            parameter8.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter8.Value = "";
            parameter9.Name = "wfAutoCompleteControl12923Value";
            parameter9.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter9.Value = "";
            parameter10.Name = "wfAutoCompleteControl12925Text";
            parameter10.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter10.Value = "";
            parameter11.Name = "wfAutoCompleteControl12925Value";
            parameter11.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter11.Value = "";
            dynamicProperties1.Add(parameter1);
            dynamicProperties1.Add(parameter2);
            dynamicProperties1.Add(parameter3);
            dynamicProperties1.Add(parameter4);
            dynamicProperties1.Add(parameter5);
            dynamicProperties1.Add(parameter6);
            dynamicProperties1.Add(parameter7);
            dynamicProperties1.Add(parameter8);
            dynamicProperties1.Add(parameter9);
            dynamicProperties1.Add(parameter10);
            dynamicProperties1.Add(parameter11);
            this.importPageActivity1.DynamicProperties = dynamicProperties1;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\userforms\\existingEmployeenewrequirment.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.employeeActivity1);
            this.Category = MIBERA.Workflow.DocumentBase.Category.Approval;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;
        }
    }
}
