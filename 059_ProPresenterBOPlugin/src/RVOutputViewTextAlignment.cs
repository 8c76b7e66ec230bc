namespace ProPresenter.BO.Plugin
{
    /// <summary>
    /// Text alignment of a stage display field as the stage display file stores it.
    /// </summary>
    public enum RVOutputViewTextAlignment
    {
        RVOutputViewTextAlignmentLeft = 0,
        RVOutputViewTextAlignmentRight = 1,
        RVOutputViewTextAlignmentCenter = 2,
        RVOutputViewTextAlignmentJustify = 3
    }
}
