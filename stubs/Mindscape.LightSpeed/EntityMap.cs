// Stand-in for the Mindscape LightSpeed ORM: how a model class maps to its table.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Mindscape.LightSpeed.Validation;

namespace Mindscape.LightSpeed
{
    /// <summary>
    /// A model class maps to the table of the same name. Its columns are Id and the private
    /// instance fields the class itself declares, named without the underscore and with a capital
    /// first letter ("_mintId" is column "MintId"). EntityCollection fields are not columns.
    /// </summary>
    internal sealed class EntityMap
    {
        private static readonly Dictionary<Type, EntityMap> _maps = new Dictionary<Type, EntityMap>();

        private EntityMap(Type type)
        {
            Table = type.Name;
            Columns = new List<ColumnMap> { new ColumnMap(typeof(Entity).GetField("_id", BindingFlags.NonPublic | BindingFlags.Instance)) };
            foreach (var field in type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (!field.FieldType.IsGenericType || field.FieldType.GetGenericTypeDefinition() != typeof(EntityCollection<>))
                {
                    Columns.Add(new ColumnMap(field));
                }
            }
        }

        public string Table { get; private set; }

        public List<ColumnMap> Columns { get; private set; }

        public ColumnMap Column(string name)
        {
            return Columns.FirstOrDefault(c => c.Name == name);
        }

        public static EntityMap For(Type type)
        {
            EntityMap map;
            if (!_maps.TryGetValue(type, out map))
            {
                map = _maps[type] = new EntityMap(type);
            }
            return map;
        }
    }

    internal sealed class ColumnMap
    {
        private readonly IFieldConverter _converter;

        public ColumnMap(FieldInfo field)
        {
            Field = field;
            Name = char.ToUpperInvariant(field.Name[1]) + field.Name.Substring(2);
            var converter = field.GetCustomAttribute<FieldConverterAttribute>();
            _converter = converter == null ? null : (IFieldConverter)Activator.CreateInstance(converter.ConverterType);
            Rules = field.GetCustomAttributes<ValidationRuleAttribute>().ToArray();
        }

        public string Name { get; private set; }

        public FieldInfo Field { get; private set; }

        public ValidationRuleAttribute[] Rules { get; private set; }

        public object ToDatabase(Entity entity)
        {
            var value = Field.GetValue(entity);
            if (_converter != null)
            {
                value = _converter.ConvertToDatabase(value);
            }
            return value ?? DBNull.Value;
        }

        /// <summary>
        /// Takes the value as SQLite reads it (DBNull, long, decimal, DateTime, string or byte[]).
        /// Without a converter it becomes the field's type, e.g. long to int.
        /// </summary>
        public void FromDatabase(Entity entity, object value)
        {
            if (_converter != null)
            {
                value = _converter.ConvertFromDatabase(value);
            }
            else if (value is DBNull)
            {
                value = null;
            }
            else
            {
                var type = Nullable.GetUnderlyingType(Field.FieldType) ?? Field.FieldType;
                if (!type.IsInstanceOfType(value))
                {
                    value = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                }
            }
            Field.SetValue(entity, value);
        }
    }
}
