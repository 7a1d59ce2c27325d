/*
 * Selects which section of a wide panel is visible by sliding the panel sideways. The OpenItem
 * methods read the shared flags array of the FlagManager singleton. Most of them require two flags
 * and then let a third choose between two pages, while OpenItem5, OpenItem8 and OpenItem10 have a
 * single page and OpenItem9 chooses among three. The chosen ITEM method overwrites the panel's
 * local position with a fixed x offset. When the gating flags are not set, nothing moves and the
 * previous page stays visible.
 */
using UnityEngine;

public class MoveAboutItems : MonoBehaviour
{
    /// <summary>
    /// Every ITEM method overwrites this panel's local position, and y and z are always reset to
    /// zero, so only the x offset records which page is shown.
    /// </summary>
    public GameObject PanelItems;
	//アイテム
	public void OpenItem1()
	{
        // Flags 11 and 78 must both be set, and flag 79 then picks the page: false gives ITEM1_1
        // at x 0 and true gives ITEM1_2 at x 2500. The else-if repeats the first two checks, so
        // the branches differ only in flag 79, and if flag 11 or 78 is false neither runs.
        // OpenItem2, 3, 4, 6 and 7 follow the same shape with their own flag triples.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] &&
        
        SingletonMonoBehaviour<FlagManager>.Instance.flags[78] &&
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
        {
            ITEM1_1();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[78] &&
        SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
        {
            ITEM1_2();
        }
    }
    public void OpenItem2()
    {
        // Same pattern, with flags 12 and 80 gating and flag 81 choosing between ITEM2_1 at x 7500
        // and ITEM2_2 at x 10000.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[80] &&
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
        {
            ITEM2_1();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[80] &&
        SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
        {
            ITEM2_2();
        }
    }
    public void OpenItem3()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[82] &&
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[83])
        {
            ITEM3_1();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[82] &&
        SingletonMonoBehaviour<FlagManager>.Instance.flags[83])
        {
            ITEM3_2();
        }
    }
    public void OpenItem4()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[84] &&
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
            ITEM4_1();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[84] &&
        SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
            ITEM4_2();
        }
    }
    public void OpenItem5()
    {
        // Only one page can result here: with flags 15 and 86 set the panel moves to x 30000, and
        // otherwise it is left untouched.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {
            ITEM5_1();
        }
    }
    public void OpenItem6()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[87] &&
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
            ITEM6_1();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[87] &&
        SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
            ITEM6_2();
        }
    }
    public void OpenItem7()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[89] &&
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[90])
        {
            ITEM7_1();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[89] &&
        SingletonMonoBehaviour<FlagManager>.Instance.flags[90])
        {
            ITEM7_2();
        }
    }
    public void OpenItem8()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[91])
        {
            ITEM8_1();
        }
    }
    public void OpenItem9()
    {
        // Three outcomes sit under the gate of flags 19 and 92. Flag 93 false gives ITEM9_1 at x
        // 62500, flag 93 true with flag 108 false gives ITEM9_3 at x 67500, and both true give
        // ITEM9_4 at x 70000. Flag 108 is read only once flag 93 is set, so its value does not
        // matter before then.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[92] &&
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[93])
        {
            ITEM9_1();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[92] &&
        SingletonMonoBehaviour<FlagManager>.Instance.flags[93] &&
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
        {
            ITEM9_3();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[92] &&
        SingletonMonoBehaviour<FlagManager>.Instance.flags[93] &&
        SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
        {
            ITEM9_4();
        }
    }
    public void OpenItem10()
    {
        // Single-page case like OpenItem5: flags 20 and 94 move the panel to ITEM10_1 at x 72500.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] &&

        SingletonMonoBehaviour<FlagManager>.Instance.flags[94])
        {
            ITEM10_1();
        }
    }

    /// <summary>
    /// Every ITEM method places the panel at x = 2500 × k, where k counts the methods from zero in
    /// the order they are declared. For example, ITEM1_1 is k 0, ITEM8_1 is k 21 giving 52500, and
    /// ITEM10_5 is k 33 giving 82500. The offsets are literals, so adding or removing a page means
    /// rewriting every later value by hand.
    /// </summary>
    public void ITEM1_1()
	{
		PanelItems.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}
	public void ITEM1_2()
	{
		PanelItems.transform.localPosition= new Vector3(2500f, 0f, 0f);
	}
	public void ITEM1_3()
	{
		PanelItems.transform.localPosition= new Vector3(5000f, 0f, 0f);
	}
	public void ITEM2_1()
	{
		PanelItems.transform.localPosition= new Vector3(7500f, 0f, 0f);
	}
	public void ITEM2_2()
	{
		PanelItems.transform.localPosition= new Vector3(10000f, 0f, 0f);
	}
	public void ITEM2_3()
	{
		PanelItems.transform.localPosition= new Vector3(12500f, 0f, 0f);
	}
	public void ITEM3_1()
	{
		PanelItems.transform.localPosition = new Vector3(15000f, 0f, 0f);
	}
	public void ITEM3_2()
	{
		PanelItems.transform.localPosition = new Vector3(17500f, 0f, 0f);
	}
	public void ITEM3_3()
	{
		PanelItems.transform.localPosition = new Vector3(20000f, 0f, 0f);
	}
	public void ITEM4_1()
	{
		PanelItems.transform.localPosition= new Vector3(22500f, 0f, 0f);
	}
	public void ITEM4_2()
	{
		PanelItems.transform.localPosition= new Vector3(25000f, 0f, 0f);
	}
	public void ITEM4_3()
	{
		PanelItems.transform.localPosition= new Vector3(27500f, 0f, 0f);
	}
	public void ITEM5_1()
	{
		PanelItems.transform.localPosition= new Vector3(30000f, 0f, 0f);
	}
	public void ITEM5_2()
	{
		PanelItems.transform.localPosition= new Vector3(32500f, 0f, 0f);
	}
	public void ITEM5_3()
	{
		PanelItems.transform.localPosition= new Vector3(35000f, 0f, 0f);
	}
	public void ITEM6_1()
	{
		PanelItems.transform.localPosition= new Vector3(37500f, 0f, 0f);
	}
	public void ITEM6_2()
	{
		PanelItems.transform.localPosition= new Vector3(40000f, 0f, 0f);
	}
	public void ITEM6_3()
	{
		PanelItems.transform.localPosition= new Vector3(42500f, 0f, 0f);
	}
	public void ITEM7_1()
	{
		PanelItems.transform.localPosition= new Vector3(45000f, 0f, 0f);
		
	}
	public void ITEM7_2()
	{
		PanelItems.transform.localPosition= new Vector3(47500f, 0f, 0f);
		
	}
	public void ITEM7_3()
	{
		PanelItems.transform.localPosition = new Vector3(50000f, 0f, 0f);
	}
	public void ITEM8_1()
	{
		PanelItems.transform.localPosition= new Vector3(52500f, 0f, 0f);
	}
	public void ITEM8_2()
	{
		PanelItems.transform.localPosition= new Vector3(55000f, 0f, 0f);
	}
	public void ITEM8_3()
	{
		PanelItems.transform.localPosition= new Vector3(57500f, 0f, 0f);
	}
	/// <summary>
	/// Item 8 has a fourth slot, which is why item 9 starts at 62500 rather than 60000.
	/// </summary>
	public void ITEM8_4()
	{
		PanelItems.transform.localPosition= new Vector3(60000f, 0f, 0f);
	}
	public void ITEM9_1()
	{
		PanelItems.transform.localPosition= new Vector3(62500f, 0f, 0f);
	}
	public void ITEM9_2()
	{
		PanelItems.transform.localPosition= new Vector3(65000f, 0f, 0f);
	}
	public void ITEM9_3()
	{
		PanelItems.transform.localPosition= new Vector3(67500f, 0f, 0f);
	}
	public void ITEM9_4()
	{
		PanelItems.transform.localPosition= new Vector3(70000f, 0f, 0f);
	}
	public void ITEM10_1()
	{
		PanelItems.transform.localPosition= new Vector3(72500f, 0f, 0f);
	}
	public void ITEM10_2()
	{
		PanelItems.transform.localPosition= new Vector3(75000f, 0f, 0f);
	}
	public void ITEM10_3()
	{
		PanelItems.transform.localPosition= new Vector3(77500f, 0f, 0f);
	}
	public void ITEM10_4()
	{
		PanelItems.transform.localPosition= new Vector3(80000f, 0f, 0f);
	}
	/// <summary>
	/// Last of the five slots for item 10, with the largest offset, 82500.
	/// </summary>
	public void ITEM10_5()
	{
		PanelItems.transform.localPosition= new Vector3(82500f, 0f, 0f);
	}
}
