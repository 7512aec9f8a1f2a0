/*
 * Start initializes the advertising service, then a coroutine checks once per frame until an ad is
 * ready and shows it one time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

public class SimpleAds : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
         // The second argument turns on test mode.
         Advertisement.Initialize ("YOUR_GAME_ID",true); 
        StartCoroutine (ShowAdWhenReady ());
    }
    IEnumerator ShowAdWhenReady()
    {
        while (!Advertisement.IsReady())
            yield return null;
        Advertisement.Show();
    }
   
}
