// Stand-in for the Revit API (Revit, the CAD host, can't be had here): only what the parts call.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel { Public, Vendor, Application }

    public enum ContainerType { Simple, Array, Map }

    public class Field
    {
        public string FieldName { get; set; }
        public ContainerType ContainerType { get; set; }
        public Type KeyType { get; set; }
        public Type ValueType { get; set; }
    }

    public class Schema
    {
        public Guid GUID { get; set; }
        public string SchemaName { get; set; }
        public AccessLevel ReadAccessLevel { get; set; }
        public AccessLevel WriteAccessLevel { get; set; }
        public List<Field> Fields { get; } = new List<Field>();

        public Field GetField(string fieldName) => Fields.Find(f => f.FieldName == fieldName);
    }

    public class SchemaBuilder
    {
        private readonly Schema _schema;

        public SchemaBuilder(Guid guid) { _schema = new Schema { GUID = guid }; }

        public void SetReadAccessLevel(AccessLevel level) => _schema.ReadAccessLevel = level;

        public void SetWriteAccessLevel(AccessLevel level) => _schema.WriteAccessLevel = level;

        public void SetSchemaName(string name) => _schema.SchemaName = name;

        /// <summary>
        /// Returns nothing, whereas Revit returns a field builder.
        /// </summary>
        public void AddMapField(string fieldName, Type keyType, Type valueType) =>
            _schema.Fields.Add(new Field { FieldName = fieldName, ContainerType = ContainerType.Map, KeyType = keyType, ValueType = valueType });

        /// <summary>
        /// Returns the schema without registering it, whereas Revit's Finish registers it for
        /// lookup by GUID.
        /// </summary>
        public Schema Finish() => _schema;
    }
}
