/*
 * Holds serializable weapon settings with defaults, so they can be edited in Unity's inspector.
 */
using UnityEngine;

[System.Serializable]
public class Weapon
{
    public string weaponName = "pistol";
    public int ammo = 30;
    public float damage = 10f;
    public float distance = 100f;
    public bool autoMode = true; /* true: automatic, full-auto; false: semi-auto; */
    public float timeout = 1f;
}
