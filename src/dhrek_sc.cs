/*
 * Tapping opens a store page, plays a click sound, sets Ana.gecis_ilk_m from 0 to 1 and sends an
 * analytics event with Ana.lev_i and the device model.
 */
using UnityEngine;
using System;
public class dhrek_sc : MonoBehaviour
{
	void Start () {
	
	
	}
	
	
	void Update () {
 
	
	}
	void OnClick (){  
// NGUI sends OnClick to the button when it is tapped.
Application.OpenURL("market://details?id=com.cybevex.dinosaur.arrow.bow");
	
		
			Ana.as_click1.Play(); 
if (Ana.gecis_ilk_m==0){
			Ana.gecis_ilk_m=1;
	 
		}
		 
// Any analytics exception is logged, so the handler still ends normally.
try {
SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("myrekb_aohdh", Ana.lev_i.ToString(), SystemInfo.deviceModel); 
} catch (Exception e) {
    Debug.Log(e.ToString());
}
	
	}
	
	
	
	
	}
