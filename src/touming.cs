using UnityEngine;

/// <summary>
/// Pulses the guiTexture alpha between 0 and about 0.6, taking about 0.6 seconds each way.
/// </summary>
public class touming : MonoBehaviour {
private float alpha=0f;
private bool fadingOut=false;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	if(alpha<=0.6f && fadingOut==false){
alpha+=Time.deltaTime;
if(alpha>=0.6f){
fadingOut=true;
}
}
if(alpha>=0f && fadingOut==true){
alpha-=Time.deltaTime;
if(alpha<=0f){
fadingOut=false;
}
}
		// The color takes alpha directly, so it can dip slightly below 0 by one frame's deltaTime.
		transform.guiTexture.color=new Color(0.5f,0.5f,0.5f,alpha);
	
	}
}
