/*
 * Start begins a 240-second timer that reveals the rating panel; NoRate cancels that timer and
 * hides the panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RateGame : MonoBehaviour
{
    public GameObject RateGamePanel;
    /// <summary>
    /// This is kept so that NoRate stops this same coroutine instance.
    /// </summary>
    IEnumerator rateGameTimer;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(rateGameTimer = RateGameSeconds());
    }

    IEnumerator RateGameSeconds()
    {
        // WaitForSeconds counts scaled time, so setting timeScale to 0 also pauses this wait.
        yield return new WaitForSeconds(240f);
        RateGamePanel.SetActive(true);
    }

    public void NoRate()
    {
        StopCoroutine(rateGameTimer);
        RateGamePanel.SetActive(false);
    }
}
