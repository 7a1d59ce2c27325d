namespace NendUnityPlugin.AD.Native
{
	/// <summary>
	/// 広告の表記リスト
	/// </summary>
	public enum AdvertisingExplicitly
	{
		/// <summary>
		/// The PR
		/// </summary>
		PR = 0,
		/// <summary>
		/// The Sponsored
		/// </summary>
		Sponsored = 1,
		/// <summary>
		/// The AD.
		/// </summary>
		AD = 2,
		/// <summary>
		/// The Promotion.
		/// </summary>
		Promotion = 3
	}
}
