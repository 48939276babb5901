/*
 * Plays the configured sound on hover or press edges. On click it shows sfgs and sfgs1, hides
 * slots 1 and 2 of dianji and tupian plus heimu, clears zhanting_ and zhanting_1_1, and sets
 * zhanting_1.
 */
using UnityEngine;


[AddComponentMenu("NGUI/Interaction/Button Sound")]
public class UIButtonSou : MonoBehaviour
{
    public AudioClip audioClip;
    public Trigger trigger = Trigger.OnClick;
    public float volume = 1f;
    public float pitch = 1f;
	private int dianji1;
public GameObject[] dianji;
public GameObject heimu;
	public GameObject[] tupian;
	public GameObject sfgs;
public GameObject sfgs1;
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
		sfgs.SetActive(true);
		sfgs1.SetActive(true);
// These are the same indices UIButtonSoun switches on. Both arrays need at least three elements.
dianji[1].SetActive(false);
		dianji[2].SetActive(false);
		tupian[1].SetActive(false);
		tupian[2].SetActive(false);
heimu.SetActive(false);
// GameControl statics are shared by every instance, so the order of clicks across these buttons
// decides the final flag values.
GameControl.zhanting_=false;
GameControl.zhanting_1=true;
GameControl.zhanting_1_1=false;
	}
}
