// Stand-in for Silverlight's CompositeTransform (WPF's Transform cannot be derived from): a live
// TransformGroup of scale, rotation and translation, handed out in XAML and by conversion in code.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Media")]

namespace System.Windows.Media
{
    public class CompositeTransform : MarkupExtension
    {
        private readonly ScaleTransform scale = new ScaleTransform();
        private readonly RotateTransform rotate = new RotateTransform();
        private readonly TranslateTransform translate = new TranslateTransform();
        private readonly TransformGroup group = new TransformGroup();

        public CompositeTransform()
        {
            group.Children.Add(scale);
            group.Children.Add(rotate);
            group.Children.Add(translate);
        }

        public double ScaleX
        {
            get { return scale.ScaleX; }
            set { scale.ScaleX = value; }
        }

        public double ScaleY
        {
            get { return scale.ScaleY; }
            set { scale.ScaleY = value; }
        }

        public double Rotation
        {
            get { return rotate.Angle; }
            set { rotate.Angle = value; }
        }

        /// <summary>
        /// Only scale, rotation and TranslateY are offered, all about the origin; Silverlight's
        /// CompositeTransform also has TranslateX, SkewX, SkewY, CenterX and CenterY.
        /// </summary>
        public double TranslateY
        {
            get { return translate.Y; }
            set { translate.Y = value; }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return group;
        }

        public static implicit operator Transform(CompositeTransform transform)
        {
            return transform.group;
        }
    }
}
