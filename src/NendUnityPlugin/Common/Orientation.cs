namespace NendUnityPlugin.Common
{
  /// <summary>
  /// 方向を指定する。
  /// </summary>
  public enum Orientation
  {
    /// <summary>
    /// Horizontal
    /// </summary>
    HORIZONTAL,
    /// <summary>
    /// Vertical
    /// </summary>
    VERTICAL,
    /// <summary>
    /// UnSpecified
    /// </summary>
    UNSPECIFIED
  }
}
