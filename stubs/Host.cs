// A plain stand-in for the host's part of the NShape framework: it loads a shape library, keeps what the library
// registers, and keeps saved fields in memory.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Dataweb.NShape {

	public class Registrar : IRegistrar {
		public string LibraryName { get; private set; }
		public int RepositoryVersion { get; private set; }
		public List<ShapeType> ShapeTypes { get; } = new List<ShapeType>();

		public void LoadLibrary(Assembly assembly) {
			Type initializer = Array.Find(assembly.GetExportedTypes(), t => t.Name == "NShapeLibraryInitializer");
			initializer.GetMethod("Initialize").Invoke(null, new object[] { this });
		}

		public void RegisterLibrary(string name, int preferredRepositoryVersion) {
			LibraryName = name;
			RepositoryVersion = preferredRepositoryVersion;
		}

		public void RegisterShapeType(ShapeType shapeType) {
			ShapeTypes.Add(shapeType);
		}
	}


	public class MemoryRepository : IRepositoryReader, IRepositoryWriter {
		private readonly Queue<string> values = new Queue<string>();

		public string ReadString() {
			return values.Dequeue();
		}

		public void WriteString(string value) {
			values.Enqueue(value);
		}
	}
}
