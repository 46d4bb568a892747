// Stand-in for Autodesk.Revit.DB.ExtensibleStorage Schema, SchemaBuilder, FieldBuilder, Field and
// AccessLevel: finished schemas are kept in one registry by GUID.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    /// <summary>
    /// Only Public exists here, while Revit also has other access levels.
    /// </summary>
    public enum AccessLevel
    {
        Public = 1,
    }

    public partial class Field
    {
        internal Field(string fieldName, Type valueType)
        {
            FieldName = fieldName;
            ValueType = valueType;
        }

        public string FieldName { get; }
        public Type ValueType { get; }
        public string Documentation { get; internal set; }
    }

    public partial class Schema
    {
        private static readonly Dictionary<Guid, Schema> Registry = new Dictionary<Guid, Schema>();
        private readonly List<Field> _fields;

        internal Schema(SchemaBuilder builder)
        {
            GUID = builder.Guid;
            SchemaName = builder.Name;
            VendorId = builder.VendorId;
            Documentation = builder.Documentation;
            ReadAccessLevel = builder.ReadAccess;
            WriteAccessLevel = builder.WriteAccess;
            _fields = builder.Fields.Select(f => f.Field).ToList();
        }

        public Guid GUID { get; }
        public string SchemaName { get; }
        public string VendorId { get; }
        public string Documentation { get; }
        public AccessLevel ReadAccessLevel { get; }
        public AccessLevel WriteAccessLevel { get; }

        public Field GetField(string fieldName) => _fields.FirstOrDefault(f => f.FieldName == fieldName);

        public static Schema Lookup(Guid guid)
        {
            lock (Registry)
            {
                return Registry.TryGetValue(guid, out var schema) ? schema : null;
            }
        }

        internal static Schema Register(SchemaBuilder builder)
        {
            lock (Registry)
            {
                if (Registry.ContainsKey(builder.Guid))
                {
                    throw new InvalidOperationException("A schema with this GUID already exists.");
                }
                return Registry[builder.Guid] = new Schema(builder);
            }
        }
    }

    public partial class FieldBuilder
    {
        internal FieldBuilder(Field field) { Field = field; }

        internal Field Field { get; }

        public FieldBuilder SetDocumentation(string documentation)
        {
            Field.Documentation = documentation;
            return this;
        }
    }

    public partial class SchemaBuilder
    {
        public SchemaBuilder(Guid guid) { Guid = guid; }

        internal Guid Guid { get; }
        internal string Name { get; private set; }
        internal string VendorId { get; private set; }
        internal string Documentation { get; private set; }
        internal AccessLevel ReadAccess { get; private set; } = AccessLevel.Public;
        internal AccessLevel WriteAccess { get; private set; } = AccessLevel.Public;
        internal List<FieldBuilder> Fields { get; } = new List<FieldBuilder>();

        public SchemaBuilder SetSchemaName(string name) { Name = name; return this; }
        public SchemaBuilder SetVendorId(string vendorId) { VendorId = vendorId; return this; }
        public SchemaBuilder SetDocumentation(string documentation) { Documentation = documentation; return this; }
        public SchemaBuilder SetReadAccessLevel(AccessLevel level) { ReadAccess = level; return this; }
        public SchemaBuilder SetWriteAccessLevel(AccessLevel level) { WriteAccess = level; return this; }

        /// <summary>
        /// keyType is ignored here, so the field keeps no key type, unlike a Revit map field, which
        /// records both key and value types.
        /// </summary>
        public FieldBuilder AddMapField(string fieldName, Type keyType, Type valueType)
        {
            var builder = new FieldBuilder(new Field(fieldName, valueType));
            Fields.Add(builder);
            return builder;
        }

        public Schema Finish() => Schema.Register(this);
    }
}
