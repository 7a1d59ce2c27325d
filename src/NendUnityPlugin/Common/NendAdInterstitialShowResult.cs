namespace NendUnityPlugin.Common
{
  /// <summary>
  /// インタースティシャル広告表示時のリザルトコード
  /// </summary>
  public enum NendAdInterstitialShowResult
  {
    /// <summary>
    /// 表示成功
    /// </summary>
    AD_SHOW_SUCCESS,
    /// <summary>
    /// 広告ロード未完了
    /// </summary>
    AD_LOAD_INCOMPLETE,
    /// <summary>
    /// 広告リクエスト未完
    /// </summary>
    AD_REQUEST_INCOMPLETE,
    /// <summary>
    /// 広告画像ダウンロード未完
    /// </summary>
    AD_DOWNLOAD_INCOMPLETE,
    /// <summary>
    /// 広告表示頻度抑制中
    /// </summary>
    AD_FREQUENCY_NOT_RECHABLE,
    /// <summary>
    /// 広告表示中、または広告表示対象のActivityが起動中
    /// </summary>
    AD_SHOW_ALREADY,
    /// <summary>
    /// 広告が表示出来ない状態
    /// </summary>
    AD_CANNOT_DISPLAY
  }
}
