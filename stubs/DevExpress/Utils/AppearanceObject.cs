// Stand-in for DevExpress.Utils.AppearanceObject (DevExpress is not served here): the font, colours,
// image and text alignment of a control part; a change is announced so the owner can apply it.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Font font;
        private Color backColor = Color.Empty;
        private Color backColor2 = Color.Empty;
        private Color foreColor = Color.Empty;
        private Color borderColor = Color.Empty;
        private Image image;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; }

        public TextOptions TextOptions { get; }

        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; } }

        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; } }

        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }

        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; } }

        /// <summary>
        /// BorderColor only raises Changed here, because AppearanceOptions in this stub has no
        /// UseBorderColor flag, while the DevExpress AppearanceOptions has one.
        /// </summary>
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }

        public Image Image { get { return image; } set { image = value; Options.UseImage = value != null; } }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        private bool useFont, useBackColor, useForeColor, useImage, useTextOptions;

        internal AppearanceOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public bool UseFont { get { return useFont; } set { useFont = value; owner.OnChanged(); } }

        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; owner.OnChanged(); } }

        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; owner.OnChanged(); } }

        public bool UseImage { get { return useImage; } set { useImage = value; owner.OnChanged(); } }

        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; owner.OnChanged(); } }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;

        internal TextOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner.OnChanged(); } }
    }
}
