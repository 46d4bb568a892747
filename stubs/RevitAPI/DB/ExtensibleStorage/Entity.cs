// Stand-in for Autodesk.Revit.DB.ExtensibleStorage.Entity: field values of one schema (by GUID),
// stored on an element and read back with Element.GetEntity(schema).
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public partial class Entity
    {
        private readonly Dictionary<string, object> _fields = new Dictionary<string, object>();

        public Entity() { }

        public Entity(Guid schemaGuid) { SchemaGUID = schemaGuid; }

        public Guid SchemaGUID { get; }

        public bool IsValid() => SchemaGUID != Guid.Empty;

        public void Set<T>(string fieldName, T value) => _fields[fieldName] = value;

        public T Get<T>(string fieldName) => (T)_fields[fieldName];
    }
}

namespace Autodesk.Revit.DB
{
    using System;
    using System.Collections.Generic;
    using Autodesk.Revit.DB.ExtensibleStorage;

    public partial class Element
    {
        private readonly Dictionary<Guid, Entity> _entities = new Dictionary<Guid, Entity>();

        public void SetEntity(Entity entity) => _entities[entity.SchemaGUID] = entity;

        /// <summary>
        /// The entity stored for the schema, or an invalid one when none is.
        /// </summary>
        public Entity GetEntity(Schema schema) =>
            _entities.TryGetValue(schema.GUID, out var entity) ? entity : new Entity();
    }
}
