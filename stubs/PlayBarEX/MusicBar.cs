// Stand-in for the PlayBarEX seek bar library: a bar with a filled part and a knob. Setting Value
// repaints it; a click or drag on it raises OnValueChanged with the value under the pointer.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PlayBarEX
{
    public class MusicBar : Control
    {
        public delegate void ValueChanged(MusicBar bar, double value);

        public event ValueChanged OnValueChanged;

        private double value;

        public MusicBar()
        {
            BarWidth = 4;
            MaxValue = 100;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        public int BarWidth { get; set; }

        public double MaxValue { get; set; }

        public double Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            PointerMoved(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                PointerMoved(e);
        }

        private void PointerMoved(MouseEventArgs e)
        {
            if (Width <= 0)
                return;
            Value = Math.Max(0, Math.Min(MaxValue, e.X * MaxValue / Width));
            if (OnValueChanged != null)
                OnValueChanged(this, Value);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = (Height - BarWidth) / 2;
            int done = MaxValue > 0 ? (int)(Width * Math.Min(value, MaxValue) / MaxValue) : 0;
            e.Graphics.FillRectangle(Brushes.DimGray, 0, y, Width, BarWidth);
            e.Graphics.FillRectangle(Brushes.DeepSkyBlue, 0, y, done, BarWidth);
            e.Graphics.FillEllipse(Brushes.White, done - BarWidth, Height / 2 - BarWidth, BarWidth * 2, BarWidth * 2);
        }
    }
}
