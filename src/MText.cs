/*
 * Adds a string TrackingId to the general text shape, and Construct assigns it a fresh GUID from
 * both constructors. The id travels with the shape's stored fields: it is written after the base
 * fields and read back in that same position. GetPropertyDefinitions draws the base list from
 * TextBase rather than RectangleBase and then appends TrackingId. CreateInstance and Clone create
 * instances through these constructors.
 */
using System;
using System.Collections.Generic;

using Dataweb.NShape.Advanced;
using Dataweb.NShape.GeneralShapes;


namespace Dataweb.NShape.WFShapesLibrary {

	[Serializable]
	public class MText : Text, IWFShape {

		private string _TrackingId;

		public string TrackingId {
			get { return _TrackingId; }
			set { _TrackingId = value; }
		}


		#region [Protected] Constructors

		protected internal MText(ShapeType shapeType, Template template)
			: base(shapeType, template) {
			Construct();
		}


		protected internal MText(ShapeType shapeType, IStyleSet styleSet)
			: base(shapeType, styleSet) {
			Construct();
		}

		#endregion


		#region Overrides of Shape

		protected override void LoadFieldsCore(IRepositoryReader reader, int version) {
			base.LoadFieldsCore(reader, version);
			// The id is read after the base text fields for every version, mirroring the write
			// order in SaveFieldsCore.
			_TrackingId = reader.ReadString();
		}


		protected override void SaveFieldsCore(IRepositoryWriter writer, int version) {
			base.SaveFieldsCore(writer, version);
			writer.WriteString(_TrackingId);
		}

		#endregion


		public static IEnumerable<EntityPropertyDefinition> GetPropertyDefinitions(int version) {
			List<EntityPropertyDefinition> result = new List<EntityPropertyDefinition>();
			// The definitions start from TextBase, unlike the box-style shapes here, which start
			// from RectangleBase.
			foreach (EntityPropertyDefinition item in TextBase.GetPropertyDefinitions(version)) {
				result.Add(item);
			}
			result.Add(new EntityFieldDefinition("TrackingId", typeof(string)));
			return result;
		}


		internal static Shape CreateInstance(ShapeType shapeType, Template template) {
			return new MText(shapeType, template);
		}


		internal static Shape CreateInstance(ShapeType shapeType, IStyleSet styleSet) {
			return new MText(shapeType, styleSet);
		}


		public override Shape Clone() {
			// This builds the instance with a null template, so it gets a new GUID before CopyFrom
			// runs.
			Shape clone = new MText(Type, (Template)null);
			clone.CopyFrom(this);
			return clone;
		}


		private void Construct() {
			_TrackingId = System.Guid.NewGuid().ToString();
		}
	}
}
