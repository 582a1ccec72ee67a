// Stand-in for SunnyUI's UIStyle: only the value the windows set.
namespace Sunny.UI
{
    public enum UIStyle
    {
        Custom
    }
}
