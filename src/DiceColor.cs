/*
 * Each public method overwrites the color of one Material with one of ten inspector-set colors, so
 * every renderer sharing that material changes together.
 */
using UnityEngine;

public class DiceColor : MonoBehaviour
{
    /// <summary>
    /// This must be assigned before any Change method runs, because each method writes to it
    /// directly.
    /// </summary>
    public Material Dice;
    /// <summary>
    /// These are set in the inspector; one left unset stays at the default, black with zero alpha.
    /// </summary>
    public Color RedColor, GreenColor, YellowColor, BlueColor, BlackColor, WhiteColor, BrownColor, GreyColor,OrangeColor,PinkColor;

    public void ChangeRed()
    {
        Dice.color = RedColor;
    }
    public void ChangeGreen()
    {
        Dice.color = GreenColor;
    }
    public void ChangeYellow()
    {
        Dice.color = YellowColor;
    }
    public void ChangeBlue()
    {
        Dice.color = BlueColor;
    }
    public void ChangeBlack()
    {
        Dice.color = BlackColor;
    }
    public void ChangeWhite()
    {
        Dice.color = WhiteColor;
    }
    public void ChangeBrown()
    {
        Dice.color = BrownColor;
    }
    public void ChangeGrey()
    {
        Dice.color = GreyColor;
    }
    public void ChangeOrange()
    {
        Dice.color = OrangeColor;
    }
    public void ChangePink()
    {
        Dice.color = PinkColor;
    }
    
}
