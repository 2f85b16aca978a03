// A plain stand-in for the NShape framework's shape bases: they save, load and list nothing of their own.
using System.Collections.Generic;

namespace Dataweb.NShape.Advanced {

	public abstract class RectangleBase : Shape {
		protected RectangleBase(ShapeType shapeType, Template template) : base(shapeType, template) { }
		protected RectangleBase(ShapeType shapeType, IStyleSet styleSet) : base(shapeType, styleSet) { }

		/// <summary>
		/// This method and the other two GetPropertyDefinitions yield nothing in this stub, unlike
		/// NShape, whose shape bases list the fields they store.
		/// </summary>
		public static IEnumerable<EntityPropertyDefinition> GetPropertyDefinitions(int version) {
			yield break;
		}
	}


	public abstract class LineShapeBase : Shape {
		protected LineShapeBase(ShapeType shapeType, Template template) : base(shapeType, template) { }
		protected LineShapeBase(ShapeType shapeType, IStyleSet styleSet) : base(shapeType, styleSet) { }

		public static IEnumerable<EntityPropertyDefinition> GetPropertyDefinitions(int version) {
			yield break;
		}
	}


	public abstract class TextBase : Shape {
		protected TextBase(ShapeType shapeType, Template template) : base(shapeType, template) { }
		protected TextBase(ShapeType shapeType, IStyleSet styleSet) : base(shapeType, styleSet) { }

		public static IEnumerable<EntityPropertyDefinition> GetPropertyDefinitions(int version) {
			yield break;
		}
	}
}
