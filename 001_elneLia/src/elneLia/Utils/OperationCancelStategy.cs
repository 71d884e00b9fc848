namespace elneLia.Utils
{
    /// <summary>
    /// Which operations are cancelled when more than the allowed number run at once.
    /// </summary>
    public enum OperationCancelStategy
    {
        KeepNewOperations,
        CancelNewOperations,
        CancelOldOperations
    }
}
