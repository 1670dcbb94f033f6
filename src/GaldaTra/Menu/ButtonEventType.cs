namespace GaldaTra.Menu
{
    /// <summary>
    /// 按钮状态
    /// </summary>
    public enum ButtonEventType
    {
        Load,
        MouseEnter,
        MouseLeave,
        MouseDown,
        MouseUp
    }
}
