namespace NendUnityPlugin.Layout
{
  /// <summary>
  /// NendAdレイアウトのプロパティを設定保持する
  /// </summary>
  public interface NendAdLayoutBuilder
  {
    /// <summary>
    /// 構築
    /// </summary>
    /// <returns>the built </returns>
    string Build();
  }
}
