// Stand-in for the docking theme that DockPanelSuite 2.x carried built in (set through DockPanel.Skin).
// DockPanelSuite 3.x shows no window until DockPanel.Theme is set, and its theme packages are not
// served: this small theme draws document and tool-window tabs, the tool-window caption and a close
// button from the DockPanelSkin the program builds; the other parts are the library's plain defaults.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class SkinTheme : ThemeBase
    {
        public SkinTheme(DockPanelSkin skin)
        {
            Skin = skin;
            // The plain factories (windows, splitters, indicators) come from the library's own default theme.
            var plain = (ThemeBase)Activator.CreateInstance(typeof(ThemeBase).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme"), true);
            foreach (var property in typeof(DockPanelExtender).GetProperties())
            {
                var value = property.GetValue(plain.Extender, null);
                if (value != null)
                    property.SetValue(Extender, value, null);
            }
            Extender.DockPaneStripFactory = new StripFactory(skin);
            Extender.DockPaneCaptionFactory = new CaptionFactory(skin);
            Extender.AutoHideStripFactory = new AutoHideFactory(skin);
        }

        internal static void FillTab(Graphics g, Rectangle bounds, TabGradient gradient)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;
            using (var brush = new LinearGradientBrush(bounds, gradient.StartColor, gradient.EndColor, gradient.LinearGradientMode))
                g.FillRectangle(brush, bounds);
        }

        internal static void DrawCross(Graphics g, Rectangle box, Color color)
        {
            using (var pen = new Pen(color, 1.6f))
            {
                g.DrawLine(pen, box.Left + 3, box.Top + 3, box.Right - 4, box.Bottom - 4);
                g.DrawLine(pen, box.Right - 4, box.Top + 3, box.Left + 3, box.Bottom - 4);
            }
        }

        private class StripFactory : DockPanelExtender.IDockPaneStripFactory
        {
            private readonly DockPanelSkin skin;
            public StripFactory(DockPanelSkin skin) { this.skin = skin; }
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new SkinPaneStrip(pane, skin); }
        }

        private class CaptionFactory : DockPanelExtender.IDockPaneCaptionFactory
        {
            private readonly DockPanelSkin skin;
            public CaptionFactory(DockPanelSkin skin) { this.skin = skin; }
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new SkinPaneCaption(pane, skin); }
        }

        private class AutoHideFactory : DockPanelExtender.IAutoHideStripFactory
        {
            private readonly DockPanelSkin skin;
            public AutoHideFactory(DockPanelSkin skin) { this.skin = skin; }
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new SkinAutoHideStrip(panel, skin); }
        }
    }

    /// <summary>Tabs of a pane: documents on top with a close button, tool windows at the bottom.</summary>
    internal class SkinPaneStrip : DockPaneStripBase
    {
        private readonly DockPanelSkin skin;

        public SkinPaneStrip(DockPane pane, DockPanelSkin skin) : base(pane)
        {
            this.skin = skin;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            Font = skin.DockPaneStripSkin.TextFont;
        }

        private bool IsDocument { get { return Appearance == DockPane.AppearanceStyle.Document; } }

        private Rectangle CloseBox { get { return new Rectangle(Width - Height + 2, 2, Height - 4, Height - 4); } }

        protected override int MeasureHeight()
        {
            return Font.Height + 8;
        }

        /// <summary>
        /// Empty in this stub, so a tab that falls past the strip's right edge is never scrolled
        /// into view, whereas the library's own pane strips shift their tabs so the chosen one
        /// shows.
        /// </summary>
        protected override void EnsureTabVisible(IDockContent content)
        {
        }

        /// <summary>
        /// Each tab is as wide as its text plus 12 pixels, laid one after another from x = 2 with
        /// one pixel between them; tabs are never shrunk and there is no overflow list, so those
        /// past the strip's width are cut off, unlike the library's strips.
        /// </summary>
        protected override Rectangle GetTabBounds(Tab tab)
        {
            int x = 2;
            using (var g = CreateGraphics())
                for (int i = 0; i < Tabs.Count; i++)
                {
                    int width = TextRenderer.MeasureText(g, Tabs[i].Content.DockHandler.TabText ?? "", Font).Width + 12;
                    if (Tabs[i] == tab)
                        return new Rectangle(x, IsDocument ? 2 : 0, width, Height - 2);
                    x += width + 1;
                }
            return Rectangle.Empty;
        }

        protected override int HitTest(Point point)
        {
            for (int i = 0; i < Tabs.Count; i++)
                if (GetTabBounds(Tabs[i]).Contains(point))
                    return i;
            return -1;
        }

        public override GraphicsPath GetOutline(int index)
        {
            var path = new GraphicsPath();
            path.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index])));
            path.AddRectangle(DockPane.RectangleToScreen(DockPane.DisplayingRectangle));
            return path;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var strip = skin.DockPaneStripSkin;
            var back = IsDocument ? strip.DocumentGradient.DockStripGradient : strip.ToolWindowGradient.DockStripGradient;
            using (var brush = new SolidBrush(back.StartColor))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            foreach (Tab tab in Tabs)
            {
                bool active = tab.Content == DockPane.ActiveContent;
                TabGradient gradient = IsDocument
                    ? (active ? strip.DocumentGradient.ActiveTabGradient : strip.DocumentGradient.InactiveTabGradient)
                    : (active ? strip.ToolWindowGradient.ActiveTabGradient : strip.ToolWindowGradient.InactiveTabGradient);
                var bounds = GetTabBounds(tab);
                SkinTheme.FillTab(e.Graphics, bounds, gradient);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Font, bounds, gradient.TextColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            // The document strip draws only one close cross at its right end, which closes the
            // active document, and has no window-list button such as the library's document strip
            // carries.
            if (IsDocument && Tabs.Count > 0)
                SkinTheme.DrawCross(e.Graphics, CloseBox, strip.DocumentGradient.ActiveTabGradient.TextColor);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (IsDocument && e.Button == MouseButtons.Left && CloseBox.Contains(e.Location) && DockPane.ActiveContent != null)
                DockPane.CloseActiveContent();
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }
    }

    /// <summary>The caption of a tool-window pane: its text and a close button.</summary>
    internal class SkinPaneCaption : DockPaneCaptionBase
    {
        private readonly DockPanelSkin skin;

        public SkinPaneCaption(DockPane pane, DockPanelSkin skin) : base(pane)
        {
            this.skin = skin;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            Font = skin.DockPaneStripSkin.TextFont;
        }

        private Rectangle CloseBox { get { return new Rectangle(Width - Height + 2, 2, Height - 4, Height - 4); } }

        protected override int MeasureHeight()
        {
            return Font.Height + 6;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var gradients = skin.DockPaneStripSkin.ToolWindowGradient;
            var gradient = DockPane.IsActivated ? gradients.ActiveCaptionGradient : gradients.InactiveCaptionGradient;
            SkinTheme.FillTab(e.Graphics, ClientRectangle, gradient);
            // The caption keeps its right end free for a close button alone; the library's
            // tool-window caption also carries auto-hide and options buttons, which this caption
            // lacks.
            var text = new Rectangle(4, 0, Width - Height - 4, Height);
            TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, text, gradient.TextColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            SkinTheme.DrawCross(e.Graphics, CloseBox, gradient.TextColor);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && CloseBox.Contains(e.Location) && DockPane.ActiveContent != null)
                DockPane.CloseActiveContent();
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }
    }

    /// <summary>The strips of auto-hidden windows along the panel's edges, one tab a window.</summary>
    internal class SkinAutoHideStrip : AutoHideStripBase
    {
        private readonly DockPanelSkin skin;

        public SkinAutoHideStrip(DockPanel panel, DockPanelSkin skin) : base(panel)
        {
            this.skin = skin;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            Font = skin.AutoHideStripSkin.TextFont;
        }

        protected override int MeasureHeight()
        {
            return Font.Height + 8;
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            foreach (DockState state in new[] { DockState.DockLeftAutoHide, DockState.DockRightAutoHide, DockState.DockTopAutoHide, DockState.DockBottomAutoHide })
            {
                var area = GetTabStripRectangle(state);
                int offset = 0;
                foreach (Pane pane in GetPanes(state))
                    foreach (Tab t in pane.AutoHideTabs)
                    {
                        int length = TextRenderer.MeasureText(t.Content.DockHandler.TabText ?? "", Font).Width + 12;
                        if (t == tab)
                            return state == DockState.DockLeftAutoHide || state == DockState.DockRightAutoHide
                                ? new Rectangle(area.X, area.Y + offset, area.Width, length)
                                : new Rectangle(area.X + offset, area.Y, length, area.Height);
                        offset += length + 2;
                    }
            }
            return Rectangle.Empty;
        }

        protected override void OnRefreshChanges()
        {
            // The strip spans the whole panel; kept behind the docked windows, its edge tabs still show.
            SendToBack();
            Invalidate();
        }

        protected override IDockContent HitTest(Point point)
        {
            foreach (DockState state in new[] { DockState.DockLeftAutoHide, DockState.DockRightAutoHide, DockState.DockTopAutoHide, DockState.DockBottomAutoHide })
                foreach (Pane pane in GetPanes(state))
                    foreach (Tab tab in pane.AutoHideTabs)
                        if (GetTabBounds(tab).Contains(point))
                            return tab.Content;
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var strip = skin.AutoHideStripSkin;
            using (var brush = new SolidBrush(strip.DockStripGradient.StartColor))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            foreach (DockState state in new[] { DockState.DockLeftAutoHide, DockState.DockRightAutoHide, DockState.DockTopAutoHide, DockState.DockBottomAutoHide })
                foreach (Pane pane in GetPanes(state))
                    foreach (Tab tab in pane.AutoHideTabs)
                    {
                        var bounds = GetTabBounds(tab);
                        SkinTheme.FillTab(e.Graphics, bounds, strip.TabGradient);
                        e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                        TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Font, bounds, strip.TabGradient.TextColor,
                            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                    }
        }
    }
}
