// A plain stand-in for the NShape framework's general shapes: bare classes over the stand-in bases.
using Dataweb.NShape.Advanced;

namespace Dataweb.NShape.GeneralShapes {

	/// <summary>
	/// These general shapes are abstract in this stub, unlike NShape, where they are concrete
	/// classes, so here only the library's own subclasses can be created.
	/// </summary>
	public abstract class RoundedBox : RectangleBase {
		protected RoundedBox(ShapeType shapeType, Template template) : base(shapeType, template) { }
		protected RoundedBox(ShapeType shapeType, IStyleSet styleSet) : base(shapeType, styleSet) { }
	}


	public abstract class Circle : RectangleBase {
		protected Circle(ShapeType shapeType, Template template) : base(shapeType, template) { }
		protected Circle(ShapeType shapeType, IStyleSet styleSet) : base(shapeType, styleSet) { }
	}


	public abstract class Diamond : RectangleBase {
		protected Diamond(ShapeType shapeType, Template template) : base(shapeType, template) { }
		protected Diamond(ShapeType shapeType, IStyleSet styleSet) : base(shapeType, styleSet) { }
	}


	public abstract class IsoscelesTriangle : RectangleBase {
		protected IsoscelesTriangle(ShapeType shapeType, Template template) : base(shapeType, template) { }
		protected IsoscelesTriangle(ShapeType shapeType, IStyleSet styleSet) : base(shapeType, styleSet) { }
	}


	public abstract class Text : TextBase {
		protected Text(ShapeType shapeType, Template template) : base(shapeType, template) { }
		protected Text(ShapeType shapeType, IStyleSet styleSet) : base(shapeType, styleSet) { }
	}


	public abstract class RectangularLine : LineShapeBase {
		protected RectangularLine(ShapeType shapeType, Template template) : base(shapeType, template) { }
		protected RectangularLine(ShapeType shapeType, IStyleSet styleSet) : base(shapeType, styleSet) { }

		protected virtual void Construct() {
		}
	}
}
