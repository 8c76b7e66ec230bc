namespace ProPresenter.BO.Tools
{
    /// <summary>
    /// Status of a node's finished pre-roll message: none yet, sent or received.
    /// </summary>
    public enum FinishedPreRollStatus
    {
        None,
        Sended,
        Received
    }
}
