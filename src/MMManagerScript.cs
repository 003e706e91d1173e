/*
 * Runs the main menu: on start it plays the menu audio, unpauses all audio, writes menu flags to
 * PlayerPrefs, hides the locks of unlocked levels and can open the mode-select panel. Menu buttons
 * store the chosen level and the Zombie_Mode flag in PlayerPrefs, then start a coroutine that
 * fades the music before loading the gameplay scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class MMManagerScript : MonoBehaviour
{
    public GameObject[] levelLocks;
    private AudioSource audioSource;
    [Space(10)]
    public GameObject unlockNext;
    public GameObject whatsNewUI;

    [Header("Mode select for zombie mode")]
    public GameObject modeSelectGO;
    
    private void Start()
    {
        audioSource = GetComponent<AudioSource>();
        audioSource.Play();
        AudioListener.pause = false;
        PlayerPrefs.SetInt("PlayCount", 0);
        PlayerPrefs.SetInt("ComingFromMain", 1);
        LocksUpdate();

        // The isModeSelect flag is cleared once used, so the panel opens only on the next menu
        // load after it was set.
        if(PlayerPrefs.GetInt("isModeSelect") == 1)
        {
            modeSelectGO.SetActive(true);
            PlayerPrefs.SetInt("isModeSelect", 0);
        }
    }

    public void LocksUpdate()
    {
        int unlockedLevels = PlayerPrefs.GetInt("UnlockedLevels", 1);
        // With 1 unlocked level and 5 locks, 1 < 4, so the marker is placed under levelLocks[2].
        if(unlockedLevels < levelLocks.Length-1)
        {
            Instantiate(unlockNext,levelLocks[unlockedLevels+1].transform);
        }
        // Starts at 1, so levelLocks[0] is never hidden here.
        for(int i=1; i <= unlockedLevels;i++)
        {
            levelLocks[i].SetActive(false);
        }
    }

    private void Update()
    {
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

    public void setCurrentLevel(int level)
    {
        PlayerPrefs.SetInt("Current_Level", level);       
    }
       
    public void LoadLevel()
    {
        PlayerPrefs.SetInt("Zombie_Mode", 0);
        StartCoroutine(SlowDownMusic());
    }

    public void OnQuit(){
        Application.Quit();
    }

    IEnumerator SlowDownMusic()
    {
        // Volume drops by 0.01 each frame, so a full-volume track fades in about 99 frames before
        // the scene loads.
        while (audioSource.volume > 0.01f)
        {
            audioSource.volume -= 0.01f;
            yield return 0;
        }
        SceneManager.LoadScene("GamePlay");
    }

    public void OnYoutube()
    {
        Application.OpenURL("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");
    }

    public void OnFb()
    {
        Application.OpenURL("http://fb.me/examplegamestudio");
    }

    public void OnPlay(){
        Application.OpenURL("https://play.google.com/store/apps/dev?id=EXAMPLE_DEVELOPER_ID");
    }

    public void OnDeleteAllPrefs(){
        PlayerPrefs.DeleteAll();
    }

    public void onZombieScene()
    {
        PlayerPrefs.SetInt("Zombie_Mode", 1);
        StartCoroutine(ZombieSlowDownMusic());
    }

    IEnumerator ZombieSlowDownMusic()
    {
        while (audioSource.volume > 0.01f)
        {
            audioSource.volume -= 0.01f;
            yield return 0;
        }
        // Zombie mode always starts at level 1, whatever setCurrentLevel stored.
        PlayerPrefs.SetInt("Current_Level", 1);
        SceneManager.LoadScene("GamePlay-ZombieV2");
    }
}
