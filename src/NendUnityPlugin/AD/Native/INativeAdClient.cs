using System;

namespace NendUnityPlugin.AD.Native
{
  /// <summary>
  /// ネイティブ広告の管理インタフェースです。
  /// </summary>
  public interface INativeAdClient
  {
    /// <summary>
    /// ネイティブ広告データをロードする
    /// </summary>
    /// <param name="callback">成功時、失敗時に動作するコールバック関数</param>
    void LoadNativeAd(Action<INativeAd, int, string> callback);
    /// <summary>
    /// 指定のネイティブ広告データのロードを開始します。
    /// 前回ロードに成功した時点から、指定した時間（秒）経過後にロードを再開します。
    /// </summary>
    /// <param name="interval">広告データロードの間隔（秒）</param>
    /// <param name="callback">成功時、失敗時に動作するコールバック関数 </param>
    void EnableAutoReload(double interval, Action<INativeAd, int, string> callback);
    /// <summary>
    /// ネイティブ広告データの再ロードを停止します。
    /// </summary>
    void DisableAutoReload();
  }
}
