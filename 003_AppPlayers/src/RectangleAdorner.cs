/*
 * Draws a filled, non-hit-testable rectangle over an adorned element. The width and height fields
 * are not the rectangle's size. They are an offset applied as a translation in
 * GetDesiredTransform. Each setter asks the parent AdornerLayer to update the element so the new
 * offset takes effect.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;

namespace App.Players
{
	public sealed class RectangleAdorner : Adorner
	{
		private Rectangle rectangle;

		private double width;

		private double height;

		/// <summary>
		/// d fixes the rectangle's size once. Later SetWidth, SetHeight and SetSize calls only move
		/// it.
		/// </summary>
		public RectangleAdorner(UIElement c, Size d, Brush e)
			: base(c)
		{
			Rectangle rectangle = new Rectangle();
			rectangle.Fill = e;
			rectangle.Width = d.Width;
			rectangle.Height = d.Height;
			rectangle.IsHitTestVisible = false;
			this.rectangle = rectangle;
		}
		public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
		{
			GeneralTransformGroup generalTransformGroup = new GeneralTransformGroup();
			generalTransformGroup.Children.Add(base.GetDesiredTransform(transform));
			generalTransformGroup.Children.Add(new TranslateTransform(width, height));
			return generalTransformGroup;
		}
		public double GetWidth()
		{
			return width;
		}
		public void SetWidth(double c)
		{
			width = c;
			UpdateLayer();
		}
		public void SetSize(double c, double d)
		{
			width = c;
			height = d;
			UpdateLayer();
		}
		public double GetHeight()
		{
			return height;
		}
		public void SetHeight(double c)
		{
			height = c;
			UpdateLayer();
		}
		protected override Size MeasureOverride(Size constraint)
		{
			rectangle.Measure(constraint);
			return rectangle.DesiredSize;
		}
		protected override Size ArrangeOverride(Size finalSize)
		{
			rectangle.Arrange(new Rect(finalSize));
			return finalSize;
		}
		/// <summary>
		/// index is ignored because the rectangle is the only visual child.
		/// </summary>
		protected override Visual GetVisualChild(int index)
		{
			return rectangle;
		}
		protected override int VisualChildrenCount
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Nothing happens until the adorner has been added to an AdornerLayer.
		/// </summary>
		private void UpdateLayer()
		{
			if (this.Parent is AdornerLayer c)
			{
				c.Update(this.AdornedElement);
			}
		}
	}
}
