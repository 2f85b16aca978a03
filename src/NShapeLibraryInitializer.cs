/*
 * Registers the WFShapesLibrary library with preferred repository version 1, then registers six
 * shape types, all in the General category. Each registration pairs a type name with that class's
 * CreateInstance factory and GetPropertyDefinitions. Initialize requires a non-null registrar, and
 * it registers the library before any shape type.
 */
using Dataweb.NShape.Advanced;
using Dataweb.NShape.GeneralShapes;

namespace Dataweb.NShape.WFShapesLibrary {

	public class NShapeLibraryInitializer {

		public NShapeLibraryInitializer() {
		}


		public static void Initialize(IRegistrar registrar) {
			// A null registrar raises ArgumentException rather than ArgumentNullException, and
			// nothing is registered.
			if (registrar == null) throw new System.ArgumentException("registrar");

			// Register library
			registrar.RegisterLibrary(namespaceName, preferredRepositoryVersion);

			// Register shape types
			ShapeType shapetype;
			// The string is the name the type is registered under. The method group resolves to
			// whichever CreateInstance overload matches the ShapeType constructor's delegate
			// parameter.
			shapetype = new ShapeType("MRoundedBox", namespaceName, categoryTitle, MRoundedBox.CreateInstance, MRoundedBox.GetPropertyDefinitions, true);
			registrar.RegisterShapeType(shapetype);

			shapetype = new ShapeType("MCircle", namespaceName, categoryTitle, MCircle.CreateInstance, MCircle.GetPropertyDefinitions, true);
			registrar.RegisterShapeType(shapetype);

			shapetype = new ShapeType("MDiamond", namespaceName, categoryTitle,
				MDiamond.CreateInstance, MDiamond.GetPropertyDefinitions, true);
			registrar.RegisterShapeType(shapetype);

			shapetype = new ShapeType("MTriangle", namespaceName, categoryTitle, MTriangle.CreateInstance, MTriangle.GetPropertyDefinitions, true);
			registrar.RegisterShapeType(shapetype);

			shapetype = new ShapeType("MArrow", namespaceName, categoryTitle,
				 MArrow.CreateInstance, MArrow.GetPropertyDefinitions, true);
			registrar.RegisterShapeType(shapetype);

			shapetype = new ShapeType("MText", namespaceName, categoryTitle, MText.CreateInstance, MText.GetPropertyDefinitions, true);
			registrar.RegisterShapeType(shapetype);
		}


		/// <summary>
		/// These constants are shared by the library registration and every shape type
		/// registration.
		/// </summary>
		private const string namespaceName = "WFShapesLibrary";
		private const string categoryTitle = "General";
		private const int preferredRepositoryVersion = 1;
	}	// class NShapeLibraryInitializer
}
