namespace NendUnityPlugin.Common
{
  /// <summary>
  /// インタースティシャル広告のクリック広告の種別
  /// </summary>
  public enum NendAdInterstitialClickType
  {
    /// <summary>
    /// ダウンロード
    /// </summary>
    DOWNLOAD,
    /// <summary>
    /// 閉じる
    /// </summary>
    CLOSE,
    /// <summary>
    /// お知らせ
    /// アプリが配信制限中の場合、クローズ
    /// </summary>
    INFORMATION
  }
}
