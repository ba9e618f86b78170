/*
 * Unlocks level buttons up to the saved level count and shows the saved coins every frame. Picking
 * a level stores its index in the game manager, then a timed progress bar runs before the parking
 * scene loads. Back may show an ad, then goes to the previous build scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class LevelSelection : MonoBehaviour
{
    [SerializeField]
    GameObject LoadingScreen;
    [SerializeField]
    Button[] lvlBtn;
    [SerializeField]
    Image[] lockImg;
    [SerializeField]
    Text progressTxt;
    public Slider slider;
    [SerializeField]
    Text coinsTxt;
    bool showAd = true;
    void Start()
    {
       

        // A missing or non-positive saved value counts as one unlocked level, so the first button
        // always opens.
        if (PlayerPrefs.GetInt("LevelNumber") <= 0)
        {

            PlayerPrefs.SetInt("LevelNumber", 1);
        }
        // Buttons are indexed from zero, so level i unlocks element i-1. A saved number larger
        // than either array throws an index error.
        for (int i = 1; i <= PlayerPrefs.GetInt("LevelNumber"); i++)
        {

            lockImg[i - 1].enabled = false;
            lvlBtn[i - 1].interactable = true;


        }
        
    }
    private void Update()
    {
        coinsTxt.text = PlayerPrefs.GetInt("coins").ToString();
        print("PlayerPrefGetIntLevelNumber" + PlayerPrefs.GetInt("LevelNumber"));
    }
    public void LoadPlayLevel(int levelindex)
    {
        GameManager.Instance.LevelNumber = levelindex;
        StartCoroutine(LoadAsynchronously());

    }
    protected IEnumerator LoadAsynchronously()
    {
        LoadingScreen.SetActive(true);
        float progress = 0;
        Debug.Log("Loading");
        // Progress does not track real loading. It rises by 1 every 0.03 seconds, so reaching 100
        // takes about three seconds.
        while (progress != 100)
        {
            progressTxt.text = progress + "%";
            slider.value = progress / 100;
            yield return new WaitForSeconds(0.03f);
            progress++;
            // showAd limits the interstitial to one showing, at 80%, per menu instance.
            if (progress >= 80 && showAd)
            {
                showAd = false;
                SolbeRelAds.instance.ShowInterstitial();
            }

        }

        SceneManager.LoadScene("ParkingLevel");
    }
    public void Back()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();

            // Both branches load the scene one build index lower, and the load does not wait for
            // the ad to finish.
            Application.LoadLevel(Application.loadedLevel - 1);


        }
        else Application.LoadLevel(Application.loadedLevel - 1);

    }
}
