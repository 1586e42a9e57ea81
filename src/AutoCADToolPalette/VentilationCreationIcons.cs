/*
 * Builds the palette's vector icons in code instead of loading image files. Each static field
 * calls Create once, when the type is first used. Create combines a symbol ("number", "name", or
 * any other value for the list-style align glyph) with an optional badge. It draws on a 32-unit
 * grid that is scaled to the requested pixel size.
 */
using System.Windows;
using System.Windows.Media;

namespace AutoCADToolPalette
{
    internal static class VentilationCreationIcons
    {
        internal static readonly ImageSource Number = Create("number", 32);
        internal static readonly ImageSource Name = Create("name", 32);
        internal static readonly ImageSource Align = Create("align", 16);
        internal static readonly ImageSource DeleteName = Create("name", 16, "delete");
        internal static readonly ImageSource DeleteNumber = Create("number", 16, "delete");
        internal static readonly ImageSource ShowName = Create("name", 16, "show");
        internal static readonly ImageSource HideName = Create("name", 16, "hide");
        internal static readonly ImageSource ShowNumber = Create("number", 16, "show");
        internal static readonly ImageSource HideNumber = Create("number", 16, "hide");

        /// <summary>
        /// A null badge means no badge, "delete" draws a cross, and any other value draws an eye.
        /// "hide" also strikes the eye through.
        /// </summary>
        private static ImageSource Create(string symbol, int size, string badge = null)
        {
            Brush normalBrush = new SolidColorBrush(Color.FromRgb(220, 225, 230));
            Brush orange = new SolidColorBrush(Color.FromRgb(198, 151, 91));
            Brush orangeBack = new SolidColorBrush(Color.FromRgb(183, 125, 55));
            Brush orangeFill = new SolidColorBrush(Color.FromRgb(57, 66, 80));
            Pen normal = RoundPen(normalBrush, 2.0);
            Pen orangePen = RoundPen(orange, 3.0);
            DrawingGroup group = new DrawingGroup();
            using (DrawingContext context = group.Open())
            {
                // The transparent square fixes the drawing bounds at size by size, so the image is
                // not cropped to the extent of its strokes.
                context.DrawRectangle(Brushes.Transparent, null, new Rect(0, 0, size, size));
                // For example, size 16 gives a scale of 0.5, so grid point (25,25) lands at pixel
                // (12.5,12.5).
                context.PushTransform(new ScaleTransform(size / 32.0, size / 32.0));
                if (badge != null)
                    context.PushTransform(new ScaleTransform(0.76, 0.76));
                if (symbol == "number")
                {
                    context.DrawGeometry(null, orangePen, Geometry.Parse("M4,27 L4,5 L17,27 L17,5"));
                    context.DrawEllipse(null, normal, new Point(25, 10), 4.5, 4.5);
                    context.DrawLine(normal, new Point(21, 19), new Point(29, 19));
                }
                else if (symbol == "name")
                {
                    context.DrawEllipse(null, normal, new Point(16, 16), 13, 13);
                    context.DrawGeometry(null, orangePen, Geometry.Parse("M12,9 L20,9 M9,16 L23,16 M12,23 L20,23"));
                }
                else
                {
                    context.DrawLine(normal, new Point(4, 3), new Point(4, 29));
                    context.DrawGeometry(null, orangePen, Geometry.Parse("M10,7 L28,7 M10,16 L23,16 M10,25 L28,25"));
                    context.DrawGeometry(null, normal, Geometry.Parse("M5,7 L7,7 M5,16 L7,16 M5,25 L7,25"));
                }
                if (badge != null)
                {
                    // Pops only the 0.76 scale, so the badge uses full grid coordinates but still
                    // follows the size scale.
                    context.Pop();
                    if (badge == "delete")
                    {
                        context.DrawEllipse(orangeBack, normal, new Point(25, 25), 6, 6);
                        context.DrawGeometry(null, normal, Geometry.Parse("M22,22 L28,28 M28,22 L22,28"));
                    }
                    else
                    {
                        // The eye is built from a dark filled ellipse, an outlined almond shape
                        // and an orange pupil.
                        context.DrawEllipse(orangeFill, null, new Point(23, 25), 9, 6);
                        context.DrawGeometry(null, normal, Geometry.Parse("M15,25 Q23,16 31,25 Q23,34 15,25 Z"));
                        context.DrawEllipse(orange, null, new Point(23, 25), 2.5, 2.5);
                        if (badge == "hide")
                            context.DrawLine(normal, new Point(17, 31), new Point(29, 19));
                    }
                }
                // Removes the size scale so the pushes and pops balance before the context closes.
                context.Pop();
            }
            DrawingImage image = new DrawingImage(group);
            // Freezing makes the image immutable, so one static instance can be shared and used
            // across threads.
            image.Freeze();
            return image;
        }

        /// <summary>
        /// Rounded caps and joins soften the line ends.
        /// </summary>
        private static Pen RoundPen(Brush brush, double thickness)
        {
            return new Pen(brush, thickness)
            {
                StartLineCap = PenLineCap.Round,
                EndLineCap = PenLineCap.Round,
                LineJoin = PenLineJoin.Round
            };
        }
    }
}
