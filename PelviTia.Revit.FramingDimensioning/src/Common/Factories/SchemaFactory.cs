/*
 * Builds Revit extensible-storage schemas with public read and write access, each named by the
 * constructor argument and holding one map field, "name", keyed by Guid.
 */
using System;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace PelviTia.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory:IFactory<Schema,Guid>
    {
        private string _name;
        public SchemaFactory(string name)
        {
            _name = name;
        }
        
        public Schema Create(Guid id)
        {
            // Defaults the map's value type to string.
            return Create<string>(id);
        }
        
        public Schema Create<T>(Guid id)
        {
            var b = new SchemaBuilder(id);
            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            // T sets the map's value type.
            b.AddMapField("name", typeof(Guid),typeof(T));
            return b.Finish();
        }
    }
}
