namespace ProPresenter.BO.Tools
{
    /// <summary>
    /// Status of a node's finished pre-roll message: none yet, sent or received (written from its callers).
    /// </summary>
    public enum FinishedPreRollStatus
    {
        None,
        Sended,
        Received
    }
}
