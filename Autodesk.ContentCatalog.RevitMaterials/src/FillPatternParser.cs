using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitMaterials
{
  /// <summary>
  /// Describes a fill pattern for the catalog: its definition as JSON and a drawn preview.
  /// </summary>
  public class FillPatternParser
  {
    private const int PreviewSize = 256;

    public FillPatternParser(IRevitFactory revitFactory)
    {
    }

    /// <summary>
    /// Everything is read from the pattern element, so the document may already be closed. Angles
    /// are in radians and lengths in the pattern's stored units.
    /// </summary>
    public string GetFillPatternData(IDocument doc, IFillPatternElement fillPatternElement)
    {
      var pattern = fillPatternElement.GetFillPattern();
      return JsonConvert.SerializeObject(new
      {
        name = fillPatternElement.Name,
        target = pattern.Target.ToString(),
        hostOrientation = pattern.HostOrientation.ToString(),
        isSolidFill = pattern.IsSolidFill,
        grids = pattern.GetFillGrids().Select(grid => new
        {
          angle = grid.Angle,
          origin = new { u = grid.Origin.U, v = grid.Origin.V },
          offset = grid.Offset,
          shift = grid.Shift,
          segments = grid.GetSegments()
        }).ToList()
      });
    }

    /// <summary>
    /// Draws the pattern's lines black on white, scaled so the widest line spacing repeats eight
    /// times across the image (or the longest dash run twice); a solid fill is all black.
    /// </summary>
    public Image GetFillPatternPreviewImage(IFillPatternElement fillPatternElement)
    {
      var pattern = fillPatternElement.GetFillPattern();
      var bitmap = new Bitmap(PreviewSize, PreviewSize);
      using (var graphics = Graphics.FromImage(bitmap))
      {
        graphics.Clear(pattern.IsSolidFill ? Color.Black : Color.White);
        var grids = pattern.GetFillGrids();
        if (pattern.IsSolidFill || grids.Count == 0)
        {
          return bitmap;
        }

        var width = Math.Max(grids.Max(g => g.Offset) * 8.0, grids.Max(g => g.GetSegments().Sum()) * 2.0);
        if (width <= 0.0)
        {
          return bitmap;
        }

        graphics.SmoothingMode = SmoothingMode.AntiAlias;
        using (var pen = new Pen(Color.Black, 1f))
        {
          foreach (var grid in grids.Where(g => g.Offset > 0.0))
          {
            DrawGrid(graphics, pen, grid, width, PreviewSize / width);
          }
        }
      }

      return bitmap;
    }

    /// <summary>
    /// Line k of a grid starts at origin + k * (shift along the line + offset across it); its
    /// segments alternate dash and gap lengths from that start, a zero dash being a dot, and no
    /// segments mean a continuous line.
    /// </summary>
    private static void DrawGrid(Graphics graphics, Pen pen, IFillGrid grid, double width, double scale)
    {
      double ux = Math.Cos(grid.Angle), uy = Math.Sin(grid.Angle);
      double nx = -uy, ny = ux;
      double ox = grid.Origin.U, oy = grid.Origin.V;
      var corners = new[] { (0.0, 0.0), (width, 0.0), (0.0, width), (width, width) };
      var across = corners.Select(c => (c.Item1 - ox) * nx + (c.Item2 - oy) * ny).ToList();
      var segments = grid.GetSegments() ?? new List<double>();
      var period = segments.Sum();

      PointF ToImage(double x, double y) => new PointF((float)(x * scale), (float)(PreviewSize - y * scale));

      for (var k = Math.Ceiling(across.Min() / grid.Offset); k <= Math.Floor(across.Max() / grid.Offset); k++)
      {
        var bx = ox + k * (grid.Shift * ux + grid.Offset * nx);
        var by = oy + k * (grid.Shift * uy + grid.Offset * ny);
        var along = corners.Select(c => (c.Item1 - bx) * ux + (c.Item2 - by) * uy).ToList();
        double tMin = along.Min(), tMax = along.Max();
        if (segments.Count == 0 || period <= 0.0)
        {
          graphics.DrawLine(pen, ToImage(bx + tMin * ux, by + tMin * uy), ToImage(bx + tMax * ux, by + tMax * uy));
          continue;
        }

        for (var start = Math.Floor(tMin / period) * period; start < tMax; start += period)
        {
          var t = start;
          for (var i = 0; i < segments.Count; i++)
          {
            if (i % 2 == 0)
            {
              var from = ToImage(bx + t * ux, by + t * uy);
              if (segments[i] > 0.0)
              {
                graphics.DrawLine(pen, from, ToImage(bx + (t + segments[i]) * ux, by + (t + segments[i]) * uy));
              }
              else
              {
                graphics.FillRectangle(Brushes.Black, from.X, from.Y, 1f, 1f);
              }
            }

            t += segments[i];
          }
        }
      }
    }
  }
}
