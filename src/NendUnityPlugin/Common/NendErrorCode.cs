namespace NendUnityPlugin.Common
{
  /// <summary>
  /// nend広告取得時に返されるエラーコード一覧
  /// </summary>
  public enum NendErrorCode
  {
    /// <summary>
    /// 広告サイズの指定が大きすぎる
    /// </summary>
    AD_SIZE_TOO_LARGE,
    /// <summary>
    /// 取得したレスポンスの形式が不正
    /// </summary>
    INVALID_RESPONSE_TYPE,
    /// <summary>
    /// 広告取得のリクエストに失敗した
    /// </summary>
    FAILED_AD_REQUEST,
    /// <summary>
    /// 広告画像データのダウンロードに失敗した
    /// </summary>
    FAILED_AD_DOWNLOAD,
    /// <summary>
    /// 広告サイズが広告枠サイズより大きい
    /// </summary>
    AD_SIZE_DIFFERENCES,
  }
}
