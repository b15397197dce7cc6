/*
 * On click, opens the store page for the game at index Ana.rek4_no, counts the click in Ana.tiklar
 * and then sends an analytics event. Only the event is inside the try, so any error from sending
 * it is logged, and the page open and the count have already happened.
 */
using UnityEngine;

public class rek4_tik_sc : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnClick()
    {
        string adress;
        adress = "market://details?id=" + Ana.mygames_adres[Ana.rek4_no];

        Ana.tiklar[Ana.rek4_no]++;

        Application.OpenURL(adress);
        try
        {
            SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("myrek_4", Ana.mygames_adres[Ana.rek4_no] + Ana.lev_i.ToString(), SystemInfo.deviceModel);
        }
        catch (System.Exception _e)
        {
            Debug.Log(_e.ToString());
        }
    }
}
