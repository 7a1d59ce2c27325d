/*
 * Gives the game a rewarded-video path: every maio callback for finish, click, close or failure
 * sets flag 150, and MoviePlay sets the same flag before showing a maio video, or a Unity Ads
 * video when maio has none ready. AdmobBG shows its resume interstitial only while flag 150 is
 * false, so a pause caused by one of these videos does not bring up an interstitial on return.
 * Start must run before MoviePlay, because maio is initialised there with MEDIA_ID. Update runs
 * any actions waiting in _mainQueue once per frame.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

public class AdUnityMaio : MonoBehaviour
{
    public const string MEDIA_ID = "YOUR_MAIO_MEDIA_ID";

    // Start is called before the first frame update
    void Start()
    {
        // maio SDKの動画再生完了を受け取るメソッドの登録
        // zoneId : 動画広告の再生が完了したゾーンID
        // playtime : 動画広告の再生時間(秒)
        // skipped : スキップされたかどうか(※maioでは常にfalse)
        // rewardParam : インセンティブ報酬時のパラメータ(sendIncentivizedRewardにて設定)
        Maio.OnFinishedAd += (zoneId, playtime, skipped, rewardParam) =>
        {
            Debug.LogFormat("Maio.OnFinishedAd('{0}', {1}, {2}, '{3}')", zoneId, playtime, skipped, rewardParam);
            // Both branches set flag 150, so a skipped and a completed video end the same way.
            if (!skipped)
            {
                // 動画が再生を終了した(スキップがない場合)
                SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
            }
            else
            {
                // 動画は再生を終了していない(スキップがあるアプリでconform処理は別途必要)
                SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
            }
        };

        // maio SDKの広告クリックを受け取るメソッドの登録
        // 受け取るだけ(ログ等へ使用)
        Maio.OnClickedAd += (zoneId) =>
        {
            Debug.LogFormat("Maio.OnClickedAd('{0}')", zoneId);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
        };

        // maio SDKの広告が閉じられたのを受け取るメソッドの登録
        // zoneId : 動画広告の再生が完了したゾーンID
       Maio.OnClosedAd += (zoneId) =>
        {
            Debug.LogFormat("Maio.OnClosedAd('{0}')", zoneId);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
        };

        // maio SDK再生に失敗した際のエラーを受け取るメソッドの登録
        Maio.OnFailed += (zoneId, reason) =>
        {
            Debug.LogFormat("Maio.OnFailed({0}, {1})", zoneId == null ? "null" : "'" + zoneId + "'", reason);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
        };

        // メディアIDを指定して、SDKを初期化開始
        Maio.Start(MEDIA_ID);
    }

    // メソッド呼び出し用のqueue
    private readonly Queue<System.Action> _mainQueue = new Queue<System.Action>();

    // Update is called once per frame
    void Update()
    {
        // メインスレッドのタスクを全て実行
        while (_mainQueue.Count > 0)
        {
            System.Action action;

            // The lock covers only the dequeue, so each action runs without holding it.
            lock (_mainQueue)
            {
                action = _mainQueue.Dequeue();
            }

            action();
        }
    }

    public void MoviePlay()
    {
        // Maio.CanShow()で貯められた動画が再生可能かを確認
        // 貯まっていれば、maioを再生する
        if (Maio.CanShow())
        {
            // The flag is set before Show, so the app's return from the video does not trigger
            // AdmobBG's interstitial.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
            Maio.Show();
        }
        //maioが表示出きない場合はunityadsを呼び出す
        else if (Advertisement.IsReady())
                { 
                // Unity Ads is used only when maio cannot show. If neither is ready, nothing plays
                // and flag 150 stays as it was.
                SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
                Advertisement.Show(); 
            }
    }
}
