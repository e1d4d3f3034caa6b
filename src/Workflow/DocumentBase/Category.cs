namespace MIBERA.Workflow.DocumentBase {
    /// <summary>
    /// The kind of document a workflow handles.
    /// </summary>
    public enum Category {
        Approval
    }
}
