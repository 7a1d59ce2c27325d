namespace NendUnityPlugin.Common
{
  /// <summary>
  /// インタースティシャル広告のステータスリザルトコード
  /// </summary>
  public enum NendAdInterstitialStatusCode
  {
    /// <summary>
    /// 成功
    /// </summary>
    SUCCESS,
    /// <summary>
    /// 不正なレスポンス形式
    /// </summary>
    INVALID_RESPONSE_TYPE,
    /// <summary>
    /// 広告表示要求失敗
    /// </summary>
    FAILED_AD_REQUEST,
    /// <summary>
    /// 広告のダウンロード失敗
    /// </summary>
    FAILED_AD_DOWNLOAD
  }
}
