// Stand-in for the parts of Unity's UI (UnityEngine.UI) that the pets scripts call: a Text and an
// Image that draw their changes through PlayerLoop.
using System;
using System.Globalization;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        string shown = "";

        public string text
        {
            get { return shown; }
            set
            {
                if (shown != value)
                {
                    shown = value;
                    // A null text throws here; Unity stores an empty string instead.
                    PlayerLoop.Draw(gameObject.name, "\"" + value.Replace("\n", "\\n") + "\"");
                }
            }
        }
    }

    public class Image : Component
    {
        float fill;
        Sprite picture;

        public float fillAmount
        {
            get { return fill; }
            set
            {
                value = Math.Clamp(value, 0f, 1f);
                if (fill != value)
                {
                    fill = value;
                    PlayerLoop.Draw(gameObject.name, "fill " + value.ToString("0.##", CultureInfo.InvariantCulture));
                }
            }
        }

        public Sprite sprite
        {
            get { return picture; }
            set
            {
                if (picture != value)
                {
                    picture = value;
                    // A null sprite throws here; Unity clears the image instead.
                    PlayerLoop.Draw(gameObject.name, "sprite " + value.name);
                }
            }
        }
    }
}
