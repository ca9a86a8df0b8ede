/*
 * Returns fixed colours for drawing menus: white text over three greys, (39,44,47), (64,70,74) and
 * (90,98,104). The properties keep no state and give the same value on every read, so any instance
 * will do.
 */
using System.Drawing;

namespace GPSPlayer
{
    /// <summary>
    /// The menu colours that MyMenuRender paints with, in the main window's dark look.
    /// </summary>
    public class ColorConfig
    {
        public Color FontColor { get { return Color.White; } }
        public Color MainMenuStartColor { get { return Color.FromArgb(39, 44, 47); } }
        public Color MainMenuEndColor { get { return Color.FromArgb(64, 70, 74); } }
        public Color MenuItemStartColor { get { return Color.FromArgb(39, 44, 47); } }
        public Color MenuItemEndColor { get { return Color.FromArgb(90, 98, 104); } }
        public Color DropDownItemBackColor { get { return Color.FromArgb(39, 44, 47); } }
        public Color DropDownItemStartColor { get { return Color.FromArgb(64, 70, 74); } }
        public Color DropDownItemEndColor { get { return Color.FromArgb(90, 98, 104); } }
        /// <summary>
        /// Start and end are the same grey here, while every other start/end pair goes from a
        /// darker grey to a lighter one.
        /// </summary>
        public Color MarginStartColor { get { return Color.FromArgb(39, 44, 47); } }
        public Color MarginEndColor { get { return Color.FromArgb(39, 44, 47); } }
        public Color SeparatorColor { get { return Color.FromArgb(90, 98, 104); } }
        public Color DropDownBorder { get { return Color.FromArgb(90, 98, 104); } }
    }
}
