/// <summary>
/// Contract for objects that can be told to reload or redraw themselves.
/// </summary>
internal interface IRefreshable
{
    void Refresh();
}
