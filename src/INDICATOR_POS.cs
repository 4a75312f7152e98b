/**
 * 小特效的位置
 */
public enum INDICATOR_POS
{
    /// <summary>
    /// The positions are fixed from 1 to 5.
    /// </summary>
    BUTTON = 1,     // 按钮
    CUSTOM = 2,     // 自定义区域
    LIST = 3,       // 列表
    DIALOG = 4,     // 对话框
    SCREEN = 5,     // 屏幕
}
