// Does the host's part: loads the library, then creates, saves, loads and clones a shape of each registered type.
using System;
using Dataweb.NShape;
using Dataweb.NShape.WFShapesLibrary;

/// <summary>
/// Runs every shape type the library registers through creation, saving, loading, cloning and
/// property listing, and prints what each step gives back.
/// </summary>
static class Program {
	static void Main() {
		Registrar registrar = new Registrar();
		registrar.LoadLibrary(typeof(IWFShape).Assembly);
		// The version is read once, so saving, loading and listing properties all use the same
		// repository version.
		int version = registrar.RepositoryVersion;
		Console.WriteLine("Library {0}, repository version {1}", registrar.LibraryName, version);
		foreach (ShapeType shapeType in registrar.ShapeTypes) {
			Console.WriteLine("{0} in category {1}", shapeType.Name, shapeType.DefaultCategoryTitle);
			Shape shape = shapeType.CreateInstance();
			// The casts to IWFShape here and below throw InvalidCastException for any registered
			// type that does not implement it.
			Console.WriteLine("  created {0}, TrackingId {1}", shape.GetType().Name, ((IWFShape)shape).TrackingId);
			MemoryRepository repository = new MemoryRepository();
			shape.SaveFields(repository, version);
			// A separate instance receives the load, so the TrackingId it prints shows what came
			// back from the repository.
			Shape loaded = shapeType.CreateInstance();
			loaded.LoadFields(repository, version);
			Console.WriteLine("  loaded TrackingId {0}", ((IWFShape)loaded).TrackingId);
			Shape clone = shape.Clone();
			Console.WriteLine("  cloned {0}, TrackingId {1}", clone.GetType().Name, ((IWFShape)clone).TrackingId);
			// The foreach casts each definition to EntityFieldDefinition and throws if one is of
			// another kind.
			foreach (EntityFieldDefinition field in shapeType.GetPropertyDefinitions(version))
				Console.WriteLine("  property {0}: {1}", field.Name, field.Type);
		}
	}
}
