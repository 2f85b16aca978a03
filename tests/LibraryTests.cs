/*
 * Checks the shape library as the Registrar sees it after loading its assembly: the name, the
 * version, the six shape types in order and their category. Further tests check instance creation
 * through both factories, the TrackingId save and load round trip, the property definitions,
 * cloning, and the initializer's argument check. Each test gets a fresh Registrar from Load, so no
 * state passes from one test to the next.
 */
using System;
using System.Linq;
using System.Reflection;
using Dataweb.NShape;
using Dataweb.NShape.WFShapesLibrary;
using Xunit;

public class LibraryTests {
	/// <summary>
	/// This empty implementation exists only so that a non-null IStyleSet can be passed to the
	/// style-set factory.
	/// </summary>
	private class StyleSet : IStyleSet {
	}

	private static Registrar Load() {
		Registrar registrar = new Registrar();
		registrar.LoadLibrary(typeof(IWFShape).Assembly);
		return registrar;
	}

	[Fact]
	public void LoadingRegistersTheLibraryAndItsSixShapeTypes() {
		Registrar registrar = Load();
		Assert.Equal("WFShapesLibrary", registrar.LibraryName);
		Assert.Equal(1, registrar.RepositoryVersion);
		Assert.Equal(new[] { "MRoundedBox", "MCircle", "MDiamond", "MTriangle", "MArrow", "MText" },
			registrar.ShapeTypes.Select(t => t.Name));
		Assert.All(registrar.ShapeTypes, t => Assert.Equal("General", t.DefaultCategoryTitle));
	}

	[Fact]
	public void EachTypeCreatesItsOwnShapeWithAFreshTrackingId() {
		foreach (ShapeType type in Load().ShapeTypes) {
			Shape shape = type.CreateInstance();
			Assert.Equal(type.Name, shape.GetType().Name);
			string trackingId = ((IWFShape)shape).TrackingId;
			// Guid.Parse throws FormatException, failing the test, unless the TrackingId is a GUID
			// string.
			Guid.Parse(trackingId);
			// A second instance must get a different id, so ids are never shared between shapes.
			Assert.NotEqual(trackingId, ((IWFShape)type.CreateInstance()).TrackingId);
			// This finds the non-public static CreateInstance(ShapeType, IStyleSet); if a type
			// lacks it, fromStyleSet is null and Invoke throws.
			MethodInfo fromStyleSet = shape.GetType().GetMethod("CreateInstance", BindingFlags.Static | BindingFlags.NonPublic,
				null, new[] { typeof(ShapeType), typeof(IStyleSet) }, null);
			Assert.IsType(shape.GetType(), fromStyleSet.Invoke(null, new object[] { type, new StyleSet() }));
		}
	}

	[Fact]
	public void ALoadedShapeKeepsTheTrackingIdItWasSavedWith() {
		foreach (ShapeType type in Load().ShapeTypes) {
			Shape shape = type.CreateInstance();
			((IWFShape)shape).TrackingId = "saved " + type.Name;
			MemoryRepository repository = new MemoryRepository();
			shape.SaveFields(repository, 1);
			Shape loaded = type.CreateInstance();
			loaded.LoadFields(repository, 1);
			Assert.Equal("saved " + type.Name, ((IWFShape)loaded).TrackingId);
		}
	}

	[Fact]
	public void PropertyDefinitionsEndWithTheTrackingIdField() {
		foreach (ShapeType type in Load().ShapeTypes) {
			// Last throws on an empty sequence, and the cast throws if the final definition is not
			// a field definition.
			EntityFieldDefinition last = (EntityFieldDefinition)type.GetPropertyDefinitions(1).Last();
			Assert.Equal("TrackingId", last.Name);
			Assert.Equal(typeof(string), last.Type);
		}
	}

	[Fact]
	public void ACloneIsOfTheSameClassAndShapeType() {
		foreach (ShapeType type in Load().ShapeTypes) {
			Shape shape = type.CreateInstance();
			Shape clone = shape.Clone();
			Assert.Equal(shape.GetType(), clone.GetType());
			Assert.Same(type, clone.Type);
		}
	}

	[Fact]
	public void InitializeWithoutARegistrarThrows() {
		// Assert.Throws matches the exact type, so a derived ArgumentNullException would fail this
		// test.
		Assert.Throws<ArgumentException>(() => NShapeLibraryInitializer.Initialize(null));
	}
}
