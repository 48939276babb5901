/*
 * Plays an NGUI sound on the hover or press edge picked by trigger. On click it shows dfefef and
 * dfefef1, hides slot 4 of dianji and tupian along with heimu and sdfsw, and sets three static
 * GameControl flags.
 */
using UnityEngine;


[AddComponentMenu("NGUI/Interaction/Button Sound")]
public class UIButtonS : MonoBehaviour
{
    public AudioClip audioClip;
    public Trigger trigger = Trigger.OnClick;
    public float volume = 1f;
    public float pitch = 1f;
	private int dianji1;
public GameObject[] dianji;
public GameObject heimu;
	public GameObject[] tupian;
public GameObject sdfsw;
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
            // Each trigger matches one edge: OnMouseOver plays on enter and OnMouseOut on exit.
            // The default OnClick matches no branch here.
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
		dfefef.SetActive(true);
		dfefef1.SetActive(true);
// Needs at least five elements in dianji and tupian. A shorter array throws and skips the flag
// writes.
dianji[4].SetActive(false);
		tupian[4].SetActive(false);
heimu.SetActive(false);
sdfsw.SetActive(false);
GameControl.zhanting_=false;
GameControl.disige_d=true;
GameControl.zhanting_1_1=false;
	}
public GameObject dfefef;
public GameObject dfefef1;
}
