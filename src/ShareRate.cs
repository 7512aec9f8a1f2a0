/*
 * Three button handlers each pass a fixed web address to the platform to open outside the game: a
 * share link, the store page, and a developer listing.
 */
using UnityEngine;

public class ShareRate : MonoBehaviour
{
    public void ShareFacebook()
    {    
        // The store address is percent-encoded inside the share address.
        Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=https%3A//play.google.com/store/apps/details?id=com.draralin.rollthedice2018");
    }

    public void RateTheGame()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.draralin.rollthedice2018");
    }

    public void MoreGames()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID");
    }
}
