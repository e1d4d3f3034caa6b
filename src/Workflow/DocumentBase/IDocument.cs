namespace MIBERA.Workflow.DocumentBase {
    /// <summary>
    /// A document that a workflow carries.
    /// </summary>
    public interface IDocument {
    }
}
