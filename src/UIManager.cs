/*
 * Holds the HUD panel and text references and exposes this component through a static Singleton
 * that Awake sets, so other scripts can show or hide the spawn panel and the player stats panel
 * and write the name and HP text. Both toggles take -1 to flip, 0 to hide and 1 to show. Singleton
 * stays null until Awake runs.
 */
using UnityEngine;
using TMPro;

public class UIManager : MonoBehaviour
{
    private static UIManager _instance;

    // Preferably Turn off Object

        // SpawnGroup
    [SerializeField]
    private GameObject spawnGroupContainer;

        // Local Player Stats
    [SerializeField]
    private GameObject playerStatsGroupContainer;
    [SerializeField]
    private TMP_Text hpField;
    [SerializeField]
    private TMP_Text nameField;




    // Variables
    bool _spawnGroupActive = false;




    public static UIManager Singleton
    {
        get 
        {
            return _instance;
        }
    }

    private void Awake()
    {
        // Assigned on every Awake, so if several instances exist, the last one to wake replaces
        // the earlier ones.
        _instance = this;
    }





    // Getters
    public bool SpawnGroupActive 
    {
        get
        {
            return _spawnGroupActive;
        }
    }




    // Toggles
    public void SpawnGroupToggle(int v = -1) 
    {
        switch (v)
        {
            // Any value other than -1, 0 or 1 leaves both the panel and the flag unchanged.
            default:
                break;
            case -1:
                // For -1, the panel flips from its own activeSelf and the flag is inverted
                // separately.
                spawnGroupContainer.SetActive(!spawnGroupContainer.activeSelf);
                _spawnGroupActive = !_spawnGroupActive;
                break;
            case 0:
                spawnGroupContainer.SetActive(false);
                _spawnGroupActive = false;
                break;
            case 1:
                spawnGroupContainer.SetActive(true);
                _spawnGroupActive = true;
                break;
        }
        
    }


    public void PlayerHUDToggle(int v = -1)
    {
        switch (v)
        {
            default:
                break;

            case -1:
                // No flag is kept for this panel, so -1 flips it from activeSelf alone.
                playerStatsGroupContainer.SetActive(!playerStatsGroupContainer.activeSelf);
                break;

            case 0:
                playerStatsGroupContainer.SetActive(false);
                break;

            case 1:
                playerStatsGroupContainer.SetActive(true);
                break;
        }
        
    }




    // General Setters
    public void SetUIPlayerName(string newName)
    {
        nameField.text = newName;
    }

    // Player HP
    public void SetUIHP(float hp)
    {
        // The cast truncates toward zero, so 57.9 shows as 57 and -0.5 shows as 0.
        hpField.text = ((int) hp).ToString();
    }
}
