// A plain stand-in for the NShape diagramming framework, written from the calls of the shape library alone:
// its shapes hold no fields of their own and draw nothing.
using System;
using System.Collections.Generic;

namespace Dataweb.NShape {

	public delegate Shape CreateShapeDelegate(ShapeType shapeType, Template template);

	public delegate IEnumerable<EntityPropertyDefinition> GetPropertyDefinitionsDelegate(int version);


	public interface IStyleSet {
	}


	public class Template {
	}


	public interface IRegistrar {
		void RegisterLibrary(string name, int preferredRepositoryVersion);
		void RegisterShapeType(ShapeType shapeType);
	}


	public interface IRepositoryReader {
		string ReadString();
	}


	public interface IRepositoryWriter {
		void WriteString(string value);
	}


	public abstract class EntityPropertyDefinition {
		protected EntityPropertyDefinition(string name) {
			Name = name;
		}

		public string Name { get; }
	}


	public class EntityFieldDefinition : EntityPropertyDefinition {
		public EntityFieldDefinition(string name, Type type)
			: base(name) {
			Type = type;
		}

		public Type Type { get; }
	}


	public class ShapeType {
		/// <summary>
		/// This stub drops libraryName and supportsTemplates, whereas NShape's ShapeType keeps
		/// them.
		/// </summary>
		public ShapeType(string name, string libraryName, string categoryTitle, CreateShapeDelegate createShapeDelegate,
			GetPropertyDefinitionsDelegate getPropertyDefinitionsDelegate, bool supportsTemplates) {
			Name = name;
			DefaultCategoryTitle = categoryTitle;
			this.createShapeDelegate = createShapeDelegate;
			this.getPropertyDefinitionsDelegate = getPropertyDefinitionsDelegate;
		}

		public string Name { get; }
		public string DefaultCategoryTitle { get; }

		public Shape CreateInstance() {
			return createShapeDelegate(this, null);
		}

		public IEnumerable<EntityPropertyDefinition> GetPropertyDefinitions(int version) {
			return getPropertyDefinitionsDelegate(version);
		}

		private readonly CreateShapeDelegate createShapeDelegate;
		private readonly GetPropertyDefinitionsDelegate getPropertyDefinitionsDelegate;
	}


	public abstract class Shape {
		/// <summary>
		/// Both constructors ignore the template and style set here, while NShape shapes use them
		/// to set up their styles.
		/// </summary>
		protected Shape(ShapeType shapeType, Template template) {
			Type = shapeType;
		}

		protected Shape(ShapeType shapeType, IStyleSet styleSet) {
			Type = shapeType;
		}

		public ShapeType Type { get; }

		public abstract Shape Clone();

		/// <summary>
		/// This stub copies nothing, whereas NShape's CopyFrom takes over the source shape's
		/// properties.
		/// </summary>
		public void CopyFrom(Shape source) {
		}

		protected virtual void LoadFieldsCore(IRepositoryReader reader, int version) {
		}

		protected virtual void SaveFieldsCore(IRepositoryWriter writer, int version) {
		}

		public void LoadFields(IRepositoryReader reader, int version) {
			LoadFieldsCore(reader, version);
		}

		public void SaveFields(IRepositoryWriter writer, int version) {
			SaveFieldsCore(writer, version);
		}
	}
}
