using UnityEngine;

/// <summary>
/// Each child object is a menu; one is enabled at a time.
/// </summary>
public class MenuManager : MonoBehaviour
{
    public static MenuManager Instance { get; private set; }

    void Awake()
    {
        Instance = this;
    }

    public void EnableMenu(string name)
    {
        foreach (Transform child in transform)
        {
            child.gameObject.SetActive(child.name == name);
        }
    }
}
