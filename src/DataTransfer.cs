namespace PF2_PCApp
{
    /// <summary>
    /// Callback from the zoom window: true when it closed, false when its zoom settings changed.
    /// </summary>
    public delegate void DataTransfer(bool closed);
}
