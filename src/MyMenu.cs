/*
 * Supplies a MenuStrip that paints itself through a custom renderer. The renderer replaces the
 * standard drawing of backgrounds, hover highlights, separators, drop-down borders and arrows with
 * gradients and colors taken from a ColorConfig instance. Every gradient goes through one helper
 * that fills a rectangle with a linear brush and an optional blend. Both constructors attach the
 * renderer, so the custom look applies whichever one is used.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GPSPlayer
{
    public class MyMenu:MenuStrip
    {
        private IContainer components;

        public MyMenu()
        {
            InitializeComponent();
            this.Renderer = new MyMenuRender();
        }

        public MyMenu(IContainer container)
        {
            // Registering with the container lets the container dispose this menu together with
            // its other components.
            container.Add(this);

            InitializeComponent();
            this.Renderer = new MyMenuRender();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}

namespace GPSPlayer
{
    public class MyMenuRender : ToolStripProfessionalRenderer
    {
        private ColorConfig _colorTable = new ColorConfig();

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // The text color is set again on every background paint, so it follows the color table
            // rather than any earlier setting.
            e.ToolStrip.ForeColor = _colorTable.FontColor;
            if (e.ToolStrip is ToolStripDropDown)
            {//子菜单的背景色
                using (SolidBrush brush = new SolidBrush(_colorTable.DropDownItemBackColor))
                    e.Graphics.FillRectangle(brush,e.AffectedBounds);
            }
            else if (e.ToolStrip is MenuStrip)
            {//顶级菜单的背景色
                Blend blend = new Blend();
                // Positions must rise from 0 to 1. With a 90° angle, the top and bottom edges show
                // the start color, and at 0.5 of the height the mix is 90% end color.
                float[] positions = new float[]{ 0f, 0.3f, 0.5f, 0.8f, 1f };
                float[] factors = new float[] { 0f, 0.5f, 0.9f, 0.5f, 0f };
                blend.Positions = positions; //改变颜色比例，出现一种渐变效果
                blend.Factors = factors; //改变颜色比例，出现一种渐变效果
                DrawRectableGradient(e.Graphics, e.AffectedBounds, _colorTable.MainMenuStartColor, _colorTable.MainMenuEndColor, 90.0f, blend);
            }
            else
            {
                base.OnRenderToolStripBackground(e);
            }
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            // Angle 0 runs the gradient left to right across the image margin.
            DrawRectableGradient(e.Graphics, e.AffectedBounds, _colorTable.MarginStartColor, _colorTable.MarginEndColor, 0.0f, null);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.ToolStrip is MenuStrip)
            {//体现在顶级菜单中鼠标滑过项是的背景色
                if (e.Item.Selected || e.Item.Pressed)
                {
                    Blend blend = new Blend();
                    float[] positions = new float[] { 0f, 0.3f, 0.5f, 0.8f, 1f };
                    // Unlike the bar background, the factor reaches 1 here, so the middle of a
                    // hovered top-level item shows the pure end color.
                    float[] factors = new float[] { 0f, 0.5f, 1f, 0.5f, 0f };
                    blend.Positions = positions;
                    blend.Factors = factors;
                    DrawRectableGradient(e.Graphics, new Rectangle(0, 0, e.Item.Size.Width, e.Item.Size.Height), _colorTable.MenuItemStartColor, _colorTable.MenuItemEndColor, 90f, blend);
                }
                else
                {
                    // An item at the top level that is neither hovered nor pressed falls back to
                    // the standard look.
                    base.OnRenderMenuItemBackground(e);
                }
            }
            else if (e.ToolStrip is ToolStripDropDown)
            {
                // A drop-down item that is not selected draws nothing here, so the drop-down
                // background painted earlier shows through.
                if (e.Item.Selected)
                {//体现在子菜单中鼠标滑过项的背景色
                    DrawRectableGradient(e.Graphics, new Rectangle(0, 0, e.Item.Size.Width, e.Item.Size.Height), _colorTable.DropDownItemStartColor, _colorTable.DropDownItemEndColor, 90f, null);
                }
            }
            else
            {
                base.OnRenderMenuItemBackground(e);
            }
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            using (Pen pen = new Pen(_colorTable.SeparatorColor))
                e.Graphics.DrawLine(pen, 0, 2, e.Item.Width, 2);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
            {//子菜单的边框
                using (Pen pen = new Pen(_colorTable.DropDownBorder))
                    e.Graphics.DrawRectangle(pen,
                        new Rectangle(0, 0, e.AffectedBounds.Width - 1, e.AffectedBounds.Height - 1));
            }
            else
            {
                base.OnRenderToolStripBorder(e);
            }
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            // Forces every arrow red before the standard arrow drawing runs.
            e.ArrowColor = Color.Red;
            base.OnRenderArrow(e);
        }

        /// <summary>
        /// Wraps the rectangle in a path and fills it with a linear brush (angle 0 is horizontal,
        /// 90 is vertical), applying the blend only when one is given. The antialias mode stays set
        /// on the caller's Graphics afterwards.
        /// </summary>
        private void DrawRectableGradient(Graphics g, Rectangle rct, Color StartColor, Color EndColor, float angle, Blend blend)
        {
            LinearGradientBrush lgb = new LinearGradientBrush(rct, StartColor, EndColor, angle);
            if (blend != null)
                lgb.Blend = blend;
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(rct);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillPath(lgb, path);
            path.Dispose();
            lgb.Dispose();
        }
    }
}
