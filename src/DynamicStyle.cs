/*
 * Defines two value sets: a control's interaction state (normal, hover, pressed) and which sides
 * or corners of a shape are rounded.
 */
namespace AtmosphericAmmonia_up
{
    /// <summary>
    /// 控件状态  
    /// </summary>
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed
    }

    /// <summary>
    /// 圆角风格
    /// </summary>
    public enum RoundStyle
    {
        None,
         Top,
        Bottom,
        Left,
        Right,
        All
    }   
}
