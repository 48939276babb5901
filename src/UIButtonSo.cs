/*
 * Uses the same sound callbacks as the other button scripts. On click it shows fsggg and fsggg1,
 * hides slot 3 of dianji and tupian along with ssddff and heimu, and writes four static
 * GameControl flags, including zhanting_2 and disange_d.
 */
using UnityEngine;


[AddComponentMenu("NGUI/Interaction/Button Sound")]
public class UIButtonSo : MonoBehaviour
{
    public AudioClip audioClip;
    public Trigger trigger = Trigger.OnClick;
    public float volume = 1f;
    public float pitch = 1f;
	private int dianji1;
public GameObject[] dianji;
public GameObject heimu;
	public GameObject[] tupian;
	public GameObject ssddff;
public GameObject fsggg;
public GameObject fsggg1;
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
            // OnPress plays when pressing and OnRelease when letting go. With enabled false, both
            // callbacks stay silent.
            if ((isPressed && trigger == Trigger.OnPress) ||
                (!isPressed && trigger == Trigger.OnRelease))
            {
                NGUITools.PlaySound(audioClip, volume, pitch);
            }
        }
    }

   
	void OnClick()
	{
		fsggg.SetActive(true);
		fsggg1.SetActive(true);
// Index 3 requires at least four elements in each array. A null or short array throws and leaves
// the GameControl flags unchanged.
dianji[3].SetActive(false);
		tupian[3].SetActive(false);
ssddff.SetActive(false);
heimu.SetActive(false);
GameControl.zhanting_=false;
GameControl.zhanting_2=true;
GameControl.disange_d=true;
GameControl.zhanting_1_1=false;
	}
}
