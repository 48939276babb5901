/*
 * Plays the configured sound on hover or press edges. On click it swaps views, hiding dfff, dfff1
 * and slot 0 of dianji and tupian, then showing sddf, sddf1 and slots 1 and 2 of both arrays.
 * Unlike the other button scripts, it writes no GameControl flags.
 */
using UnityEngine;


[AddComponentMenu("NGUI/Interaction/Button Sound")]
public class UIButtonSoun : MonoBehaviour
{
    public AudioClip audioClip;
    public Trigger trigger = Trigger.OnClick;
    public float volume = 1f;
    public float pitch = 1f;
	private int dianji1;
public GameObject[] dianji;
public GameObject heimu;
	public GameObject[] tupian;
public GameObject sddf;
public GameObject sddf1;
    public enum Trigger
    {
        OnClick,
        OnMouseOver,
        OnMouseOut,
        OnPress,
        OnRelease,
    }

    void OnHover(bool isOver)
    {
        if (enabled)
        {
            if ((isOver && trigger == Trigger.OnMouseOver) ||
                (!isOver && trigger == Trigger.OnMouseOut))
            {
                NGUITools.PlaySound(audioClip, volume, pitch);
            }
        }
    }

    void OnPress(bool isPressed)
    {
        if (enabled)
        {
            if ((isPressed && trigger == Trigger.OnPress) ||
                (!isPressed && trigger == Trigger.OnRelease))
            {
                NGUITools.PlaySound(audioClip, volume, pitch);
            }
        }
    }

   
	void OnClick()
	{
// dfff and dfff1 are declared at the bottom of the class. If either is unassigned, the call throws
// before anything else changes.
dfff.SetActive(false);
dfff1.SetActive(false);
		dianji[0].SetActive(false);
		tupian[0].SetActive(false);
// Both arrays need at least three elements for indices 0 to 2.
dianji[1].SetActive(true);
		sddf.SetActive(true);
		sddf1.SetActive(true);
		dianji[2].SetActive(true);
		tupian[1].SetActive(true);
		tupian[2].SetActive(true);
	}
public GameObject dfff;
public GameObject dfff1;
}
