/*
 * Defines a Revit extensible-storage schema, identified by a fixed GUID, that holds one map field
 * of string keys to string values. GetSchema only looks the schema up, while GetOrCreateSchema
 * builds and registers it when the lookup finds nothing; both return null if Revit throws.
 */
using Autodesk.Revit.DB;
using System;
using System.Linq;
using static Autodesk.Revit.DB.ExtensibleStorage.Schema;

namespace RenteVo.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData
{
    public static class AssemblyPersistance
    {
        /// <summary>
        /// Lookup finds the schema by this GUID alone, so changing it yields a separate schema and
        /// entities stored under the old one are no longer found.
        /// </summary>
        static Guid _schemaGuid = new Guid("0C881CE1-1CD3-4ACE-B67D-F0203F4CD53E");

        const string _schemaName          = "tools4Revit_SmartAssembliesInfo";
        const string _documentation       = "Schema for Smart Assemblies tool information.";
        const string _fieldName           = "Info";
        const string _configurationFieldName = "Configuration";

        public static string FieldName => _fieldName;
        public static string ConfigurationFieldName => _configurationFieldName;

        private static Autodesk.Revit.DB.ExtensibleStorage.Schema CreateSchema()
        {
            var ssb = new Autodesk.Revit.DB.ExtensibleStorage.SchemaBuilder(_schemaGuid);
            // Public read and write access lets any add-in read and write entities of this schema.
            ssb.SetReadAccessLevel(Autodesk.Revit.DB.ExtensibleStorage.AccessLevel.Public);
            ssb.SetWriteAccessLevel(Autodesk.Revit.DB.ExtensibleStorage.AccessLevel.Public);
            ssb.SetVendorId("AGAC");
            ssb.SetSchemaName(_schemaName);
            ssb.SetDocumentation(_documentation);

            // Each entity stores the Info field as a string-to-string dictionary.
            var infoFieldBuilder = ssb.AddMapField(_fieldName, typeof(string), typeof(string));
            infoFieldBuilder.SetDocumentation(_documentation);

            // Finish registers the schema, so later Lookup calls return it instead of null.
            return ssb.Finish();
        }

        public static Autodesk.Revit.DB.ExtensibleStorage.Schema GetSchema()
        {
            try
            {
                return Autodesk.Revit.DB.ExtensibleStorage.Schema.Lookup(_schemaGuid);
            }
            catch (Exception)
            {
            }
            return null;
        }


        /// <summary>
        /// Finds the schema for Smart Assembly values in the document, creating it if it does not exist.
        /// </summary>
        public static Autodesk.Revit.DB.ExtensibleStorage.Schema GetOrCreateSchema()
        {
            try
            {
                var schema = Autodesk.Revit.DB.ExtensibleStorage.Schema.Lookup(_schemaGuid);

                // Lookup returns null when no schema with this GUID is registered yet.
                if (null == schema)
                {
                    schema = CreateSchema();
                }

                return schema;
            }
            catch (Exception)
            {
            }

            // Callers must check for null, because any exception is swallowed here.
            return null;
        }




    }
}
