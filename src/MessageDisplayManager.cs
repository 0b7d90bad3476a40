/*
 * DisplayMessage stores a message and its style, and every GUI pass draws it again as one label,
 * with warnings prefixed.
 */
using UnityEngine;

/// <summary>
/// Shows the last message given to it on screen.
/// </summary>
public class MessageDisplayManager : MonoBehaviour
{
    public static MessageDisplayManager Instance { get; private set; }

    string message;
    MessageStyle style;

    void Awake()
    {
        Instance = this;
    }

    public void DisplayMessage(string message, MessageStyle style)
    {
        this.message = message;
        this.style = style;
    }

    void OnGUI()
    {
        // Nothing is drawn until the first message; each later call replaces it.
        if (message != null)
        {
            GUILayout.Label(style == MessageStyle.Warning ? "WARNING: " + message : message);
        }
    }
}
