namespace NendUnityPlugin.Common
{
  /// <summary>
  /// ギャップの位置を指定するフラグ値。
  /// </summary>
  public enum Gravity
  {
    /// <summary>
    /// Left
    /// </summary>
    LEFT = 1,
    /// <summary>
    /// Top
    /// </summary>
    TOP = 2,
    /// <summary>
    /// Right
    /// </summary>
    RIGHT = 4,
    /// <summary>
    /// Bottom
    /// </summary>
    BOTTOM = 8,
    /// <summary>
    /// CENTER VERTICAL
    /// </summary>
    CENTER_VERTICAL = 16,
    /// <summary>
    /// CENTER HORIZONTAL
    /// </summary>
    CENTER_HORIZONTAL = 32
  }
}
