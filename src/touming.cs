using UnityEngine;

/// <summary>
/// Pulses the guiTexture alpha between 0 and about 0.6, taking about 0.6 seconds each way.
/// </summary>
public class touming : MonoBehaviour {
private float hh=0f;
private bool fadingOut=false;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	if(hh<=0.6f && fadingOut==false){
hh+=Time.deltaTime;
if(hh>=0.6f){
fadingOut=true;
}
}
if(hh>=0f && fadingOut==true){
hh-=Time.deltaTime;
if(hh<=0f){
fadingOut=false;
}
}
		// Alpha takes hh directly, so it can dip slightly below 0 or pass 0.6 by one frame's
		// deltaTime.
		transform.guiTexture.color=new Color(0.5f,0.5f,0.5f,hh);
	
	}
}
