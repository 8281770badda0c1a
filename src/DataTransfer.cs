namespace PF2_PCApp
{
    /// <summary>
    /// Callback that reports whether the connection was closed.
    /// </summary>
    public delegate void DataTransfer(bool closed);
}
