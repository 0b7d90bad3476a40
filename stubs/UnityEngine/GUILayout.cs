// Stand-in for the Unity engine's immediate-mode GUI: nothing is drawn; each control a GUI pass
// draws becomes one line of Host.screenLines, and the host's taps and slider values are handed to
// the controls of the next pass.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public class GUILayoutOption
    {
    }

    public static class GUILayout
    {
        static string pendingTap;
        static readonly Dictionary<string, float> pendingSliders = new Dictionary<string, float>();
        static string lastLabel;

        /// <summary>
        /// The next pass's button of that text returns true, or its toggle flips; a space may stand
        /// for a line break.
        /// </summary>
        public static void Tap(string label)
        {
            missed.Clear();
            pendingTap = Text(label);
        }

        /// <summary>The next pass's scrollbar right after the label of that name returns value.</summary>
        public static void SetSlider(string name, float value)
        {
            missed.Clear();
            pendingSliders[name.Trim()] = value;
        }

        /// <summary>Taps and slider values given since the last one that no pass had a control for.</summary>
        public static readonly List<string> missed = new List<string>();

        internal static void EndPass()
        {
            if (pendingTap != null)
            {
                missed.Add(pendingTap);
            }
            missed.AddRange(pendingSliders.Keys);
            pendingTap = null;
            pendingSliders.Clear();
        }

        static string Text(string label)
        {
            return label.Replace('\n', ' ').Trim();
        }

        static bool Tapped(string text)
        {
            if (pendingTap != Text(text))
            {
                return false;
            }
            pendingTap = null;
            return true;
        }

        static void Draw(string line)
        {
            Host.screenLines.Add(line);
            lastLabel = null;
        }

        public static bool Button(string text, params GUILayoutOption[] options)
        {
            Draw("[" + Text(text) + "]");
            return Tapped(text);
        }

        public static bool Toggle(bool value, string text, params GUILayoutOption[] options)
        {
            value ^= Tapped(text);
            Draw((value ? "[x] " : "[ ] ") + Text(text));
            return value;
        }

        public static void Label(string text, params GUILayoutOption[] options)
        {
            if (text.Length > 0)
            {
                Draw(text);
            }
            lastLabel = Text(text);
        }

        /// <summary>As on the engine's scrollbar, a drag reaches from leftValue to rightValue less the thumb's size.</summary>
        public static float HorizontalScrollbar(float value, float size, float leftValue, float rightValue, params GUILayoutOption[] options)
        {
            float end = rightValue - size;
            if (lastLabel != null && pendingSliders.Remove(lastLabel, out float set))
            {
                value = Math.Min(Math.Max(set, leftValue), end);
            }
            Draw(string.Format(CultureInfo.InvariantCulture, "<{0} .. {1}>", leftValue, end));
            return value;
        }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options)
        {
            return scrollPosition;
        }

        public static void EndScrollView()
        {
        }

        public static void BeginHorizontal(params GUILayoutOption[] options)
        {
        }

        public static void EndHorizontal()
        {
        }

        public static void Space(float pixels)
        {
        }

        public static GUILayoutOption Width(float width)
        {
            return new GUILayoutOption();
        }

        public static GUILayoutOption Height(float height)
        {
            return new GUILayoutOption();
        }
    }
}
