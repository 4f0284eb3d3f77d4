/// <summary>
/// Holds four public integer fields, Left, Top, Right and Bottom, with no behaviour.
/// </summary>
public struct Bounds
{
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;
}
