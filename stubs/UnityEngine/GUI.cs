// Stand-in for Unity's engine: the immediate GUI, which keeps what each pass draws for the host to read.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUIStyle
    {
    }

    public sealed class GUILayoutOption
    {
    }

    /// <summary>One thing a GUI pass drew: "texture", "button" or "box".</summary>
    public sealed record Drawing(string kind, string text, Rect rect, Color color);

    public static class GUI
    {
        internal static readonly Color white = new Color(1f, 1f, 1f, 1f);
        static readonly List<Drawing> drawings = new List<Drawing>();
        static (float x, float y)? click;

        public static GUISkin skin { get; set; }

        public static Color color { get; set; } = white;

        /// <summary>Host side: what the last pass drew, in order; that is the screen.</summary>
        public static IReadOnlyList<Drawing> drawn => drawings;

        public static void DrawTexture(Rect position, Texture image) => Draw("texture", image?.name, position);

        /// <summary>True in the pass where the host's click falls inside it; the click is then used up.</summary>
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Draw("button", text, position);
            if (click is not (float x, float y) || !position.Contains(x, y))
                return false;
            click = null;
            return true;
        }

        internal static void Draw(string kind, string text, Rect position) => drawings.Add(new Drawing(kind, text, position, color));

        internal static void BeginPass()
        {
            drawings.Clear();
            color = white;
            click = Input.click;
            GUILayout.BeginArea(new Rect(0f, 0f, Screen.width, Screen.height));
        }
    }

    /// <summary>A plain layout: boxes follow each other down an area, or across it inside a horizontal group.</summary>
    public static class GUILayout
    {
        static float x, y;
        static bool horizontal;

        public static void BeginArea(Rect screenRect)
        {
            x = screenRect.x;
            y = screenRect.y;
            horizontal = false;
        }

        public static void EndArea()
        {
        }

        public static void BeginHorizontal(params GUILayoutOption[] options) => horizontal = true;

        public static void EndHorizontal() => horizontal = false;

        public static void BeginVertical(params GUILayoutOption[] options) => horizontal = false;

        public static void EndVertical()
        {
        }

        public static void Box(string text, params GUILayoutOption[] options)
        {
            Rect position = new Rect(x, y, 8f * text.Length + 12f, 22f);
            GUI.Draw("box", text, position);
            if (horizontal)
                x += position.width + 4f;
            else
                y += position.height + 4f;
        }
    }
}
