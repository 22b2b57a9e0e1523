/*
 * Keeps two lists of FairyGUI text labels, one for gold and one for diamonds, and writes the
 * current amount into each visible one. The add and remove methods register labels. The refresh
 * methods take an amount or read the stored one from DataManger, and RefreshAll updates diamonds,
 * then gold.
 */
using FairyGUI;
using System.Collections.Generic;

public class GoldAndDiamondHelper
{
    List<GTextField> GoldTexts = new List<GTextField>();
    List<GTextField> DiamondTexts = new List<GTextField>();

    public GoldAndDiamondHelper()
    {

    }


    public void AddGoldText(GTextField text)
    {
        // The Contains check keeps each label listed once.
        if (GoldTexts.Contains(text) == false)
        {
            GoldTexts.Add(text);
        }
    }

    public void RemoveGoldText(GTextField text)
    {
        if (GoldTexts.Contains(text))
        {
            GoldTexts.Remove(text);
        }
    }

    /// <summary>
    /// With addAction false the label is only registered.
    /// </summary>
    public void AddDiamondText(GTextField text, bool addAction = true)
    {
        if (DiamondTexts.Contains(text) == false)
        {
            DiamondTexts.Add(text);
        }
        if (addAction)
        {
            // The sibling "BTPay" keeps one click handler, however often the label is added.
            // The label must have a parent holding that child.
            text.parent.GetChild("BTPay").onClick.Set(() =>
            {
                UIMangerBase<UIManger>.Instance.Show<VPurchase>();
            });
        }
    }

    public void RemoveDiamondText(GTextField text)
    {
        if (DiamondTexts.Contains(text))
        {
            DiamondTexts.Remove(text);
        }
    }

    public void RefreshAllGoldTexts(string gold)
    {
        for (int i = 0; i < GoldTexts.Count; i++)
        {
            // Hidden labels are skipped and keep stale text until a later refresh.
            if (GoldTexts[i].visible)
            {
                GoldTexts[i].text = gold;
            }
        }
    }

    public void RefreshAllGoldTexts(BigNumber gold = null)
    {
        // A null argument means the stored gold is read and wrapped in a new BigNumber.
        if (gold == null)
        {
            gold = new BigNumber(DataManger.Instance.GetBigNumber(DataManger.DataKey.Gold));
        }
        RefreshAllGoldTexts(gold.ToString());
    }


    public void RefreshAllDiamondTexts(int diamond = -1)
    {
        // -1 means no amount was given, so the stored diamond count is read, falling back to
        // GameParameter.InitDiamond.
        if (diamond == -1)
        {
            diamond = DataManger.Instance.GetInt(DataManger.DataKey.Diamond, GameParameter.InitDiamond);
        }
        for (int i = 0; i < DiamondTexts.Count; i++)
        {
            if (DiamondTexts[i].visible)
            {
                DiamondTexts[i].text = diamond.ToString();
            }
        }
    }


    public void RefreshAll()
    {
        RefreshAllDiamondTexts();
        RefreshAllGoldTexts();
    }

}
