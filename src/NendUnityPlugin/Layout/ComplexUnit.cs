using UnityEngine;

namespace NendUnityPlugin.Layout
{
  /// <summary>
  /// ポジションの単位
  /// </summary>
  public enum ComplexUnit
  {
    /// <summary>
    /// Dpi 
    /// </summary>
    DIP = 0,
    /// <summary>
    /// pixels on the screen 
    /// </summary>
    PX = 1
  }
}
