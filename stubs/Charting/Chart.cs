// Stand-in for the framework's System.Windows.Forms.DataVisualization.Charting: the Chart control, which paints itself from its settings.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public partial class Chart : Control, ISupportInitialize
    {
        internal sealed class ChartBox : ChartBoxElement
        {
            public override Color BackColor { get; set; } = Color.White;
            public override ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.NotSet;
        }

        internal readonly ChartBox Box = new ChartBox();
        readonly Timer changeTimer = new Timer { Interval = 400 };
        string paintedState;

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Series = new ChartNamedElementCollection<Series>(this);
            Titles = new ChartNamedElementCollection<Title>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Serializer = new ChartSerializer(this);
            base.BackColor = Color.White;
            // Settings are plain properties, so a change made elsewhere (a property grid) is
            // noticed by comparing the settings with those last painted.
            changeTimer.Tick += (s, e) => { if (Visible && State() != paintedState) Invalidate(); };
        }

        public ChartNamedElementCollection<Series> Series { get; }
        public ChartNamedElementCollection<Title> Titles { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartSerializer Serializer { get; }

        public override Color BackColor { get => Box.BackColor; set { Box.BackColor = value; base.BackColor = value.A == 255 ? value : Color.White; } }
        public Color BackSecondaryColor { get => Box.BackSecondaryColor; set => Box.BackSecondaryColor = value; }
        public GradientStyle BackGradientStyle { get => Box.BackGradientStyle; set => Box.BackGradientStyle = value; }
        public ChartHatchStyle BackHatchStyle { get => Box.BackHatchStyle; set => Box.BackHatchStyle = value; }
        public string BackImage { get => Box.BackImage; set => Box.BackImage = value; }
        public ChartImageAlignmentStyle BackImageAlignment { get => Box.BackImageAlignment; set => Box.BackImageAlignment = value; }
        public Color BackImageTransparentColor { get => Box.BackImageTransparentColor; set => Box.BackImageTransparentColor = value; }
        public ChartImageWrapMode BackImageWrapMode { get => Box.BackImageWrapMode; set => Box.BackImageWrapMode = value; }
        public Color BorderColor { get => Box.BorderColor; set => Box.BorderColor = value; }
        public ChartDashStyle BorderDashStyle { get => Box.BorderDashStyle; set => Box.BorderDashStyle = value; }
        public int BorderWidth { get => Box.BorderWidth; set => Box.BorderWidth = value; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); changeTimer.Start(); }
        protected override void OnHandleDestroyed(EventArgs e) { changeTimer.Stop(); base.OnHandleDestroyed(e); }
        protected override void Dispose(bool disposing) { if (disposing) changeTimer.Dispose(); base.Dispose(disposing); }

        protected override void OnPaint(PaintEventArgs e)
        {
            paintedState = State();
            PaintChart(e.Graphics, ClientRectangle);
        }

        /// <summary>Writes what the control paints; metafile formats are written as PNG.</summary>
        public void SaveImage(string imageFileName, ImageFormat format)
        {
            // The library's Chart writes EMF or WMF as a real metafile; this stub writes PNG bytes
            // instead, whatever the file name's extension.
            if (format.Guid == ImageFormat.Emf.Guid || format.Guid == ImageFormat.Wmf.Guid) format = ImageFormat.Png;
            using (var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp)) PaintChart(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
                bmp.Save(imageFileName, format);
            }
        }
    }
}
