/*
 * On start, replaces the sibling Text's string with the Korean or Japanese version that matches
 * the system language; any other language keeps the existing text. A font size of 0 leaves the
 * current size unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextLocalizer : MonoBehaviour
{
	[Multiline(7)] public string JapaneseText = null;
	public int JapaneseFontSize = 0;
	[Multiline(7)] public string koreanText = null;
	public int koreanFontSize = 0;

	void Start()
	{
		Text text = GetComponent<Text>();
		
		if (Application.systemLanguage == SystemLanguage.Korean)
		{
			text.text = koreanText;
			if (koreanFontSize != 0) text.fontSize = koreanFontSize;
		}
		
		if (Application.systemLanguage == SystemLanguage.Japanese)
		{
			text.text = JapaneseText;
			if (JapaneseFontSize != 0) text.fontSize = JapaneseFontSize;
		}
	}
}
