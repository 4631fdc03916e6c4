// Stand-in for the PlotView control of the OxyPlot.WindowsForms package, which no registry here
// serves: OxyPlot.Core lays out the PlotModel, and this control paints it with System.Drawing.
// Only the members that the program uses are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OxyPlot.WindowsForms
{
  public class PlotView : Control
  {
    public PlotView()
    {
      DoubleBuffered = true;
      ResizeRedraw = true;
    }

    public PlotModel Model { get; set; }

    /// <summary>
    /// These cursors are only stored here; this stub has no mouse pan or zoom, unlike OxyPlot's
    /// PlotView, whose mouse tools show them.
    /// </summary>
    public Cursor PanCursor { get; set; }
    public Cursor ZoomHorizontalCursor { get; set; }
    public Cursor ZoomRectangleCursor { get; set; }
    public Cursor ZoomVerticalCursor { get; set; }

    /// <summary>
    /// Updates the model (its data too, with updateData) and repaints; may be called from any
    /// thread.
    /// </summary>
    public void InvalidatePlot(bool updateData)
    {
      PlotModel m = Model;
      if (m != null)
      {
        lock (m.SyncRoot)
        {
          ((IPlotModel)m).Update(updateData);
        }
      }
      if (InvokeRequired)
        BeginInvoke(new MethodInvoker(Invalidate));
      else
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      PlotModel m = Model;
      if (m == null)
        return;
      e.Graphics.Clear(Color.White);
      lock (m.SyncRoot)
      {
        ((IPlotModel)m).Render(new GraphicsRenderContext(e.Graphics), Width, Height);
      }
    }

    private class GraphicsRenderContext : RenderContextBase
    {
      private readonly Graphics g;
      private readonly StringFormat format = StringFormat.GenericTypographic;

      public GraphicsRenderContext(Graphics graphics)
      {
        g = graphics;
        RendersToScreen = true;
      }

      /// <summary>
      /// lineJoin is ignored here, so lines keep the pen's default miter joins, whereas OxyPlot's
      /// own renderer applies the join it is given.
      /// </summary>
      public override void DrawLine(IList<ScreenPoint> points, OxyColor stroke, double thickness, double[] dashArray, LineJoin lineJoin, bool aliased)
      {
        if (points.Count < 2 || !stroke.IsVisible() || thickness <= 0)
          return;
        using (Pen pen = CreatePen(stroke, thickness, dashArray))
        {
          g.SmoothingMode = aliased ? SmoothingMode.None : SmoothingMode.AntiAlias;
          g.DrawLines(pen, ToPoints(points));
        }
      }

      public override void DrawPolygon(IList<ScreenPoint> points, OxyColor fill, OxyColor stroke, double thickness, double[] dashArray, LineJoin lineJoin, bool aliased)
      {
        if (points.Count < 2)
          return;
        PointF[] pts = ToPoints(points);
        g.SmoothingMode = aliased ? SmoothingMode.None : SmoothingMode.AntiAlias;
        if (fill.IsVisible())
        {
          using (Brush brush = new SolidBrush(ToColor(fill)))
            g.FillPolygon(brush, pts);
        }
        if (stroke.IsVisible() && thickness > 0)
        {
          using (Pen pen = CreatePen(stroke, thickness, dashArray))
            g.DrawPolygon(pen, pts);
        }
      }

      /// <summary>
      /// maxSize is ignored here, so long text is never clipped, unlike OxyPlot's own renderer,
      /// which limits text to that size.
      /// </summary>
      public override void DrawText(ScreenPoint p, string text, OxyColor fill, string fontFamily, double fontSize, double fontWeight, double rotate, HorizontalAlignment halign, VerticalAlignment valign, OxySize? maxSize)
      {
        if (string.IsNullOrEmpty(text) || !fill.IsVisible())
          return;
        using (Font font = CreateFont(fontFamily, fontSize, fontWeight))
        using (Brush brush = new SolidBrush(ToColor(fill)))
        {
          SizeF size = g.MeasureString(text, font, PointF.Empty, format);
          float dx = halign == HorizontalAlignment.Center ? -size.Width / 2 : (halign == HorizontalAlignment.Right ? -size.Width : 0);
          float dy = valign == VerticalAlignment.Middle ? -size.Height / 2 : (valign == VerticalAlignment.Bottom ? -size.Height : 0);
          GraphicsState state = g.Save();
          g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
          g.TranslateTransform((float)p.X, (float)p.Y);
          g.RotateTransform((float)rotate);
          g.DrawString(text, font, brush, dx, dy, format);
          g.Restore(state);
        }
      }

      public override OxySize MeasureText(string text, string fontFamily, double fontSize, double fontWeight)
      {
        if (string.IsNullOrEmpty(text))
          return OxySize.Empty;
        using (Font font = CreateFont(fontFamily, fontSize, fontWeight))
        {
          SizeF size = g.MeasureString(text, font, PointF.Empty, format);
          return new OxySize(size.Width, size.Height);
        }
      }

      public override bool SetClip(OxyRect rect)
      {
        g.SetClip(new RectangleF((float)rect.Left, (float)rect.Top, (float)rect.Width, (float)rect.Height));
        return true;
      }

      public override void ResetClip()
      {
        g.ResetClip();
      }

      private static Font CreateFont(string fontFamily, double fontSize, double fontWeight)
      {
        // OxyPlot sizes text in device-independent units of 1/96 inch, the pixels of a 96-dpi screen.
        FontStyle style = fontWeight >= FontWeights.Bold ? FontStyle.Bold : FontStyle.Regular;
        return new Font(fontFamily ?? FontFamily.GenericSansSerif.Name, (float)fontSize, style, GraphicsUnit.Pixel);
      }

      private static Pen CreatePen(OxyColor stroke, double thickness, double[] dashArray)
      {
        Pen pen = new Pen(ToColor(stroke), (float)thickness);
        if (dashArray != null && dashArray.Length > 0)
        {
          // System.Drawing scales a dash pattern by the pen width; OxyPlot's is in screen units.
          float[] pattern = new float[dashArray.Length];
          for (int i = 0; i < pattern.Length; ++i)
            pattern[i] = (float)Math.Max(dashArray[i] / thickness, 0.1);
          pen.DashPattern = pattern;
        }
        return pen;
      }

      private static Color ToColor(OxyColor c)
      {
        return Color.FromArgb(c.A, c.R, c.G, c.B);
      }

      private static PointF[] ToPoints(IList<ScreenPoint> points)
      {
        PointF[] pts = new PointF[points.Count];
        for (int i = 0; i < pts.Length; ++i)
          pts[i] = new PointF((float)points[i].X, (float)points[i].Y);
        return pts;
      }
    }
  }
}
