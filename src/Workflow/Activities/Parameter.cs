namespace MIBERA.Workflow.Activities {
    public enum ParameterType {
        String
    }

    /// <summary>
    /// A form field that ImportPageActivity binds to the workflow property of the same name; Value
    /// is used when the page did not send the field.
    /// </summary>
    public class Parameter {
        public string Name { get; set; }
        public ParameterType Type { get; set; }
        public string Value { get; set; }
    }
}
