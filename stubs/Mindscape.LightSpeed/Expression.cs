// Stand-in for the Mindscape LightSpeed ORM: query conditions built from Entity.Attribute.
namespace Mindscape.LightSpeed.Expression
{
#pragma warning disable 660, 661 // == and != build conditions; they do not compare references
    public sealed class AttributeReference
    {
        private readonly string _name;

        internal AttributeReference(string name)
        {
            _name = name;
        }

        public static QueryExpression operator ==(AttributeReference attribute, object value)
        {
            return new QueryExpression(attribute._name, value, false);
        }

        public static QueryExpression operator !=(AttributeReference attribute, object value)
        {
            return new QueryExpression(attribute._name, value, true);
        }
    }
#pragma warning restore 660, 661

    /// <summary>
    /// A condition on one column, as SQL with its value as parameter @p0.
    /// </summary>
    public sealed class QueryExpression
    {
        internal QueryExpression(string name, object value, bool negate)
        {
            if (value == null)
            {
                Condition = "\"" + name + "\" IS " + (negate ? "NOT NULL" : "NULL");
                Values = new object[0];
            }
            else
            {
                Condition = "\"" + name + "\" " + (negate ? "<>" : "=") + " @p0";
                Values = new[] { value };
            }
        }

        internal string Condition { get; private set; }

        internal object[] Values { get; private set; }
    }
}
